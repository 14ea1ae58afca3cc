/*
 * Front end for loading UI windows, UI items and other assets, either by path or by UI id. Each
 * load entry point first runs a one-time setup: the extension map, a coroutine stop, the cache
 * manager init and the ResourcesManager init. It then asks SourceCacheManager for a cached
 * instance. On a miss, it loads asynchronously through ResourcesManager and pushes the result into
 * the cache before invoking the callback. Paths are kept without extensions, and GetPathByType
 * appends one per load type, so it depends on that setup. Lua callbacks run once and are then
 * disposed, and RecoverSource routes returned objects back to their cache.
 */
using Common;
using LuaFramework;
using LuaInterface;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CManager
{
    public class SourceManager : CTools.Singleton<SourceManager>
    {
        /// <summary>
        /// Callback shape for the generic loads: the loaded object plus the caller's extra
        /// arguments.
        /// </summary>
        public delegate void SourceDelegate<T>(T source, object[] arr);

        /// <summary>
        /// Guards the one-time setup. InitExtMap uses Add on a static dictionary, so a second run
        /// would throw on duplicate keys.
        /// </summary>
        bool initFag = false;
        void InitSourceManager()
        {
            if (initFag)
            {
                return;
            }
            initFag = true;
            InitExtMap();
            ReSetSourceManager();
            CTools.Singleton<SourceCacheManager>.Instance.InitSourceCacheManager();
            ResourcesManager.Initalize();
        }

        //资源类型与扩展名的映射
        static readonly Dictionary<int, string> extMap = new Dictionary<int, string>();

        /// <summary>
        /// The map is static and filled once, so the static GetPathByType appends nothing until
        /// some instance has run its setup.
        /// </summary>
        private void InitExtMap()
        {
            extMap.Add((int)Common.CommonEnum.GAME_LOAD_TYPE.UI, ".prefab");
            extMap.Add((int)Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON, ".prefab");
            extMap.Add((int)Common.CommonEnum.GAME_LOAD_TYPE.SHADER, ".shader");
            extMap.Add((int)Common.CommonEnum.GAME_LOAD_TYPE.MATERIAL, ".mat");
            extMap.Add((int)Common.CommonEnum.GAME_LOAD_TYPE.AUDIOCLIP, ".mp3");
        }

        private void ReSetSourceManager()
        {
            this.StopAllCoroutines();
        }
        /// <summary>
        /// 首包之外的资源加载方式
        /// </summary>
        /// <returns></returns>
        IEnumerator LoadExpand()
        {
            yield return null;
        }


        /// <summary>
        /// 同步加载资源(慎重使用) 如果 资源没有被加载过，使用这种方式会对游戏卡顿 
        /// 如果没有在公共预加载里面加载过资源 就不要使用这种方法加载这个资源
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public GameObject LoadSyncSource(string path)
        {
            try
            {
                // Setup runs at every entry point; after the first time, the flag makes it return
                // at once.
                InitSourceManager();
                // GetUIItemCachePoolCatch already loads by itself when the path is known, so this
                // branch is reached only when the path was never pushed or loading failed.
                GameObject gameObj = CTools.Singleton<SourceCacheManager>.Instance.GetUIItemCachePoolCatch(path);

                if (null == gameObj)
                {
                    UnityEngine.Object obj = ResourcesManager.Load(SourceManager.GetPathByType(path, Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON));
                    // PushUIItemCache creates the path's entry and the instance, so later calls
                    // for this path are served from the cache.
                    gameObj = CTools.Singleton<SourceCacheManager>.Instance.PushUIItemCache(path, obj as GameObject);
                }

                return gameObj;
            }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }
            return null;
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        /// <param name="path">资源名称和路径</param>
        /// <param name="loadTypeEnum">资源类型</param>
        /// <param name="luaCall">回调</param>
        /// <param name="param">回调参数</param>
        public void LoadSource(string path, int loadTypeEnum, LuaFunction luaCall, params object[] param)
        {
            // loadTypeEnum only chooses the extension for the async load; the result always goes
            // into the UI item cache, whatever the type.
            try
            {
                InitSourceManager();
                GameObject go = CTools.Singleton<SourceCacheManager>.Instance.GetUIItemCachePoolCatch(path);
                if (go != null)
                {
                    if (luaCall != null)
                    {
                        // On a cache hit, the Lua callback runs synchronously and is disposed
                        // right after, so it is called only once.
                        luaCall.Call(go, param);
                        luaCall.Dispose();
                        luaCall = null;
                    }
                    return;
                }
                // On a miss, the callback runs later from the completion handler. It receives the
                // instance from PushUIItemCache, which is null if the loaded asset was not a
                // GameObject.
                ResourcesManager.LoadAssetAsync(GetPathByType(path, (Common.CommonEnum.GAME_LOAD_TYPE)loadTypeEnum),
                   (obj, arglist) =>
                   {
                       GameObject ins = CTools.Singleton<SourceCacheManager>.Instance.PushUIItemCache(path, obj as GameObject);
                       if (luaCall != null)
                       {
                           luaCall.Call(ins, param);
                           luaCall.Dispose();
                           // luaCall is captured by the closure, so clearing it stops a repeated
                           // completion from calling a disposed function.
                           luaCall = null;
                       }

                   });
            }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }
        }
        public void LoadSource(string path, int loadTypeEnum, LuaFunction luaCall, LuaFunction checkLoadFinishNeedState, params object[] param)
        {
            try
            {
                InitSourceManager();
                // The second Lua function is disposed at once without being called; apart from
                // that, this overload behaves like the one above.
                if (checkLoadFinishNeedState !=null)
                {
                    checkLoadFinishNeedState.Dispose();
                    checkLoadFinishNeedState = null;
                }
                GameObject go = CTools.Singleton<SourceCacheManager>.Instance.GetUIItemCachePoolCatch(path);
                if (go != null)
                {
                    if (luaCall != null)
                    {
                        luaCall.Call(go, param);
                        luaCall.Dispose();
                        luaCall = null;
                    }
                    return;
                }
              
                ResourcesManager.LoadAssetAsync(GetPathByType(path, (Common.CommonEnum.GAME_LOAD_TYPE)loadTypeEnum),
                   (obj, arglist) =>
                   {
                       GameObject ins = CTools.Singleton<SourceCacheManager>.Instance.PushUIItemCache(path, obj as GameObject);
                       if (luaCall != null)
                       {
                           luaCall.Call(ins, param);
                           luaCall.Dispose();
                           luaCall = null;
                       }

                   });
                
             }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }
        }
        #region TryGetCatch  尝试从缓存池中获取资源
        // TryGetCatch  尝试从缓存池中获取资源
        public bool TryGetCatch(string path, Common.CommonEnum.GAME_LOAD_TYPE loadType, LuaFunction luaCall, params object[] param)
        {
            // Only UI_ICON consults the cache; any other type returns false so the caller loads
            // normally. A hit returns true even when luaCall is null.
            switch (loadType)
            {
                case Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON:
                    {
                        GameObject go = CTools.Singleton<SourceCacheManager>.Instance.GetUIItemCachePoolCatch(path);
                        if (go != null)
                        {
                            if (luaCall != null)
                            {
                                luaCall.Call(go, param);
                                luaCall.Dispose();
                                luaCall = null;
                            }
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }
        // 尝试存储加载到缓存池
        public static bool TryStoreCatch(string path, Common.CommonEnum.GAME_LOAD_TYPE loadType, UnityEngine.Object obj, LuaFunction luaCall, params object[] param)
        {
            switch (loadType)
            {
                case Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON:
                    {
                        // The result of PushUIItemCache is passed on, and true is returned even if
                        // it is null.
                        GameObject ins = CTools.Singleton<SourceCacheManager>.Instance.PushUIItemCache(path, obj as GameObject);
                        if (luaCall != null)
                        {
                            luaCall.Call(ins, param);
                            luaCall.Dispose();
                            luaCall = null;
                        }
                        return true;
                    }
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Counts as a hit only when an instance is found and a callback exists. With a null
        /// callback it returns false, and LoadSource&lt;T&gt; then loads anyway.
        /// </summary>
        public static bool TryGetCatch<T>(string path, Common.CommonEnum.GAME_LOAD_TYPE loadTyp, SourceDelegate<T> luaCall, params object[] param)
        {
            GameObject go = null;
            switch (loadTyp)
            {
                case Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON:
                    {
                        go = CTools.Singleton<SourceCacheManager>.Instance.GetUIItemCachePoolCatch(path);
                        // The cast through object succeeds at run time only when T is GameObject;
                        // otherwise it throws InvalidCastException.
                        if (go != null && null != luaCall)
                        {
                            ((SourceDelegate<GameObject>)(object)luaCall)(go, param);
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        public static bool TryGetCatch<T>(int id, Common.CommonEnum.GAME_LOAD_TYPE loadTyp, SourceDelegate<T> callBack, params object[] param)
        {
            // An unknown id gives string.Empty, which is logged and treated as a miss.
            string path = GetPathById(id, loadTyp);
            if (path == string.Empty)
            {
                CTools.Singleton<OutLog>.Instance.LogError("GetPathById is null, id is:" + id.ToString() + "loadType is :" + loadTyp.ToString());
                return false;
            }
            GameObject go = null;
            AudioClip clip = null;
            switch (loadTyp)
            {
                case Common.CommonEnum.GAME_LOAD_TYPE.UI:
                    {
                        // Only UI windows are looked up by id, through the window cached under
                        // this id.
                        go = CTools.Singleton<SourceCacheManager>.Instance.GetUiCatch(id, path);
                        if (go != null && null != callBack)
                        {
                            ((SourceDelegate<GameObject>)(object)callBack)(go, param);
                            return true;
                        }
                    }
                    break;
                default:
                    break;
            }
            return false;
        }

        public void LoadSource<T>(string path, Common.CommonEnum.GAME_LOAD_TYPE loadTyp, SourceDelegate<T> callBack, bool _isPreloadSource, params object[] param)
        {
            try
            {
                InitSourceManager();
                // On a cache hit, the callback has already run inside TryGetCatch, so nothing more
                // happens here.
                if (TryGetCatch(path, loadTyp, callBack, param) == false)
                {
                    // typeof(T) is passed as the requested asset type. For UI_ICON, the loaded
                    // prefab is pushed into the item cache and the callback receives the instance.
                    // For other types, the callback receives the loaded asset itself, cast to T.
                    ResourcesManager.LoadAssetAsync(GetPathByType(path, loadTyp), typeof(T), (obj, arglist) =>
                    {
                        if (callBack != null)
                        {
                            if (loadTyp == Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON)
                            {
                                GameObject ins = CTools.Singleton<SourceCacheManager>.Instance.PushUIItemCache(path, obj as GameObject);
                                ((SourceDelegate<GameObject>)(object)callBack)(ins, param);
                            }
                            else
                            {
                                // Exceptions from the callback happen in the async completion,
                                // outside this try.
                                callBack((T)(object)obj, param);
                            }
                        }
                    });
                }
            }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }
        }

        public void LoadSource<T>(int id, Common.CommonEnum.GAME_LOAD_TYPE loadType, SourceDelegate<T> callBack, bool _isPreloadSource, params object[] param)
        {
            try
            {
                InitSourceManager();

                //通过id获得路径

                string path = GetPathById(id, loadType);
                if (path == string.Empty)
                {
                    CTools.Singleton<OutLog>.Instance.LogError("GetPathById is null, id is:" + id.ToString() + "loadType is :" + loadType.ToString());
                    return;
                }

                // On a miss, the loaded prefab is pushed into the window cache. PushUICatch marks
                // it in use only when a callback exists to receive it.
                if (TryGetCatch(id, loadType, callBack, param) == false)
                {
                    ResourcesManager.LoadAssetAsync(GetPathByType(path, loadType), typeof(T), (obj, arglist) =>
                    {
                        if (callBack != null)
                        {
                            GameObject ins = CTools.Singleton<SourceCacheManager>.Instance.PushUICatch(id, obj as GameObject, true);
                            // ins is cast to T, so T must be GameObject or a type GameObject
                            // derives from.
                            callBack((T)(object)ins, param);
                        }
                        else
                        {
                            CTools.Singleton<SourceCacheManager>.Instance.PushUICatch(id, obj as GameObject, false);
                        }
                    });
                }
            }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }
        }
        #endregion

        /// <summary>
        /// 通过id获得路径
        /// </summary>
        /// <param name="id"></param>
        /// <param name="prefabType"></param>
        /// <returns>资源路径</returns>
        public static string GetPathById(int id, CommonEnum.GAME_LOAD_TYPE prefabType)
        {
            // Only UI ids are resolved, through UIDefine.UiPathPool. Other types and unknown ids
            // return string.Empty, which callers check for.
            string path = string.Empty;
            try
            {
                switch (prefabType)
                {
                    case Common.CommonEnum.GAME_LOAD_TYPE.UI:
                        {
                            if (UIDefine.UiPathPool.ContainsKey(id))
                            {
                                path = UIDefine.UiPathPool[id].path;
                            }
                            else
                            {
                                CTools.Singleton<OutLog>.Instance.LogError("UIManager.Instance.UiPathPool id ret is null. id is :" + id.ToString());
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                CTools.Singleton<OutLog>.Instance.LogError(e);
            }

            return path;
        }

        public static string GetPathByType(string path, CommonEnum.GAME_LOAD_TYPE type)
        {
            // For example, ("UI/Bag", UI) gives "UI/Bag.prefab" and ("Mat/Glow", MATERIAL) gives
            // "Mat/Glow.mat". A type missing from the map, such as EFFECT, leaves the path
            // unchanged.
            return path + (extMap.ContainsKey((int)type) ? extMap[(int)type] : string.Empty);
        }

        public static string GetAssetUIPathById(int id)
        {
            // An id with no path yields only the extension, ".prefab", since GetPathById then
            // returns an empty string.
            return GetPathByType(GetPathById(id, Common.CommonEnum.GAME_LOAD_TYPE.UI), Common.CommonEnum.GAME_LOAD_TYPE.UI);
        }

        public void RecoverSource(int id, Common.CommonEnum.GAME_LOAD_TYPE prefabType, ref GameObject sObj)
        {
            // The caller's reference is cleared through ref before the object is routed, so the
            // caller cannot keep using the recovered window.
            GameObject remove = sObj;
            sObj = null;
            switch (prefabType)
            {
                // EFFECT objects are not cached, so nothing is recovered for them.
                case Common.CommonEnum.GAME_LOAD_TYPE.EFFECT:
                    //创建的资源 都不走缓存

                    break;
                case Common.CommonEnum.GAME_LOAD_TYPE.UI:

                    CTools.Singleton<SourceCacheManager>.Instance.RecoverUICatch(id);
                    break;
                default:
                    break;
            }
        }

        public int GetLoadingListCout()
        {
            // Always reports zero loads in progress.
            return 0;
        }

        /// <summary>
        /// Only UI_ICON objects are recovered. obj must be the exact instance the item cache handed
        /// out, since it is looked up by instance ID under path. A null obj is ignored.
        /// </summary>
        public void RecoverSource(string path, int loadTypeEnum, GameObject obj, LuaBehaviour behaviour = null)
        {
            if (null == obj)
            {
                return;
            }
            CommonEnum.GAME_LOAD_TYPE type = (CommonEnum.GAME_LOAD_TYPE)loadTypeEnum;
            switch (type)
            {
                case CommonEnum.GAME_LOAD_TYPE.UI_ICON:
                    {
                        CTools.Singleton<SourceCacheManager>.Instance.RecoverUIItemCatch(obj.GetInstanceID(), path);
                    }
                    break;
                default:
                    break;
            }
        }

        public void RemoveAllLuaRequest()
        {
        }

        // 测试回调
        public bool TestReturn(bool test)
        {
            return test;
        }
    }
}
