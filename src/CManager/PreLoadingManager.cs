/*
 * Collects assets to preload into two lists and starts their loads through SourceManager.
 * Important entries load with per-type callbacks that mark finished entries by path and raise
 * ImportantSourcePreLoadFinish once no unmarked entry is left. UI and icon results go back to
 * SourceCacheManager, and shaders are kept in its cache. Unimportant entries load with no callback
 * and no completion tracking. Entries must be added before the matching PreLoading call, since
 * each call walks the list as it stands at that moment.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using DG.Tweening;
using LuaInterface;
using CManager;
using Common;
using CTools;

/// <summary>
/// 预加载文件管理
/// </summary>
namespace CManager
{
    public class PreLoadingManager : Singleton<PreLoadingManager>
    {
        #region 预加载UI
        /// <summary>
        /// One preload request: UI loads use configId, icon and shader loads use path, and a load
        /// callback sets isPreloadOk.
        /// </summary>
        public class PreLoadInfo//缓存文件.资源文件
        {
            public Common.CommonEnum.PRELOADING_TYPE type;
            public string path;//资源路径
            public int configId;//打开UI的ID
            public bool isPreloadOk;
        }
        /// <summary>
        /// Important entries in insertion order; duplicates are kept, and completion is judged over
        /// all of them.
        /// </summary>
        List<PreLoadInfo> preLoadDic = new List<PreLoadInfo>();//需要预加载的预置路径[路径
        List<PreLoadInfo> unImportantPreLoadDic = new List<PreLoadInfo>();
        //路径
        List<string> shaderPathDic = new List<string>();

        /// <summary>
        /// Distinct shader paths from AddInfoToPreLoadDic; a shader added twice appears here once
        /// but twice in the important list.
        /// </summary>
        public List<string> ShaderPathDic { get { return shaderPathDic; } }
        #endregion
        /// <summary>
        /// Set when the important list is empty, or by whichever load callback finds every entry
        /// marked; nothing here sets it back to false.
        /// </summary>
        private bool importantSourcePreLoadFinish = false;
        public bool ImportantSourcePreLoadFinish { get { return importantSourcePreLoadFinish; } }
        private bool uiIsPreloading = false;

        private string allLuaFileStr = null;
        int timerIndex = -1;
        Action necessaryPreloadCallback = null;
        /// <summary>
        /// Clears what a previous initialization left, including the timer action referenced by
        /// timerIndex, so a repeated Init starts from empty state.
        /// </summary>
        void ReSetPreLoadingManager()
        {
            allLuaFileStr = null;
            necessaryPreloadCallback = null;
            Singleton<TimerTools>.Instance.RemoveAction( ref timerIndex);
        }
        void NecessaryPreloadFinish()
        {
            // Exceptions from the callback are logged and swallowed, so they do not propagate out
            // of InitPreLoadingManager.
            try {
                Singleton<OutLog>.Instance.Log("必要文件预加载完毕" + System.DateTime.Now.ToString("O"));
                if (necessaryPreloadCallback != null)
                    necessaryPreloadCallback();
            }
            catch (Exception ex) {
                Singleton<OutLog>.Instance.LogError((object)ex);
            }
        }
        /// <summary>
        /// 初始化预加载
        /// </summary>
        public void InitPreLoadingManager( Action _necessaryPreloadCallback)
        {
            ReSetPreLoadingManager();
            Singleton<OutLog>.Instance.Log("初始化预加载，加载必要Lua文件" + System.DateTime.Now.ToString("O"));
            necessaryPreloadCallback = _necessaryPreloadCallback;
            // The callback runs synchronously before InitPreLoadingManager returns.
            NecessaryPreloadFinish();
        }

        public void AddInfoToPreLoadDic( Common.CommonEnum.PRELOADING_TYPE type, string path, int configId)
        {
            PreLoadInfo info = new PreLoadInfo();
            info.type = type;
            info.path = path;
            info.configId = configId;
            preLoadDic.Add(info);
            if (type == Common.CommonEnum.PRELOADING_TYPE.SHADER && !shaderPathDic.Contains(path))
            {
                shaderPathDic.Add(path);
            }
        }
        public void AddUnImportantCatchSource( Common.CommonEnum.PRELOADING_TYPE type, string path, int configId)
        {
            PreLoadInfo info = new PreLoadInfo();
            info.type = type;
            info.path = path;
            info.configId = configId;
            unImportantPreLoadDic.Add(info);
        }
        /// <summary>
        /// No callback is passed, so these entries are never marked and never affect
        /// ImportantSourcePreLoadFinish; types other than UI and UI_ICON are skipped.
        /// </summary>
        public void PreLoadingUnImportantCatchSource()
        {
            var tempDic = unImportantPreLoadDic;
            foreach (var item in tempDic)
            {
                switch (item.type)
                {
                    case Common.CommonEnum.PRELOADING_TYPE.UI:
                        Singleton<SourceManager>.Instance.LoadSource<GameObject>(item.configId, Common.CommonEnum.GAME_LOAD_TYPE.UI, null, true);
                        break;
                    case Common.CommonEnum.PRELOADING_TYPE.UI_ICON:
                        Singleton<SourceManager>.Instance.LoadSource<GameObject>(item.path, Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON, null, true);
                        break;
                }
            }
        }
        public void PreLoadingImportantCatchSource()
        {
            // With nothing queued, no callback would ever raise the flag, so it is raised here.
            if (preLoadDic.Count == 0)
            {//如果列表中数据为空,直接完成.
                Singleton<OutLog>.Instance.Log("preloadDic is 0");
                importantSourcePreLoadFinish = true;
                return;
            }
            // Each load passes its own PreLoadInfo as the extra parameter, which the callback
            // reads back as param[0] to know which entry finished.
            var tempDic = preLoadDic;
            foreach (var item in tempDic)
            {
                switch (item.type)
                {
                    case Common.CommonEnum.PRELOADING_TYPE.UI:
                        Singleton<SourceManager>.Instance.LoadSource<GameObject>(item.configId, Common.CommonEnum.GAME_LOAD_TYPE.UI, PreLoadingCallBack, false, item);
                        break;
                    case Common.CommonEnum.PRELOADING_TYPE.UI_ICON:
                        Singleton<SourceManager>.Instance.LoadSource<GameObject>(item.path, Common.CommonEnum.GAME_LOAD_TYPE.UI_ICON, PreLoadingIconCallBack, false, item);
                        break;
                    case Common.CommonEnum.PRELOADING_TYPE.SOUND:
                        break;
                    case Common.CommonEnum.PRELOADING_TYPE.SHADER:
                        //交由PreLoadingManager负责加载和缓存Shader
                        Singleton<SourceManager>.Instance.LoadSource<Shader>(item.path, Common.CommonEnum.GAME_LOAD_TYPE.SHADER, PreLoadingShaderCallBack, false, item);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Example with entries A, B and C: B's result marks B, but A and C are still unmarked, so
        /// isFinish stays false. When the last result arrives, the others are skipped as already
        /// marked and the flag is set. One result marks every unmarked entry sharing its path. A
        /// failed load returns before marking, so its entry stays pending.
        /// </summary>
        void PreLoadingCallBack(GameObject obj, object[] param)
        {
            if (obj == null || param[0] == null)
            {
                Singleton<OutLog>.Instance.LogError("PreLoadingCallBack obj == null || param[0] == null");
                return;
            }
            bool isFinish = true;
            PreLoadInfo info = (PreLoadInfo)param[0];
            foreach (var item in preLoadDic)
            {
                if (item.isPreloadOk)
                    continue;
                if (item.path == info.path)
                {
                    item.isPreloadOk = true;
                }
                else
                {
                    isFinish = false;
                }
            }
            if (isFinish)
            {
                importantSourcePreLoadFinish = true;
            }
            // An open UI keeps its instance; otherwise the instance goes back to
            // SourceCacheManager's UI cache under its configId.
            if (Singleton<UIManager>.Instance.IsOpenUI(info.configId))
            {//UI如果被打开了不释放
                return;
            }
            //UI走回收缓存道理
            Singleton<SourceCacheManager>.Instance.RecoverUICatch(info.configId);

        }
        void PreLoadingIconCallBack(GameObject obj, object[] param)
        {
            if (obj == null || param[0] == null)
            {
                Singleton<OutLog>.Instance.LogError("PreLoadingIconCallBack obj == null || param[0] == null");
                return;
            }
            bool isFinish = true;
            PreLoadInfo info = (PreLoadInfo)param[0];
            foreach (var item in preLoadDic)
            {
                if (item.isPreloadOk)
                    continue;
                if (item.path == info.path)
                {
                    item.isPreloadOk = true;
                }
                else
                {
                    isFinish = false;
                }
            }
            // The icon instance is returned to the item cache by instance id and path whether or
            // not the set is complete.
            Singleton<SourceCacheManager>.Instance.RecoverUIItemCatch(obj.GetInstanceID(), info.path);
            if (isFinish)
            {
                importantSourcePreLoadFinish = true;
            }
        }
        void PreLoadingShaderCallBack(Shader obj, object[] param)//加载shader文件
        {
            if (obj == null || param[0] == null)
            {
                Singleton<OutLog>.Instance.LogError("PreLoadingShaderCallBack obj == null || param[0] == null");
                return;
            }
            // Every loaded shader is cached; the Spine skeleton shader is also handed to
            // SpineShader.
            Singleton<SourceCacheManager>.Instance.AddShaderToCatch(obj);
            if (obj.name == "Spine/Skeleton")
                SpineShader.ChangeSpineShader(obj);
            bool isFinish = true;
            PreLoadInfo info = (PreLoadInfo)param[0];
            foreach (var item in preLoadDic)
            {
                if (item.isPreloadOk)
                    continue;
                if (item.path == info.path)
                {
                    item.isPreloadOk = true;
                }
                else
                {
                    isFinish = false;
                }
            }
            if (isFinish)
            {
                // Warm-up runs only when a shader result completes the set; completion reached
                // through a UI or icon callback skips it.
                Shader.WarmupAllShaders();
                importantSourcePreLoadFinish = true;
            }
        }

        public class MargeInfo
        {
            public string path;
            public int start;
            public int length;
        }
    }
}
