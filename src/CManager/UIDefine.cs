/*
 * Holds a static registry that maps integer UI IDs to window descriptors: prefab path, depth
 * layer, component type and whether a mask is needed. The table gets two entries when the type
 * initializes. AddValueToUIPathPool adds or updates entries at runtime. UiPathPool gives readers
 * the same live dictionary.
 */
using System;
using System.Collections.Generic;
using CView;
using UnityEngine;

namespace CManager
{
    public static class UIDefine
    {

        #region  UIID



        public const int ForceUpdateView = 73;
        public const int DebugConsole = 100000;
        


        #endregion

        /// <summary>
        /// 深度
        /// </summary>
        public enum UIDepth
        {
            UIBase = 1000,
            UIPop = 2000,
            UITopBar = 3000,
            UITips = 4000,
            UIMessage = 5000,
            UIStory = 6000,
        }
        /// <summary>
        /// 消息框类型
        /// </summary>
        public enum MessageViewType
        {
            Confirm = 0,
            ConfirmCanel,
            RollingMessage,
            UpMessage,
        }
       

        /// <summary>
        /// Prepended to the paths of pool entries, except DebugConsole, which gives its full path.
        /// It must be initialized before uiPathPool, which holds because static field initializers
        /// run in textual order.
        /// </summary>
        static readonly string uiPathRoot = "Prefab/UI/";
        /// <summary>
        /// 窗口信息结构体
        /// </summary>
        public class UIInfoValue
        {
            public int id;
            public string uiName;
            public string path;
            public UIDepth uiDepth;
            public Type uiBaseTp;
            public bool codeCSharp;
            public bool needMask;
        }

        //UI预制体路径，“id” -- “路径”
        public static Dictionary<int, UIInfoValue> UiPathPool
        {
            // Returns the live dictionary, not a copy, so callers can change the registry.
            get
            {
                return uiPathPool;
            }
        }
        /// <summary>
        /// The given path is relative, so "Shop/ShopView" is stored as "Prefab/UI/Shop/ShopView".
        /// New entries leave uiBaseTp null and codeCSharp false.
        /// </summary>
        public static void AddValueToUIPathPool(int _id, string _uiName, string path, UIDepth _depth, bool _needMask )
        {
            if (uiPathPool.ContainsKey(_id)) {
                // A key mapped to null gets a fresh entry instead of being changed in place.
                if (uiPathPool[_id] == null)
                {
                    uiPathPool[_id] = new UIInfoValue() { id = _id, uiName = _uiName, path = uiPathRoot + path, uiDepth = _depth, needMask = _needMask };
                }
                else
                {
                    // Updates the existing object in place, so uiBaseTp and codeCSharp keep their
                    // earlier values and anyone holding this instance sees the change.
                    uiPathPool[_id].id = _id;
                    uiPathPool[_id].uiName = _uiName;
                    uiPathPool[_id].path = uiPathRoot + path;
                    uiPathPool[_id].uiDepth = _depth;
                    uiPathPool[_id].needMask = _needMask;
                }
                }
            else
            {
                uiPathPool.Add(_id,new UIInfoValue() { id=_id,uiName=_uiName,  path = uiPathRoot + path,  uiDepth = _depth ,needMask= _needMask });
            }
        }


        static Dictionary<int, UIInfoValue> uiPathPool = new Dictionary<int, UIInfoValue>
        {
            #region 开机页面

            //强制更新界面
            {
                ForceUpdateView, new UIInfoValue()
                {
                    id = ForceUpdateView,
                    uiName = "ForceUpdateView",
                    path = uiPathRoot + "ForceUpdateView",
                    uiDepth = UIDepth.UIPop,
                    uiBaseTp = typeof(ForceUpdateView),
                    needMask = true,
                    codeCSharp = true
                }
            },

            #endregion
            #region Debug

            //Debug
            {
                DebugConsole, new UIInfoValue()
                {
                    id = DebugConsole,
                    uiName = "DebugConsole",
                    path = "Prefab/Debug/UberAppConsole",
                    uiDepth = UIDepth.UIPop,
                    uiBaseTp = typeof(UberLoggerAppWindow),
                    needMask = false,
                    codeCSharp = true,
                }
            },
        
            #endregion


        };
    }
}
