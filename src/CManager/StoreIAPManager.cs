/*
 * Stores two Lua callbacks. RequstProductsInfo and BuyProduct only record the callback they are
 * given. ShowProductList and ProvideContent pass a string to the matching callback when it is set,
 * and ReSetStoreIAPManager clears both.
 */
using CTools;
using SA.Common.Debug;
using SA.IOSNative.StoreKit;
using UnityEngine;
using LuaInterface;

namespace CManager
{
    public class StoreIAPManager : Singleton<StoreIAPManager>
    {
        LuaFunction productsCallBack;
        LuaFunction ProvideCallBack;

        /// <summary>
        /// A string that arrives before any callback is registered is dropped.
        /// </summary>
        void ShowProductList(string s)
        {
            if (productsCallBack != null)
            {
                productsCallBack.Call(s);
            }
        }

        void ProvideContent(string s)
        {
            if (ProvideCallBack != null)
            {
                ProvideCallBack.Call(s);
            }
        }

        /// <summary>
        /// After this runs, both forwarding methods do nothing until the callbacks are registered
        /// again.
        /// </summary>
        void ReSetStoreIAPManager()
        {
            productsCallBack = null;
            ProvideCallBack = null;
        }

        #region IAP、SKPayment正确用法
        public void InitStoreIAPManager()
        {

        }
        public void InitIAP()
        {

        }
        #endregion

        #region 根据产品id获取信息
        public void RequstProductsInfo(string products, LuaInterface.LuaFunction callBack)
        {
            productsCallBack = callBack;
        }
        #endregion

        #region 购买
        public void BuyProduct(string product, LuaInterface.LuaFunction callBack)
        {
            ProvideCallBack = callBack;
        }
        #endregion
    }
}
