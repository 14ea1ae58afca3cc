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

    public class RectOffset
    {
    }
}
