// Stand-in for UnityEngine.Texture2D's screen reading and image loading, and TextureFormat: no renderer here, so ReadPixels reads a blank (black) screen; LoadImage decodes with StbImageSharp.
using StbImageSharp;

namespace UnityEngine
{
    public enum TextureFormat { RGB24 = 3 }

    public partial class Texture2D
    {
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height)
        {
        }

        /// <summary>Reads the screen's pixels in source into this texture at (destX, destY); the screen is blank.</summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int y = destY; y < height && y - destY < (int)source.height; y++)
            {
                for (int x = destX; x < width && x - destX < (int)source.width; x++)
                {
                    int i = (y * width + x) * 4;
                    rgba[i] = rgba[i + 1] = rgba[i + 2] = 0;
                    rgba[i + 3] = 255;
                }
            }
        }

        /// <summary>No graphics device: nothing to upload.</summary>
        public void Apply()
        {
        }

        /// <summary>Replaces size and pixels with the decoded PNG/JPG; false if the data is no image.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length == 0) return false;
            try
            {
                ImageResult image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
                width = image.Width;
                height = image.Height;
                rgba = image.Data;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
