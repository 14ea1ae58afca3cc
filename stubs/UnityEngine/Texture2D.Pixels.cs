// Stand-in for UnityEngine.Texture2D's pixel access over its RGBA rows.
namespace UnityEngine
{
    public partial class Texture2D
    {
        public Color GetPixel(int x, int y)
        {
            // Here an out-of-range x or y indexes rgba directly, while Unity clamps or repeats it
            // by wrap mode.
            int i = (y * width + x) * 4;
            return new Color(rgba[i] / 255f, rgba[i + 1] / 255f, rgba[i + 2] / 255f, rgba[i + 3] / 255f);
        }

        public void SetPixel(int x, int y, Color color)
        {
            int i = (y * width + x) * 4;
            rgba[i] = (byte)Mathf.RoundToInt(Mathf.Clamp01(color.r) * 255);
            rgba[i + 1] = (byte)Mathf.RoundToInt(Mathf.Clamp01(color.g) * 255);
            rgba[i + 2] = (byte)Mathf.RoundToInt(Mathf.Clamp01(color.b) * 255);
            rgba[i + 3] = (byte)Mathf.RoundToInt(Mathf.Clamp01(color.a) * 255);
        }
    }
}
