using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

namespace XAsset
{
    /// <summary>
    /// A reference-counted asset. In resources mode it loads through Resources from its path
    /// without the extension. A coroutine can yield it to wait until it is done.
    /// </summary>
    public class Asset : IEnumerator
    {
        public string assetPath { get; private set; }
        public Type assetType { get; private set; }
        public Object asset { get; protected set; }
        internal int references;

        internal Asset(string path, Type type)
        {
            assetPath = path;
            assetType = type;
        }

        public virtual bool isDone { get { return true; } }
        public virtual float progress { get { return 1f; } }

        internal void Load()
        {
            OnLoad();
        }

        internal void Unload()
        {
            OnUnload();
            asset = null;
        }

        protected virtual void OnLoad()
        {
            asset = Resources.Load(Utility.WithoutExtension(assetPath), assetType);
        }

        /// <summary>
        /// A prefab stays as it is (the engine cannot unload a GameObject asset on its own).
        /// </summary>
        protected virtual void OnUnload()
        {
            if (asset != null && !(asset is GameObject))
                Resources.UnloadAsset(asset);
        }

        public object Current { get { return null; } }
        public bool MoveNext() { return !isDone; }
        public void Reset() { }
    }

    public class ResourceAssetAsync : Asset
    {
        private ResourceRequest request;

        internal ResourceAssetAsync(string path, Type type) : base(path, type)
        {
        }

        protected override void OnLoad()
        {
            request = Resources.LoadAsync(Utility.WithoutExtension(assetPath), assetType);
        }

        public override bool isDone
        {
            get
            {
                if (request == null || !request.isDone) return false;
                asset = request.asset;
                return true;
            }
        }
    }
}
