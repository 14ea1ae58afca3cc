/*
 * Shows windows loaded by id and remembers which are open. OpenUI asks SourceManager for the
 * window. The load callback, ShowUI, puts the window under the lazily made canvas, records it in
 * openUI and starts a view: either a C# view found through the type in UIDefine.UiPathPool or a
 * LuaBehaviour. CloseUI undoes this: it drops the id from openUI, lets whichever view kinds are
 * present recover, then hands the object back to SourceManager. Because openUI is filled only in
 * the callback, IsOpenUI is false until the load has finished.
 */
using System.Collections.Generic;
using CView;
using UnityEngine;

namespace CManager
{
    /// <summary>
    /// Opens windows by UIDefine id under UiCanvas through SourceManager's window pool, and
    /// closes them back into it.
    /// </summary>
    public class UIManager : CTools.Singleton<UIManager>
    {
        private Canvas uiCanvas = null;
        /// <summary>
        /// One window per id; an entry exists from the end of loading until CloseUI.
        /// </summary>
        private Dictionary<int, GameObject> openUI = new Dictionary<int, GameObject>();

        public Canvas UiCanvas
        {
            get
            {
                // A canvas is made on first use, and made again if the old one has been destroyed,
                // because a destroyed Canvas compares equal to null.
                if (uiCanvas == null)
                {
                    uiCanvas = new GameObject("UiCanvas").AddComponent<Canvas>();
                    uiCanvas.gameObject.AddComponent<RectTransform>();
                }
                return uiCanvas;
            }
        }

        /// <summary>
        /// Loads the window (or takes the cached one) and calls its view's InitView(param).
        /// </summary>
        public void OpenUI(int id, params object[] param)
        {
            CTools.Singleton<SourceManager>.Instance.LoadSource<GameObject>(id, Common.CommonEnum.GAME_LOAD_TYPE.UI,
                (go, arr) => ShowUI(id, go, param), false);
        }

        void ShowUI(int id, GameObject go, object[] param)
        {
            UIDefine.UIInfoValue info = UIDefine.UiPathPool[id];
            // false keeps the window's local position, scale and anchors rather than its world
            // placement under the new parent.
            go.transform.SetParent(UiCanvas.transform, false);
            go.SetActive(true);
            // Opening an id that is already open replaces the stored object, so CloseUI then
            // reaches only the latest one.
            openUI[id] = go;
            if (info.codeCSharp)
            {
                // A pooled window may still carry its view from an earlier open; reusing that view
                // keeps the object from gaining a second copy.
                Component view = go.GetComponent(info.uiBaseTp);
                if (view == null)
                {
                    view = go.AddComponent(info.uiBaseTp);
                }
                if (view is UIBase)
                {
                    ((UIBase)view).InitView(param);
                }
            }
            else
            {
                // The name must match the Lua table, because LuaBehaviour looks up its functions
                // as name + "." + function.
                go.name = info.uiName;
                (go.GetComponent<LuaFramework.LuaBehaviour>() ?? go.AddComponent<LuaFramework.LuaBehaviour>()).InitView(param);
            }
        }

        /// <summary>
        /// Calls the view's RecoverView() and parks the window in the pool for the next open.
        /// </summary>
        public void CloseUI(int id)
        {
            GameObject go;
            // Closing an id that is not open does nothing.
            if (!openUI.TryGetValue(id, out go))
            {
                return;
            }
            openUI.Remove(id);
            // openUI does not record which kind of view the window has, so both kinds are checked.
            UIBase view = go.GetComponent<UIBase>();
            if (view != null)
            {
                view.RecoverView();
            }
            LuaFramework.LuaBehaviour luaView = go.GetComponent<LuaFramework.LuaBehaviour>();
            if (luaView != null)
            {
                luaView.RecoverView();
            }
            CTools.Singleton<SourceManager>.Instance.RecoverSource(id, Common.CommonEnum.GAME_LOAD_TYPE.UI, ref go);
        }

        public bool IsOpenUI(int id)
        {
            return openUI.ContainsKey(id);
        }
    }
}
