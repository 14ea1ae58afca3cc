/*
 * Loads one asset from an asset bundle. OnLoad loads the bundle named for the asset path through
 * Bundles, then pulls the named asset of the requested type from it, and OnUnload releases that
 * bundle.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

namespace XAsset {
    public class BundleAsset : Asset {
        protected Bundle request;

        internal BundleAsset(string path, Type type) : base(path, type) {
        }

        protected override void OnLoad() {
            request = Bundles.Load(Assets.GetBundleName(assetPath));
            asset = request.LoadAsset(Assets.GetAssetName(assetPath), assetType);
        }

        protected override void OnUnload() {
            if (request != null)
                request.Release();
            request = null;
        }
    }
}
