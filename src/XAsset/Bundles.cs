using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace XAsset
{
    /// <summary>
    /// A reference-counted AssetBundle file, found under the persistent folder first, then under
    /// streaming assets. A missing file leaves error set.
    /// </summary>
    public class Bundle
    {
        public string name { get; private set; }
        public string error { get; private set; }
        public AssetBundle assetBundle { get; private set; }
        internal int references;

        internal Bundle(string bundleName)
        {
            name = bundleName;
        }

        public virtual bool isDone { get { return true; } }
        public virtual float progress { get { return 1f; } }

        internal void Load()
        {
            string path = Path.Combine(Application.persistentDataPath, name);
            if (!File.Exists(path)) path = Path.Combine(Application.streamingAssetsPath, name);
            assetBundle = AssetBundle.LoadFromFile(path);
            if (assetBundle == null) error = path + " LoadFromFile failed.";
        }

        internal void Unload()
        {
            if (assetBundle != null) assetBundle.Unload(true);
            assetBundle = null;
        }

        public Object LoadAsset(string assetName, System.Type type)
        {
            return assetBundle != null ? assetBundle.LoadAsset(assetName, type) : null;
        }

        public AssetBundleRequest LoadAssetAsync(string assetName, System.Type type)
        {
            return assetBundle != null ? assetBundle.LoadAssetAsync(assetName, type) : null;
        }

        public void Release()
        {
            if (--references <= 0) Bundles.Unload(this);
        }
    }

    public static class Bundles
    {
        static readonly List<Bundle> bundles = new List<Bundle>();

        public static Bundle Load(string bundleName)
        {
            Bundle bundle = bundles.Find(b => b.name == bundleName);
            if (bundle == null)
            {
                bundle = new Bundle(bundleName);
                bundles.Add(bundle);
                bundle.Load();
            }
            bundle.references++;
            return bundle;
        }

        /// <summary>
        /// The file is read at once; the asset inside is what loads over frames.
        /// </summary>
        public static Bundle LoadAsync(string bundleName)
        {
            return Load(bundleName);
        }

        /// <summary>
        /// Unloads the bundle and its loaded assets whatever its reference count; the next load of
        /// one of those assets loads it from the bundle again.
        /// </summary>
        public static void ForceUnload(string bundleName)
        {
            Bundle bundle = bundles.Find(b => b.name == bundleName);
            if (bundle != null) Unload(bundle);
            Assets.Forget(bundleName);
        }

        internal static void Unload(Bundle bundle)
        {
            bundles.Remove(bundle);
            bundle.Unload();
        }

        internal static void Clear()
        {
            foreach (Bundle b in bundles.ToArray()) Unload(b);
        }
    }
}
