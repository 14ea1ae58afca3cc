using LuaInterface;
using SA.IOSNative.StoreKit;
using System;

using UnityEngine;
using System.Runtime.InteropServices;
using LitJson;
using SA.Common.Debug;


/// <summary>
/// Iphone store kit 内购管理.
/// </summary>
namespace CManager
{
    /// <summary>
    /// iOS store bridge. The native plugin reports results by calling the public methods below by
    /// name on this object's GameObject.
    /// </summary>
    public class IphoneStoreKitManager : CTools.Singleton<IphoneStoreKitManager>, StoreKitInterface
    {
        public bool isInit = false;
        [DllImport("__Internal", EntryPoint = "cIosInitPurchaseSDK")]
        static extern void cIosInitPurchaseSDK(string gameObjectName, string callbackSuccFunc, string callbackFailFunc, string callbackRestoreSuccFunc, string callbackRestoreFailFunc);

        /// <summary>
        /// 进行购买操作
        /// 
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="count"></param>
        [DllImport("__Internal", EntryPoint = "cIosPurchase")]
        static extern void cIosPurchase(string productId, int count, string userId);

        /// <summary>
        /// 验证完成之后，通知订单完成.
        /// 
        /// </summary>
        /// <param name="productId"></param>
        [DllImport("__Internal", EntryPoint = "cIosFinishTransaction")]
        static extern void cIosFinishTransaction(string productId);
        /// <summary>
        /// These callbacks are called on native results without a null check, so a callback must be
        /// registered before a result can arrive.
        /// </summary>
        private LuaFunction restoreProductCallBack = null;
        private LuaFunction finishProductCallBack = null;
        /// <summary>
        /// Stored but never called here, because iOS has no consume or inventory query path in this
        /// class.
        /// </summary>
        private LuaFunction consumePurchaseCallBack = null;
        private LuaFunction queryInventoryCallBack = null;

        public class IOSReceiptInfo
        {
            public string productId;
            public string receipt;
            public string TransactionIdentifier;

        }
        /// <summary>
        /// Buies the sccuss.
        /// </summary>
        /// <returns>The sccuss.</returns>
        /// <param name="info">Info.</param>
        public void IOSBuySccuss(string info)
        {

            CTools.Singleton<OutLog>.Instance.LogError("IOSBuySccuss" + info);
            // The native result is comma-separated, with fields 0, 1 and 4 read as product id,
            // transaction id and receipt. It must have at least five fields, or the indexing
            // throws.
            string[] infostrs = info.Split(',');
            var reciveInfo = new IOSReceiptInfo() { productId = infostrs[0], receipt = infostrs[4], TransactionIdentifier = infostrs[1] };
            var jsonInfo = LitJson.JsonMapper.ToJson(reciveInfo);
            // The third argument is the product id, where Android passes the signature.
            finishProductCallBack.Call(0, jsonInfo, infostrs[0]);
        }
        /// <summary>
        /// Ios the buy faild.
        /// </summary>
        /// <returns>The 购买faild.</returns>
        /// <param name="errorInfo">Error info.</param>
        public void IOSBuyFaild(string errorInfo)
        {
            CTools.Singleton<OutLog>.Instance.LogError("IOSBuyFaild" + errorInfo);
            // Failure code is 1 here, while Android uses -1.
            finishProductCallBack.Call(1, errorInfo);
        }
        /// <summary>
        /// Ios the restore finished.
        /// </summary>
        /// <returns>The restore finished.</returns>
        /// <param name="jsonInfo">Json info.</param>
        public void IOSRestoreFinished(string jsonInfo)
        {
            CTools.Singleton<OutLog>.Instance.LogError("IOSRestoreFinished" + jsonInfo);
            this.restoreProductCallBack.Call(0, jsonInfo);
        }
        /// <summary>
        /// Ios the restore failed with error.
        /// </summary>
        /// <returns>The restore failed with error.</returns>
        /// <param name="errorInfo">Error info.</param>
        public void IOSRestoreFailedWithError(string errorInfo)
        {
            CTools.Singleton<OutLog>.Instance.LogError("IOSRestoreFailedWithError" + errorInfo);
            this.restoreProductCallBack.Call(1, errorInfo);
        }


        /// <summary>
        /// 注册内购回调
        /// </summary>
        /// <param name="callBack"></param>
        public void AddRestoreEvent(LuaInterface.LuaFunction callBack)
        {
            this.restoreProductCallBack = callBack;
        }
        public void AddProductEvent(LuaInterface.LuaFunction callBack)
        {
            this.finishProductCallBack = callBack;
        }
        
        public void AddConsumePurchaseEvent(LuaInterface.LuaFunction callBack)
        {
            this.consumePurchaseCallBack = callBack;
        }
        public void AddQueryInventoryEvent(LuaInterface.LuaFunction callBack)
        {
            this.queryInventoryCallBack = callBack;
        }
        /// <summary>
        /// Initialize the <see cref="IphoneStoreKitManager"/> class.
        /// </summary>
        public void InitStoreKit(string initKey = "")
        {
            //防止重复调用
            if (isInit)
            {
                return;
            }
            else
            {
                isInit = true;
            }
            // The method names passed here must match the public method names above exactly,
            // because the plugin calls them by string.
            cIosInitPurchaseSDK(this.gameObject.name, "IOSBuySccuss", "IOSBuyFaild", "IOSRestoreFinished", "IOSRestoreFailedWithError");


        }

        /// <summary>
        /// Ins the app purchase enabled.
        /// </summary>
        /// <returns><c>true</c>, if app purchase enabled was instined, <c>false</c> otherwise.</returns>
        //Can make payments
        //购买能力
        public bool InAppPurchaseEnabled()
        {
            return true;
        }

        /// <summary>
        /// Adds the product identifier.
        /// </summary>
        /// <param name="productId">Product identifier.</param>
        public void AddProductId(string productId)
        {
            // Product ids go to the iOS Native PaymentManager singleton rather than a local list.
            SA.Common.Pattern.Singleton<SA.IOSNative.StoreKit.PaymentManager>.Instance.AddProductId(productId);

        }
        /// <summary>
        /// 查询已拥有的商品
        /// </summary>
        public void QueryInventory()
        {
           
        }
        /// <summary>
        /// 商品购买
        /// </summary>
        /// <param name="productId"></param>
        public void BuyProduct(string productId,string playerId)
        {

            // Always buys quantity 1 and passes an empty user id; playerId is not used.
            cIosPurchase(productId, 1, string.Empty);
        }

     
        /// <summary>
        /// 完成订单
        /// </summary>
        /// <param name="ProductIdentifier">Product identifier.</param>
        public void FinishTransaction(string ProductIdentifier)
        {
            cIosFinishTransaction(ProductIdentifier);
        }
        public void ConsumeProducts(string[] skus)
        {
            
        }
    }
}
