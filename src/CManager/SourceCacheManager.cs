/*
 * Keeps instantiated UI windows and reusable UI item prefabs alive between uses, so they can be
 * handed out again instead of reloaded. It also offers a by-name shader lookup. Windows live in a
 * dictionary keyed by integer id, and items live in per-path dictionaries keyed by instance ID. An
 * item counts as free only while its transform sits under the item cache parent, and recovered
 * windows are moved under the window cache parent. Both parents hang below a hidden Pool object,
 * so anything parked there stops rendering. InitSourceCacheManager must run first, because it
 * creates the parents that every push and recover uses.
 */
using Common;
using LuaInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace CManager
{
    public class SourceCacheManager : CTools.Singleton<SourceCacheManager>
    {
        /// <summary>
        /// Root of the cache hierarchy. It is set inactive when created, which hides every parked
        /// window and item beneath it.
        /// </summary>
        private RectTransform pool = null;
        private RectTransform uiCatchObjectParent = null;
        private RectTransform uiItemCacheParent = null;

        /// <summary>
        /// Window cache keyed by the UI id that SourceManager resolves through UIDefine, holding at
        /// most one instance per id.
        /// </summary>
        private Dictionary<int, SourceCacheInfo> uiCachePool = new Dictionary<int, SourceCacheInfo>();
        /// <summary>
        /// Item cache. The outer key is the asset path without extension, and the inner key is the
        /// GameObject instance ID, which RecoverUIItemCatch uses to find the entry again.
        /// </summary>
        private Dictionary<string, Dictionary<int, SourceCacheInfo>> uiItemCachePool = new Dictionary<string, Dictionary<int, SourceCacheInfo>>();
        /// <summary>
        /// Shaders registered by name; a later registration under the same name replaces the
        /// earlier one.
        /// </summary>
        private Dictionary<string, Shader> allShaderCatch = new Dictionary<string, Shader>();

        public RectTransform Pool
        {
            get
            {
                return pool;
            }
        }

        /// <summary>
        /// Marks the entry inactive, destroys its object immediately rather than at end of frame,
        /// and clears the reference so later null checks on gameObj treat it as gone.
        /// </summary>
        private void DesObj(SourceCacheInfo info)
         {
            if (null == info)
            {
                return;
            }
            info.isActive = false;
            if (null != info.gameObj)
            {
                GameObject.DestroyImmediate(info.gameObj);
            }
            info.gameObj = null;
        }

        private void ReSetSourceCacheManager()
        {
            // Only the bookkeeping is cleared here; objects already parked under the pool are not
            // destroyed by this step.
            uiCachePool.Clear();
            uiItemCachePool.Clear();

            // 重设pool池
            if (pool == null)
            {
                // The pool must exist before the two parents below, since both are parented to it.
                pool = new GameObject("Pool").Must<RectTransform>();
                pool.transform.SetParent(UIManager.Instance.UiCanvas.transform);
                Common.CommonFun.NormalTransform(pool);
                pool.gameObject.SetActive(false);
                // Keeps the pool and everything parked beneath it across scene loads.
                UnityEngine.Object.DontDestroyOnLoad(pool.gameObject);
            }

            if (uiCatchObjectParent == null)
            {
                try
                {
                    uiCatchObjectParent = new GameObject("UiCatchObjectParent").Must<RectTransform>();
                    uiCatchObjectParent.SetParent(pool);
                    Common.CommonFun.NormalTransform(uiCatchObjectParent);
                }
                catch(Exception e)
                {
                    CTools.Singleton<OutLog>.Instance.LogError(e);
                }
            }

            if (uiItemCacheParent == null)
            {
                uiItemCacheParent = new GameObject("uiItemCacheParent").Must<RectTransform>();
                uiItemCacheParent.SetParent(pool);
                Common.CommonFun.NormalTransform(uiItemCacheParent);
            }
        }

        void ShowItemCount()
        {
        }

        public void AddShaderToCatch(Shader s)
        {
            // Re-adding an existing name overwrites it instead of throwing, so the latest shader
            // with that name wins.
            if (allShaderCatch.ContainsKey(s.name))
            {
                allShaderCatch[s.name] = s;
                return;
            }
            allShaderCatch.Add(s.name, s);
        }

        public Shader GetShaderByCatch(string shaderName)
        {
            if (allShaderCatch.ContainsKey(shaderName))
            {
                return allShaderCatch[shaderName];
            }
            // A miss falls back to Shader.Find, and the result is not stored, so each miss repeats
            // the lookup.
            return Shader.Find(shaderName);
        }

        /// <summary>
        /// 低内存挖掘调用此回调
        /// </summary>
        public void LowMemoryCallBack()
        {
            List<string> needClear = new List<string>();
            // Frees memory in three steps, in this order: the Lua state's collector, the Lua-side
            // GC call, and a full .NET collection.
            CTools.Singleton<OutLog>.Instance.Log("Clear for memory!");
            LuaManager.Instance.GetLuaState().Collect();  //gc一次luaState
            LuaManager.Instance.LuaGC();  //调用lua进行gc

            System.GC.Collect();
        }



        #region 回收销毁

        /// <summary>
        /// 初始资源管理器
        /// </summary>
        public void InitSourceCacheManager()
        {
            ReSetSourceCacheManager();
            // Subscribes to Unity's low-memory event. Calling this method twice would subscribe
            // twice, which SourceManager avoids with its init flag.
            Application.lowMemory += LowMemoryCallBack;
        }

        /// <summary>
        /// Destroys the idle instances of one item path, meaning those still parented under the
        /// item cache parent; with isForce, every instance is destroyed, including ones in use.
        /// When no entries remain, the path is dropped and its prefab is unloaded by path plus the
        /// UI_ICON extension. For example, "Icons/Slot" unloads "Icons/Slot.prefab".
        /// </summary>
        public void UnLoadUIItem(string path, bool isForce = false)
        {
            if (uiItemCachePool.ContainsKey(path))
            {
                Dictionary<int, SourceCacheInfo> tempDict = uiItemCachePool[path];

                // Keys are collected first and removed after the loop, because removing from a
                // dictionary while enumerating it throws.
                List<int> needDelIndex = new List<int>();
                foreach (var item in tempDict)
                {
                    int key = item.Key;
                    SourceCacheInfo value = item.Value;
                    if ((null != value.gameObj &&
                        value.gameObj.transform.IsChildOf(uiItemCacheParent)) || isForce)
                    {
                        GameObject.DestroyImmediate(value.gameObj);
                        needDelIndex.Add(key);
                    }
                }

                for (int i = 0; i < needDelIndex.Count; ++i)
                {
                    tempDict.Remove(needDelIndex[i]);
                }

                // If any in-use instance survives, the path and its asset stay loaded.
                if (tempDict.Count <= 0)
                {
                    uiItemCachePool.Remove(path);
                    string abPath = SourceManager.GetPathByType(path, Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON);
                    ResourcesManager.UnloadAsset(abPath);
                }
            }
            ShowItemCount();
        }

        /// <summary>
        /// 卸载ui窗口 可以使用名字和ID不同方式卸载窗口
        /// </summary>
        /// <param name="name"></param>
        public void UnloadUIByName(string name)
        {
            // Matches on the instance's name, which PushUICatch copies from the prefab, and stops
            // at the first match.
            foreach (var v in uiCachePool)
            {
                var key = v.Key;
                var value = v.Value;
                if (null != value.gameObj && string.Equals(name, value.gameObj.name))
                {
                    GameObject.Destroy(value.gameObj);

                    // Removing inside the foreach is allowed only because the break below ends the
                    // enumeration right after.
                    uiCachePool.Remove(key);
                    // The stored path has no extension, so the UI extension is appended before
                    // unloading.
                    string uiResPath = SourceManager.GetPathByType(value.path, Common.CommonEnum.GAME_LOAD_TYPE.UI);
                    ResourcesManager.UnloadAsset(uiResPath); //引用计数的问题
                    break;
                }
            }
        }

        public void UnloadUIById(int id)
        {
            if (uiCachePool.ContainsKey(id))
            {
                SourceCacheInfo value = uiCachePool[id];

                GameObject.Destroy(value.gameObj);

                uiCachePool.Remove(id);
                // The asset path is rebuilt from the id through UIDefine rather than taken from
                // the stored entry.
                string uiResPath = SourceManager.GetAssetUIPathById(id);
                ResourcesManager.UnloadAsset(uiResPath); //引用计数的问题
            }
        }
        //使用资源路径卸载资源
        public void UnloadUIByPath(string path)
        {
            string key = SourceManager.GetPathByType(path, Common.CommonEnum.GAME_LOAD_TYPE.UI);
            // A copy is enumerated so entries can be removed inside the loop. Every entry whose
            // stored path matches is destroyed, and the asset is unloaded once per match.
            foreach (var v in uiCachePool.ToList())
            {
                var id = v.Key;
                var value = v.Value;

                if (path == value.path)
                {
                    GameObject.Destroy(value.gameObj);
                    ResourcesManager.UnloadAsset(key);
                    uiCachePool.Remove(id);
                }

            }
        }


        /// <summary>
        /// 卸载所有Item类的预设体
        /// </summary>
        public void UnloadAllItemCache()
        {
            // Keys are copied because UnLoadUIItem may remove its path from the dictionary.
            // Without isForce, instances currently in use survive.
            List<string> needUnload = uiItemCachePool.Keys.ToList<string>();
            for (int i = 0; i < needUnload.Count; ++i)
            {
                UnLoadUIItem(needUnload[i]);
            }
        }
        /// <summary>
        /// 强制卸载资源
        /// </summary>
        /// <param name="bundls"></param>
        public void ForceUnloadBundle(List<string> bundls)
        {
            for (int i = 0; i < bundls.Count; i++)
            {
                // Each name goes straight to ResourcesManager; no cache entries are touched.
                ResourcesManager.ForceUnloadBundle(bundls[i]);
            }
        }
        #endregion

        #region 获取
        /// <summary>
        /// 从UI_Icon缓存池中获取对象
        /// </summary>
        /// <param name="path">资源名称和路径</param>
        /// <returns></returns>
        public GameObject GetUIItemCachePoolCatch(string path)
        {
            // Returns null when the path has never been pushed, since only PushUIItemCache creates
            // the inner dictionary.
            if (uiItemCachePool.ContainsKey(path))
            {
                // The first instance still under the item cache parent is treated as free and
                // returned. It stays under that parent, so the caller must reparent it, or the
                // next call may return the same object.
                foreach (var item in uiItemCachePool[path].Values)
                {
                    if (null != item.gameObj
                        && item.gameObj.transform.IsChildOf(uiItemCacheParent))
                    {
                        item.isActive = true;
                        return item.gameObj;
                    }
                }
                SourceCacheInfo info = new SourceCacheInfo();
                info.needDis = false;
                info.isActive = true;

                // When no instance is free, the prefab is loaded synchronously with the UI_ICON
                // extension, and a new instance is created and registered.
                GameObject res = ResourcesManager.Load(SourceManager.GetPathByType(path, Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON)) as GameObject;
                if (null == res)
                {
                    Debug.LogError(string.Format("GetUIItemCachePoolCatch get asset is null path:{0}", path));
                    return null;
                }
                info.gameObj = GameObject.Instantiate(res);
                info.gameObj.name = res.name;
                RectTransform rectTransform = info.gameObj.Must<RectTransform>();
                // Parenting under the item cache parent with zero position and unit scale matches
                // the state RecoverUIItemCatch restores.
                rectTransform.SetParent(uiItemCacheParent);
                rectTransform.localPosition = Vector3.zero;
                rectTransform.localScale = Vector3.one;

                // Keyed by instance ID so RecoverUIItemCatch can find the entry from the object
                // alone.
                uiItemCachePool[path].Add(info.gameObj.GetInstanceID(), info);
                info.gameObj.SetActive(true);

                return info.gameObj;
            }

            ShowItemCount();
            return null;
        }

        /// <summary>
        /// Returns the window cached under the id and marks it in use, or returns null on a miss;
        /// path is not read here.
        /// </summary>
        public GameObject GetUiCatch(int id, string path)
        {
            if (uiCachePool.ContainsKey(id))
            {
                uiCachePool[id].isActive = true;
                uiCachePool[id].gameObj.SetActive(false);
                return uiCachePool[id].gameObj;
            }
            return null;
        }

        /// <summary>
        /// On a hit, the existing window is returned with its isActive updated, and obj is ignored.
        /// On a miss, the given prefab is instantiated; if it is null, it is first loaded
        /// synchronously from the id's path. The new window is then cached under the id with the
        /// extension-less path.
        /// </summary>
        public GameObject PushUICatch(int id, GameObject obj, bool isActivity)
        {
            GameObject retObj = null;

            string path = SourceManager.GetPathById(id, Common.CommonEnum.GAME_LOAD_TYPE.UI);
            if (uiCachePool.ContainsKey(id))
            {
                uiCachePool[id].isActive = isActivity;
                retObj = uiCachePool[id].gameObj;
            }
            else
            {
                if (null == obj)
                {
                    Debug.LogError(string.Format("push ui obj is null catch id :{0}, path:{1} ", id, path));
                    obj = ResourcesManager.Load(SourceManager.GetPathByType(path, Common.CommonEnum.GAME_LOAD_TYPE.UI)) as GameObject;
                }
                // The new window is not parented here; only its local position, scale and rotation
                // are reset.
                retObj = UnityEngine.Object.Instantiate(obj);
                // Keeps the prefab's name, so UnloadUIByName finds the window by it.
                retObj.name = obj.name;
                RectTransform rectTransform = retObj.Must<RectTransform>();
                rectTransform.localPosition = Vector3.zero;
                rectTransform.localScale = Vector3.one;
                rectTransform.localRotation = Quaternion.Euler(Vector3.zero);
                if (!uiCachePool.ContainsKey(id))
                {
                    uiCachePool.Add(id, null);
                }
                SourceCacheInfo info = new SourceCacheInfo();
                info.gameObj = retObj;
                info.isActive = isActivity;
                info.needDis = false;

                info.path = path;
                uiCachePool[id] = info;
            }

            return retObj;
        }


        /// <summary>
        /// 放进物体缓存池（放进去的物品一定要是缓存池中没有的，例如通过Instant物体放进去的资源）
        /// </summary>
        /// <param name="path">需要判断的bundle资源名称</param>
        /// <param name="obj">需要放进缓存池的物品</param>
        public GameObject PushUIItemCache(string path, GameObject obj)
        {
            // When the path already has entries, obj is ignored, and a free or freshly loaded
            // instance comes from GetUIItemCachePoolCatch.
            if (uiItemCachePool.ContainsKey(path) &&
                null != (uiItemCachePool[path]) &&
                uiItemCachePool[path].Count > 0)
            {
                return GetUIItemCachePoolCatch(path);
            }

            // The inner dictionary is created before the null check, so a later
            // GetUIItemCachePoolCatch for this path can load the prefab itself.
            if (!uiItemCachePool.ContainsKey(path))
            {
                Dictionary<int, SourceCacheInfo> dict = new Dictionary<int, SourceCacheInfo>();
                uiItemCachePool.Add(path, dict);
            }
            if (null == obj)
            {
                Debug.LogError("PushUIItemCache gameObject is null path:" + path);
                return null;
            }
            //在这里面将资源实例化
            GameObject ins = GameObject.Instantiate(obj);
            ins.name = obj.name;

            ins.SetActive(true);

            RectTransform rectTransform = ins.Must<RectTransform>();
            rectTransform.SetParent(uiItemCacheParent);
            rectTransform.localPosition = Vector3.zero;
            rectTransform.localScale = Vector3.one;
            rectTransform.localRotation = Quaternion.Euler(Vector3.zero);

            int instanceId = ins.GetInstanceID();
            // Entries added here keep an empty path and start marked in use.
            uiItemCachePool[path].Add(instanceId, new SourceCacheInfo() { gameObj = ins, isActive = true });

            ShowItemCount();
            return ins;
        }

        #endregion

        #region 回收

        /// <summary>
        /// 回收Item到UI_Item缓存
        /// </summary>
        /// <param name="index">物体实例id</param>
        /// <param name="path">资源路径</param>
        public void RecoverUIItemCatch(int index, string path)
        {
            // An unknown path is ignored silently, while a known path with an unknown instance ID
            // is logged.
            if (uiItemCachePool.ContainsKey(path))
            {
                int instanceId = index;
                if (uiItemCachePool[path].ContainsKey(instanceId))
                {
                    uiItemCachePool[path][instanceId].isActive = false;
                    RectTransform rectTransform = uiItemCachePool[path][instanceId].gameObj.Must<RectTransform>();
                    // Reparenting under the item cache parent is what marks the instance free for
                    // GetUIItemCachePoolCatch and eligible for UnLoadUIItem; the hidden pool stops
                    // it rendering.
                    rectTransform.SetParent(uiItemCacheParent);
                    rectTransform.localPosition = Vector3.zero;
                    rectTransform.localScale = Vector3.one;
                }
                else
                {
                    Debug.LogError("资源没有被正常管理，资源路径名：" + path + " index：" + index);
                }
            }
            ShowItemCount();
        }
        /// <summary>
        /// 回收 UI到缓存
        /// </summary>
        /// <param name="id">物体id,用于表示 缓存池中的名称</param>
        public void RecoverUICatch(int id)
        {
            // Ids without an entry, or with a null entry, are ignored.
            if (!uiCachePool.ContainsKey(id))
            {
                return;
            }
            if (uiCachePool[id] == null)
            {
                return;
            }

            if (uiCachePool.ContainsKey(id)) //缓存池中有需要更新的id
            {
                SourceCacheInfo ui = uiCachePool[id];
                //ui的isActive表示外界使用状态。缓存池使用状态。false表示缓存池没有任何对他的引用，可以被随意回收。
                //需要立即回收
                ui.isActive = false;
                ui.gameObj.SetActive(false);

                RectTransform rectTransform = ui.gameObj.Must<RectTransform>();
                // The window is parked under the window cache parent, inside the hidden pool,
                // until GetUiCatch hands it out again.
                rectTransform.SetParent(uiCatchObjectParent);

                rectTransform.localPosition = Vector3.zero;
                rectTransform.localScale = Vector3.one;
            }
            else
            {
                Debug.LogError("uiCachePool.ContainsKey(id) false. id is:" + id.ToString());
            }

            ShowItemCount();
        }

        /// <summary>
        /// Bookkeeping for one cached window or item. Its path is set only for windows pushed
        /// through PushUICatch.
        /// </summary>
        public class SourceCacheInfo
        {
            public string path = string.Empty;

            public bool isActive;//是否在显示
            public GameObject gameObj = null;
            public bool needDis = false;
        }

        public class AudioCatchInfo
        {
            public int index;


            public bool isActivity;

            public AudioClip clip;
        }
        #endregion
    }
}
