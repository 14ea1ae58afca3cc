// Stand-in for UnityEngine.Resources and ResourceRequest: assets read from <dataPath>/Resources/<path>.<ext>,
// built from the file as the engine would (see AssetFile).
using System;
using System.IO;

namespace UnityEngine
{
    public static partial class Resources
    {
        public static Object Load(string path, Type type)
        {
            string dir = Path.Combine(Application.dataPath, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            foreach (string file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
            {
                if (Path.GetFileNameWithoutExtension(file) != Path.GetFileName(path)) continue;
                Object asset = AssetFile.Build(file, File.ReadAllBytes(file), type);
                if (asset != null) return asset;
            }
            return null;
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            return new ResourceRequest(Load(path, type));
        }

        /// <summary>Unloads the asset: it reads as null from now on.</summary>
        public static void UnloadAsset(Object assetToUnload)
        {
            Object.DestroyImmediate(assetToUnload);
        }
    }

    /// <summary>An asset load that is done on the frame after it was started.</summary>
    public partial class ResourceRequest : AsyncOperation
    {
        readonly int startFrame = Time.frameCount;
        readonly Object loaded;

        internal ResourceRequest(Object asset) { loaded = asset; }

        public override bool isDone { get { return Time.frameCount > startFrame; } }
        public Object asset { get { return isDone ? loaded : null; } }
    }

    /// <summary>Builds an asset from a file's bytes by its extension; null when the extension gives another type.</summary>
    internal static class AssetFile
    {
        internal static Object Build(string fileName, byte[] data, Type type)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            Object asset;
            switch (Path.GetExtension(fileName).ToLowerInvariant())
            {
                case ".prefab":
                    // A prefab becomes an empty GameObject named after the file, and the file's
                    // bytes go unread; Unity loads the prefab's saved hierarchy and components.
                    GameObject go = new GameObject(name);
                    go.isAsset = true;
                    Engine.roots.Remove(go);
                    asset = go;
                    break;
                case ".txt":
                case ".bytes":
                case ".json":
                    asset = new TextAsset(data);
                    break;
                case ".png":
                case ".jpg":
                    asset = new Texture2D(data);
                    break;
                case ".mp3":
                case ".wav":
                    asset = new AudioClip(data, fileName.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase));
                    break;
                case ".shader":
                    asset = Shader.FromText(new StreamReader(new MemoryStream(data)).ReadLine());
                    break;
                case ".mat":
                    // The material's file content is ignored here; Unity loads the saved shader
                    // and properties.
                    asset = new Material();
                    break;
                default:
                    return null;
            }
            if (!(asset is Shader)) asset.name = name;
            if (type == null || type.IsInstanceOfType(asset) || !typeof(Object).IsAssignableFrom(type)) return asset;
            Object.DestroyImmediate(asset);
            return null;
        }
    }
}
