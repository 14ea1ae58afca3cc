// Stand-in for UnityEngine.TextAsset, Texture, Texture2D (decoded by StbImageSharp), AudioClip (length read
// from the MP3 by NLayer or from the WAV header), Shader (a registry by name), Material and Canvas.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(byte[] bytes) { data = bytes; }

        public string text { get { return Encoding.UTF8.GetString(data); } }
    }

    public partial class Texture : Object
    {
        public virtual int width { get; protected set; }
        public virtual int height { get; protected set; }
    }

    public sealed partial class Texture2D : Texture
    {
        /// <summary>The pixels, 4 bytes (RGBA) each, row by row.</summary>
        internal byte[] rgba;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            rgba = new byte[width * height * 4];
        }

        internal Texture2D(byte[] encoded)
        {
            LoadImage(encoded);
        }
    }

    public sealed partial class AudioClip : Object
    {
        /// <summary>Length in seconds.</summary>
        public float length { get; private set; }

        internal AudioClip(byte[] data, bool mp3)
        {
            if (mp3)
            {
                using (NLayer.MpegFile file = new NLayer.MpegFile(new MemoryStream(data)))
                {
                    length = (float)file.Duration.TotalSeconds;
                }
                return;
            }
            int byteRate = 0;
            for (int pos = 12; pos + 8 <= data.Length; pos += 8 + BitConverter.ToInt32(data, pos + 4))
            {
                string id = Encoding.ASCII.GetString(data, pos, 4);
                if (id == "fmt ") byteRate = BitConverter.ToInt32(data, pos + 16);
                if (id == "data" && byteRate > 0) { length = (float)BitConverter.ToInt32(data, pos + 4) / byteRate; break; }
            }
        }
    }

    public sealed partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

        internal static Shader FromText(string firstLine)
        {
            Shader s = new Shader();
            s.name = (firstLine ?? "").Trim();
            shaders[s.name] = s;
            return s;
        }

        /// <summary>The shader of that name among those loaded, else null.</summary>
        public static Shader Find(string name)
        {
            Shader s;
            return shaders.TryGetValue(name, out s) && s ? s : null;
        }

        /// <summary>No renderer here: nothing to warm up.</summary>
        public static void WarmupAllShaders() { }
    }

    public partial class Material : Object
    {
    }

    public sealed partial class Canvas : Behaviour
    {
    }
}
