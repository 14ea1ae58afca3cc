using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CManager;
using Facebook.Unity;
using GooglePlayGames;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace Game.Tests
{
    public class StoreTests
    {
        /// <summary>A Lua state with the project's bindings that has run the chunk.</summary>
        static LuaState Lua(string chunk)
        {
            LuaState lua = new LuaState();
            LuaBinder.Bind(lua);
            lua.DoString(chunk);
            return lua;
        }

        /// <summary>Callbacks that count their calls and keep the last arguments in globals.</summary>
        const string Record = @"calls = {}
            function record(name) return function(...) calls[name] = (calls[name] or 0) + 1 _G[name] = {...} end end";

        static object Arg(LuaState lua, string name, int i)
        {
            return ((LuaTable)lua[name])[i];
        }

        [Fact]
        public void AndroidPurchaseAnswersUnpaidUnlessTheStoreHoldsTheTestsPurchase()
        {
            using (new TestEnv())
            using (LuaState lua = Lua(Record + " onQuery = record('query') onProduct = record('product') onConsume = record('consume')"))
            {
                var logs = new List<string>();
                Application.LogCallback log = (text, trace, type) => logs.Add(text);
                Application.logMessageReceived += log;
                StoreKitInterface store = StoreKitManager.Instance;
                store.AddQueryInventoryEvent(lua.GetFunction("onQuery"));
                store.AddProductEvent(lua.GetFunction("onProduct"));
                store.AddConsumePurchaseEvent(lua.GetFunction("onConsume"));
                store.AddProductId("gem");
                store.AddProductId("gem");
                store.InitStoreKit("key");
                store.InitStoreKit("key");
                Engine.Frames(3);
                Application.logMessageReceived -= log;
                Assert.Equal(1L, lua["calls.query"]);
                Assert.Equal(0L, Arg(lua, "query", 1));
                Assert.Empty((string[])Arg(lua, "query", 2));
                Assert.Contains("queryInventorySucceededEvent. total purchases: 0, total skus: 1", logs);

                store.BuyProduct("gem", "player1");
                store.FinishTransaction("gem");
                store.ConsumeProducts(new[] { "gem" });
                Engine.Frames(2);
                Assert.Equal(-1L, Arg(lua, "product", 1));
                Assert.Equal(2L, lua["calls.consume"]);
                Assert.Equal(-1L, Arg(lua, "consume", 1));

                ((MonoBehaviour)store).enabled = false;
                store.FinishTransaction("gem");
                Engine.Frames(2);
                ((MonoBehaviour)store).enabled = true;
                store.FinishTransaction("gem");
                Engine.Frames(2);
                Assert.Equal(3L, lua["calls.consume"]);

                GoogleIAB.TestAddPurchase(new GooglePurchase { orderId = "o1", productId = "gem", purchaseToken = "t1", signature = "s1" });
                string receipt = "{\"orderId\":\"o1\",\"productId\":\"gem\",\"purchaseToken\":\"t1\",\"signature\":\"s1\",\"developerPayload\":\"\"}";
                store.QueryInventory();
                store.BuyProduct("gem", "player1");
                store.FinishTransaction("gem");
                Engine.Frames(2);
                Assert.Equal(new[] { receipt }, (string[])Arg(lua, "query", 2));
                Assert.Equal(new object[] { 0L, receipt, "s1" }, new[] { Arg(lua, "product", 1), Arg(lua, "product", 2), Arg(lua, "product", 3) });
                Assert.Equal(new object[] { 0L, receipt, "s1" }, new[] { Arg(lua, "consume", 1), Arg(lua, "consume", 2), Arg(lua, "consume", 3) });
            }
        }

        [Fact]
        public void DesktopStoreOnlyLogsAndIosResultsReachLuaFromTheNativeSide()
        {
            using (new TestEnv())
            using (LuaState lua = Lua(Record + " onProduct = record('product') onRestore = record('restore') onList = record('list') onProvide = record('provide')"))
            {
                var logs = new List<string>();
                Application.LogCallback log = (text, trace, type) => logs.Add(text);
                Application.logMessageReceived += log;
                StoreKitInterface pc = PCStoreKitManager.Instance;
                pc.AddRestoreEvent(lua.GetFunction("onProduct"));
                pc.AddProductEvent(lua.GetFunction("onProduct"));
                pc.AddConsumePurchaseEvent(lua.GetFunction("onProduct"));
                pc.AddQueryInventoryEvent(lua.GetFunction("onProduct"));
                pc.InitStoreKit();
                pc.AddProductId("gem");
                pc.QueryInventory();
                pc.BuyProduct("gem", "p1");
                pc.FinishTransaction("gem");
                pc.ConsumeProducts(new[] { "gem" });
                Application.logMessageReceived -= log;
                Assert.False(pc.InAppPurchaseEnabled());
                Assert.Equal(10, logs.Count);
                Assert.Contains("BuyProduct: productId = gem, playerId = p1", logs);

                IphoneStoreKitManager ios = IphoneStoreKitManager.Instance;
                ios.AddProductEvent(lua.GetFunction("onProduct"));
                ios.AddRestoreEvent(lua.GetFunction("onRestore"));
                ios.gameObject.SendMessage("IOSBuySccuss", "gem,tx1,date,state,RECEIPT");
                Assert.Equal(new object[] { 0L, "{\"productId\":\"gem\",\"receipt\":\"RECEIPT\",\"TransactionIdentifier\":\"tx1\"}", "gem" },
                    new[] { Arg(lua, "product", 1), Arg(lua, "product", 2), Arg(lua, "product", 3) });
                ios.gameObject.SendMessage("IOSBuyFaild", "cancelled");
                Assert.Equal(new object[] { 1L, "cancelled" }, new[] { Arg(lua, "product", 1), Arg(lua, "product", 2) });
                ios.gameObject.SendMessage("IOSRestoreFinished", "[]");
                Assert.Equal(0L, Arg(lua, "restore", 1));
                ios.gameObject.SendMessage("IOSRestoreFailedWithError", "offline");
                Assert.Equal(new object[] { 1L, "offline" }, new[] { Arg(lua, "restore", 1), Arg(lua, "restore", 2) });

                StoreIAPManager iap = StoreIAPManager.Instance;
                iap.gameObject.SendMessage("ShowProductList", "none yet");
                iap.RequstProductsInfo("gem", lua.GetFunction("onList"));
                iap.BuyProduct("gem", lua.GetFunction("onProvide"));
                iap.gameObject.SendMessage("ShowProductList", "gem:0.99");
                iap.gameObject.SendMessage("ProvideContent", "gem");
                Assert.Equal(new object[] { 1L, "gem:0.99", 1L, "gem" }, new[] { lua["calls.list"], Arg(lua, "list", 1), lua["calls.provide"], Arg(lua, "provide", 1) });
            }
        }
    }
}
