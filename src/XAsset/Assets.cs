using System;
using System.Collections.Generic;
using System.IO;
using LuaFramework;

namespace XAsset
{
    /// <summary>
    /// Loads assets by path (with extension, under Resources or inside a bundle) and counts their
    /// references: a path is loaded once and unloaded when its last reference is released.
    /// </summary>
    public static class Assets
    {
        static readonly Dictionary<string, Asset> assets = new Dictionary<string, Asset>();

        /// <summary>
        /// Starts over: every asset and bundle loaded so far is unloaded.
        /// </summary>
        public static void Initialize()
        {
            foreach (Asset a in assets.Values) a.Unload();
            assets.Clear();
            Bundles.Clear();
            Logger.L(LogType.Info, "Assets", "Initialize, bundle mode: " + Utility.ActiveBundleMode);
        }

        public static Asset Load(string path, Type type)
        {
            return Load(path, type, false);
        }

        public static Asset LoadAsync(string path, Type type)
        {
            return Load(path, type, true);
        }

        static Asset Load(string path, Type type, bool async)
        {
            Asset asset;
            if (!assets.TryGetValue(path, out asset))
            {
                if (Utility.ActiveBundleMode)
                    asset = async ? new BundleAssetAsync(path, type) : new BundleAsset(path, type);
                else
                    asset = async ? new ResourceAssetAsync(path, type) : new Asset(path, type);
                assets.Add(path, asset);
                asset.Load();
            }
            asset.references++;
            return asset;
        }

        /// <summary>
        /// Releases one reference; the last one unloads the asset.
        /// </summary>
        public static void Unload(string path)
        {
            Asset asset;
            if (!assets.TryGetValue(path, out asset)) return;
            if (--asset.references > 0) return;
            assets.Remove(path);
            asset.Unload();
        }

        /// <summary>
        /// Drops the entries of a force-unloaded bundle's assets, so their reference counts start anew.
        /// </summary>
        internal static void Forget(string bundleName)
        {
            foreach (string path in new List<string>(assets.Keys))
                if (assets[path] is BundleAsset && GetBundleName(path) == bundleName) assets.Remove(path);
        }

        /// <summary>
        /// "Prefab/UI/Login.prefab" is in the bundle "prefab/ui" + AppConst.ExtName.
        /// </summary>
        public static string GetBundleName(string assetPath)
        {
            return Path.GetDirectoryName(assetPath).Replace('\\', '/').ToLower() + AppConst.ExtName;
        }

        public static string GetAssetName(string assetPath)
        {
            return Path.GetFileName(assetPath);
        }
    }
}
