// Stand-in for UnityEngine.AssetBundle and AssetBundleRequest: a bundle file is a zip archive of asset files,
// each built as Resources builds it; an asset is found by its entry path, file name or name without extension.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public sealed partial class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly List<Object> loaded = new List<Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.Name.Length == 0) continue;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (Stream s = entry.Open()) s.CopyTo(ms);
                        bundle.entries[entry.FullName] = ms.ToArray();
                    }
                }
            }
            return bundle;
        }

        public Object LoadAsset(string name, Type type)
        {
            foreach (KeyValuePair<string, byte[]> e in entries)
            {
                if (!Matches(e.Key, name)) continue;
                foreach (Object o in loaded) if (o && o.name == Path.GetFileNameWithoutExtension(e.Key) && (type == null || type.IsInstanceOfType(o))) return o;
                Object asset = AssetFile.Build(e.Key, e.Value, type);
                if (asset != null) { loaded.Add(asset); return asset; }
            }
            return null;
        }

        /// <summary>
        /// The asset is loaded synchronously, before the request is returned, unlike Unity, where
        /// LoadAssetAsync loads in the background and the request completes in a later frame.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest(LoadAsset(name, type));
        }

        /// <summary>Drops the bundle; with unloadAllLoadedObjects its loaded assets are unloaded too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in loaded) DestroyImmediate(o);
            loaded.Clear();
            entries.Clear();
            DestroyImmediate(this);
        }

        static bool Matches(string entry, string name)
        {
            return string.Equals(entry, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileName(entry), name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileNameWithoutExtension(entry), name, StringComparison.OrdinalIgnoreCase);
        }
    }

    public partial class AssetBundleRequest : ResourceRequest
    {
        internal AssetBundleRequest(Object asset) : base(asset) { }
    }
}
