/*
 * Loads one asset in two async stages, first its bundle and then the asset inside it, both
 * advanced only when isDone is polled. loadState is 0 while the bundle loads, 1 while the asset
 * loads and 2 once finished, and OnUnload resets it to 0 so a later load starts over.
 */
using System.IO;
using UnityEngine;

namespace XAsset
{
    public class BundleAssetAsync : BundleAsset
    {
        private AssetBundleRequest abRequest;
        private int loadState;

        internal BundleAssetAsync(string path, System.Type type) : base(path, type)
        {
        }

        protected override void OnLoad()
        {
            request = Bundles.LoadAsync(Assets.GetBundleName(assetPath));
        }

        protected override void OnUnload()
        {
            base.OnUnload();
            abRequest = null;
            loadState = 0;
        }

        public override bool isDone
        {
            get
            {
                if (request.error != null) return true;
                if (loadState == 2) return true;
                if (loadState == 1)
                {
                    if (abRequest.isDone)
                    {
                        asset = abRequest.asset;
                        loadState = 2;
                        return true;
                    }
                }
                else
                {
                    if (request.isDone)
                    {
                        // The asset is looked up by the file name of its path, so
                        // "Assets/UI/Panel.prefab" is requested as "Panel.prefab"; a null request
                        // ends loading with no asset set.
                        abRequest = request.LoadAssetAsync(Path.GetFileName(assetPath), assetType);
                        if (abRequest == null)
                        {
                            loadState = 2;
                            return true;
                        }

                        loadState = 1;
                    }
                }

                return false;
            }
        }

        public override float progress
        {
            get
            {
                if (request.error != null) return 1f;
                if (loadState == 2) return 1f;
                // Each stage fills half the bar: a bundle at 0.6 gives 0.3 in state 0, and a
                // finished bundle with the asset at 0.4 gives 0.7 in state 1.
                if (loadState == 1) return (abRequest.progress + request.progress) * 0.5f;
                return request.progress * 0.5f;
            }
        }
    }
}
