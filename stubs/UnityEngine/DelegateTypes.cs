// Stand-in for UnityEngine: the nested delegate types the script bindings name, and RectOffset.
namespace UnityEngine
{
    public partial class RectTransform
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }

    public static partial class Application
    {
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
    }

    public partial class Camera
    {
        public delegate void CameraCallback(Camera cam);
    }

    public partial class AudioClip
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public partial class Canvas
    {
        public delegate void WillRenderCanvases();
    }

    /// <summary>
    /// Empty here, while Unity's RectOffset has left, right, top and bottom.
    /// </summary>
    public class RectOffset
    {
    }
}
