/*
 * Connects the Google Play billing plugin to Lua. Lua registers one callback per result type with
 * the Add*Event methods and collects SKU ids with AddProductId. InitStoreKit calls GoogleIAB.init
 * once, and billingSupportedEvent then queries the inventory for the collected SKUs. Plugin
 * results arrive through the GoogleIABManager events subscribed in OnEnable. Each purchase is
 * turned into JSON by GooglePurchase2JsonInfo and passed to Lua, with 0 as the status on success
 * and -1 on failure.
 */
using SA.Common.Debug;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace CManager
{
    public class AndroidStoreKitManager : CTools.Singleton<AndroidStoreKitManager>, StoreKitInterface
    {
        /// <summary>
        /// Set to true by the first InitStoreKit call and never reset in this class, so every later
        /// call returns at once.
        /// </summary>
        public bool isInit = false;
        
        /// <summary>
        /// Key passed to GoogleIAB.init unless InitStoreKit receives a non-empty initKey.
        /// </summary>
        public string publicKey = "YOUR_PUBLIC_KEY";
        /// <summary>
        /// Receives purchase results as (0, json, signature) or (-1, error); while null, results
        /// are only logged.
        /// </summary>
        private LuaInterface.LuaFunction finishProductCallBack = null;
        /// <summary>
        /// Receives consume results in the same shapes as finishProductCallBack.
        /// </summary>
        private LuaInterface.LuaFunction consumePurchaseCallBack = null;
        /// <summary>
        /// Receives inventory results as (0, string[] of purchase JSON) or (-1, error).
        /// </summary>
        private LuaInterface.LuaFunction queryInventoryCallBack = null;
        /// <summary>
        /// SKU ids kept unique by AddProductId, in insertion order; this list becomes the array
        /// sent with each inventory query.
        /// </summary>
        private List<string> allSkus = new List<string>();

        /// <summary>
        /// Object serialized to JSON for Lua; its public field names become the JSON keys.
        /// </summary>
        public class RetInfo
        {
            public string orderId;
            public string productId;
            public string purchaseToken;
            public string signature;
            public string developerPayload;
        }
        /// <summary>
        /// Copies five fields of the purchase and serializes them with LitJson. A null
        /// developerPayload is stored as an empty string, so the JSON holds "" for that key instead
        /// of a null value.
        /// </summary>
        private string GooglePurchase2JsonInfo(GooglePurchase purchase)
        {
            var retInfo = new RetInfo();
            retInfo.orderId = purchase.orderId;
            retInfo.productId = purchase.productId;
            retInfo.purchaseToken = purchase.purchaseToken;
            retInfo.signature = purchase.signature;
            if (purchase.developerPayload == null)
            {
                retInfo.developerPayload = String.Empty;

            }
            else
            {
                retInfo.developerPayload = purchase.developerPayload;
            }

            var jsonInfo = LitJson.JsonMapper.ToJson(retInfo);
            return jsonInfo;
        }

        #region  GoogleIABEvent
        /// <summary>
        /// Subscribes to the nine GoogleIABManager events. OnDisable removes the same handlers, so
        /// disabling and then re-enabling the object does not deliver each event twice.
        /// </summary>
        void OnEnable()
        {
            GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
            GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
            GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
            GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
            GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
            GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
            GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
            GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
            GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

        }


        void OnDisable()
        {
            GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
            GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
            GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
            GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
            GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
            GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
            GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
            GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
            GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
        }


        /// <summary>
        /// Raised after GoogleIAB.init succeeds. It queries only the SKUs added so far, so
        /// AddProductId must run before this event for an id to be included.
        /// </summary>
        void billingSupportedEvent()
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "billingSupportedEvent");
            GoogleIAB.queryInventory(allSkus.ToArray());
        }


        void billingNotSupportedEvent(string error)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "billingNotSupportedEvent: " + error);
        }


        /// <summary>
        /// Logs both counts and every purchase, but Lua receives only the purchases, not the SKU
        /// details. An empty purchase list still calls Lua with 0 and an empty array.
        /// </summary>
        void queryInventorySucceededEvent(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning(String.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
            
            for (var i = 0; i < purchases.Count; i++) {
                CTools.Singleton<OutLog>.Instance.LogWarning( "purchase: " + purchases[i]);
            }
            if (queryInventoryCallBack != null)
            {
                var jsonInfos = new List<string>();
                foreach (var item in purchases)
                {
                    jsonInfos.Add(GooglePurchase2JsonInfo(item));
                }
                queryInventoryCallBack.Call(0, jsonInfos.ToArray());
            }
        }
        /// <summary>
        /// Passes -1 and the plugin's error text to Lua.
        /// </summary>
        void queryInventoryFailedEvent(string error)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "queryInventoryFailedEvent: " + error);
            if (queryInventoryCallBack != null)
            {
                queryInventoryCallBack.Call(-1, error);
            }
            
        }


        /// <summary>
        /// Only logs the data and signature; no Lua callback is called here.
        /// </summary>
        void purchaseCompleteAwaitingVerificationEvent(string purchaseData, string signature)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature);
        }


        /// <summary>
        /// The signature is passed as a third argument even though it is also a field in the JSON.
        /// </summary>
        void purchaseSucceededEvent(GooglePurchase purchase)
        {
            var jsonInfo = GooglePurchase2JsonInfo(purchase);
            CTools.Singleton<OutLog>.Instance.LogWarning("purchaseSucceededEvent: " + jsonInfo);
            if (finishProductCallBack != null)
            {
                finishProductCallBack.Call(0, jsonInfo,purchase.signature);
            }
        }
        /// <summary>
        /// The numeric response code is only logged; Lua receives just -1 and the error text.
        /// </summary>
        void purchaseFailedEvent(string error, int response)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "purchaseFailedEvent: " + error + ", response: " + response);

            if (finishProductCallBack != null)
            {
                finishProductCallBack.Call(-1, error);
            }
        }


        /// <summary>
        /// Calls Lua with the same argument shape as purchaseSucceededEvent.
        /// </summary>
        void consumePurchaseSucceededEvent(GooglePurchase purchase)
        {
            var jsonInfo = GooglePurchase2JsonInfo(purchase);
            CTools.Singleton<OutLog>.Instance.LogWarning("consumePurchaseSucceededEvent: " + jsonInfo);
            if (consumePurchaseCallBack != null) {
                consumePurchaseCallBack.Call(0, jsonInfo,purchase.signature);
            }
        }
        void consumePurchaseFailedEvent(string error)
        {
            CTools.Singleton<OutLog>.Instance.LogWarning( "consumePurchaseFailedEvent: " + error);
            if (consumePurchaseCallBack != null)
            {
                consumePurchaseCallBack.Call(-1, error);
            }
        }
        #endregion
        #region StoreKitInterface
        /// <summary>
        /// 注册内购回调
        /// </summary>
        /// <param name="callBack"></param>
        public void AddRestoreEvent(LuaInterface.LuaFunction callBack)
        {
        }
        /// <summary>
        /// Replaces any function stored earlier; each slot holds one Lua function.
        /// </summary>
        public void AddProductEvent(LuaInterface.LuaFunction callBack)
        {
            finishProductCallBack = callBack;
        }
       
        public void AddConsumePurchaseEvent(LuaInterface.LuaFunction callBack)
        {
            consumePurchaseCallBack = callBack;
        }
        public void AddQueryInventoryEvent(LuaInterface.LuaFunction callBack)
        {
            queryInventoryCallBack = callBack;
        }

    
        /// <summary>
        /// Initialize the <see cref="AndroidStoreKitManager"/> class.
        /// </summary>
        public void InitStoreKit(string initKey = "")
        {
            //防止重复调用
            if (isInit)
            {
                // Returns on repeat calls, so GoogleIAB.init runs at most once.
                return;
            }
            else
            {
                // The flag is set before GoogleIAB.init is called, so later calls return early
                // even if that first initialization fails.
                isInit = true;
            }
            CTools.Singleton<OutLog>.Instance.LogWarning("---------------------------------init store kit ProductIdentifier-------------------------------------");
            // Replace YOUR_PUBLIC_KEY with your public key. The key can be found
            // in the Google Play Developer Console, under the Services & APIs tab
            // of the Your Application Details page.
            var key = this.publicKey;
            // A null or empty initKey, including the default "", keeps publicKey.
            if (!string.IsNullOrEmpty(initKey))
            {
                key = initKey;
            }
            // The outcome arrives later as billingSupportedEvent or billingNotSupportedEvent.
            GoogleIAB.init(key);
        }

        /// <summary>
        /// Ins the app purchase enabled.
        /// </summary>
        /// <returns><c>true</c>, if app purchase enabled was instined, <c>false</c> otherwise.</returns>
        //Can make payments
        //购买能力
        public bool InAppPurchaseEnabled()
        {
            // Returns true without checking billing; the real support status is reported through
            // the billing events.
            return true;
        }

        /// <summary>
        /// 添加产品信息
        /// </summary>
        /// <param name="productId"></param>
        public void AddProductId(string productId)
        {
            // Duplicate ids are ignored, so each SKU appears once in every query.
            if (!allSkus.Contains(productId))
            {
                allSkus.Add(productId);
            }
        }
        /// <summary>
        /// 查询已拥有的商品
        /// </summary>
        public void QueryInventory()
        {
            // Sends the same query as billingSupportedEvent; results come back through the
            // inventory events.
            GoogleIAB.queryInventory(allSkus.ToArray());
        }

        /// <summary>
        /// 商品购买
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="playerId">服务器玩家ID</param>
        /// <returns></returns>
        public void BuyProduct(string productId, string playerId)
        {
            // playerId is passed to the plugin as the second argument; the result comes back
            // through the purchase events.
            GoogleIAB.purchaseProduct(productId, playerId);
        }

      
        /// <summary>
        /// 完成订单
        /// </summary>
        /// <param name="ProductIdentifier">商品ID</param>
        public void FinishTransaction(string ProductIdentifier)
        {
            // Consumes a single product; the result comes back through the consume events.
            GoogleIAB.consumeProduct(ProductIdentifier);
        }
        public void ConsumeProducts(string[] skus)
        {
            // Batch form of FinishTransaction, with the same consume events.
            GoogleIAB.consumeProducts(skus);
        }
        #endregion
    }
}
