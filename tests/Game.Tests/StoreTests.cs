/*
 * Exercises the game's platform bridges (store kits, social login, image download, Play Games
 * sign-in, clipboard and screen capture) by registering Lua functions as callbacks and checking
 * what those functions receive. Each test opens a TestEnv that collects logs and errors, and a Lua
 * state preloaded with Record. Record's record(name) builds callbacks that count their calls in
 * calls[name] and keep their last arguments in a global table of that name. Arg reads those
 * arguments back, so assertions compare exactly what Lua saw. Results delivered in later frames
 * are awaited with Engine.Frames before asserting, while SendMessage and direct callback calls are
 * checked at once.
 */
using System;
using System.Collections.Generic;
using CManager;
using Facebook.Unity;
using GooglePlayGames;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Each test disposes its Lua state before its TestEnv, because the using blocks are nested in
    /// that order.
    /// </summary>
    public class StoreTests
    {
        /// <summary>Callbacks that count their calls and keep the last arguments in globals.</summary>
        const string Record = @"calls = {}
            function record(name) return function(...) calls[name] = (calls[name] or 0) + 1 _G[name] = {...} end end";

        /// <summary>
        /// Returns argument i of the last call that record stored under the global name. Indexing
        /// is 1-based, as Lua packs varargs, and Lua numbers come back as long, which is why
        /// expected statuses are written as 0L, 1L or -1L.
        /// </summary>
        static object Arg(LuaState lua, string name, int i)
        {
            // Fails if the callback never ran, since the global is then nil.
            return ((LuaTable)lua[name])[i];
        }

        [Fact]
        public void AndroidPurchaseAnswersUnpaidUnlessTheStoreHoldsTheTestsPurchase()
        {
            using (var env = new TestEnv())
            using (LuaState lua = TestEnv.Lua(Record + " onQuery = record('query') onProduct = record('product') onConsume = record('consume')"))
            {
                // The Android store: every answer reaches Lua only after frames have run.
                StoreKitInterface store = StoreKitManager.Instance;
                store.AddQueryInventoryEvent(lua.GetFunction("onQuery"));
                store.AddProductEvent(lua.GetFunction("onProduct"));
                store.AddConsumePurchaseEvent(lua.GetFunction("onConsume"));
                // The id is added twice and the store initialised twice, yet Lua sees one query
                // with "total skus: 1", so duplicates collapse.
                store.AddProductId("gem");
                store.AddProductId("gem");
                store.InitStoreKit("key");
                store.InitStoreKit("key");
                // Three frames let the inventory query finish and call back.
                Engine.Frames(3);
                // The "calls.query" key is read as a path into the calls table.
                Assert.Equal(1L, lua["calls.query"]);
                // An empty store answers the query with status 0 and an empty purchase array.
                Assert.Equal(0L, Arg(lua, "query", 1));
                Assert.Empty((string[])Arg(lua, "query", 2));
                Assert.Contains("queryInventorySucceededEvent. total purchases: 0, total skus: 1", env.Logs);

                // With no stored purchase, buying answers -1 to the product callback.
                // FinishTransaction and ConsumeProducts each answer the consume callback, so its
                // count is 2 and its last status is -1.
                store.BuyProduct("gem", "player1");
                store.FinishTransaction("gem");
                store.ConsumeProducts(new[] { "gem" });
                Engine.Frames(2);
                Assert.Equal(-1L, Arg(lua, "product", 1));
                Assert.Equal(2L, lua["calls.consume"]);
                Assert.Equal(-1L, Arg(lua, "consume", 1));

                ((MonoBehaviour)store).enabled = false;
                // Of the two FinishTransaction calls around the disable, only one reaches Lua: the
                // consume count rises from 2 to 3.
                store.FinishTransaction("gem");
                Engine.Frames(2);
                ((MonoBehaviour)store).enabled = true;
                store.FinishTransaction("gem");
                Engine.Frames(2);
                Assert.Equal(3L, lua["calls.consume"]);

                // Puts a purchase into the test store. The receipt Lua receives is this purchase
                // as JSON, with an empty developerPayload.
                GoogleIAB.TestAddPurchase(new GooglePurchase { orderId = "o1", productId = "gem", purchaseToken = "t1", signature = "s1" });
                string receipt = "{\"orderId\":\"o1\",\"productId\":\"gem\",\"purchaseToken\":\"t1\",\"signature\":\"s1\",\"developerPayload\":\"\"}";
                store.QueryInventory();
                store.BuyProduct("gem", "player1");
                store.FinishTransaction("gem");
                Engine.Frames(2);
                // Once the store holds the purchase, the query lists its receipt, and buy and
                // finish both answer 0, the receipt and its signature.
                Assert.Equal(new[] { receipt }, (string[])Arg(lua, "query", 2));
                Assert.Equal(new object[] { 0L, receipt, "s1" }, new[] { Arg(lua, "product", 1), Arg(lua, "product", 2), Arg(lua, "product", 3) });
                Assert.Equal(new object[] { 0L, receipt, "s1" }, new[] { Arg(lua, "consume", 1), Arg(lua, "consume", 2), Arg(lua, "consume", 3) });
            }
        }

        [Fact]
        public void DesktopStoreOnlyLogsAndIosResultsReachLuaFromTheNativeSide()
        {
            using (var env = new TestEnv())
            using (LuaState lua = TestEnv.Lua(Record + " onProduct = record('product') onRestore = record('restore') onList = record('list') onProvide = record('provide')"))
            {
                // Cleared so that the count below covers only the desktop store's calls.
                env.Logs.Clear();
                // Every call on the desktop store only writes a log line and never calls Lua back.
                // The ten calls before the count check yield ten lines.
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
                Assert.False(pc.InAppPurchaseEnabled());
                Assert.Equal(10, env.Logs.Count);
                Assert.Contains("BuyProduct: productId = gem, playerId = p1", env.Logs);

                IphoneStoreKitManager ios = IphoneStoreKitManager.Instance;
                ios.AddProductEvent(lua.GetFunction("onProduct"));
                ios.AddRestoreEvent(lua.GetFunction("onRestore"));
                // The native message is a comma-separated list. Fields 0, 1 and 4 become the
                // JSON's productId, TransactionIdentifier and receipt, the date and state fields
                // are dropped, and the product id is passed again as the third argument.
                ios.gameObject.SendMessage("IOSBuySccuss", "gem,tx1,date,state,RECEIPT");
                Assert.Equal(new object[] { 0L, "{\"productId\":\"gem\",\"receipt\":\"RECEIPT\",\"TransactionIdentifier\":\"tx1\"}", "gem" },
                    new[] { Arg(lua, "product", 1), Arg(lua, "product", 2), Arg(lua, "product", 3) });
                // A failure answers status 1 and passes the native text through.
                ios.gameObject.SendMessage("IOSBuyFaild", "cancelled");
                Assert.Equal(new object[] { 1L, "cancelled" }, new[] { Arg(lua, "product", 1), Arg(lua, "product", 2) });
                // A finished restore answers 0, and a restore error answers 1 with the message.
                ios.gameObject.SendMessage("IOSRestoreFinished", "[]");
                Assert.Equal(0L, Arg(lua, "restore", 1));
                ios.gameObject.SendMessage("IOSRestoreFailedWithError", "offline");
                Assert.Equal(new object[] { 1L, "offline" }, new[] { Arg(lua, "restore", 1), Arg(lua, "restore", 2) });

                StoreIAPManager iap = StoreIAPManager.Instance;
                // A product list that arrives before any callback is registered reaches nobody:
                // onList is called only once, with the later "gem:0.99".
                iap.gameObject.SendMessage("ShowProductList", "none yet");
                iap.RequstProductsInfo("gem", lua.GetFunction("onList"));
                iap.BuyProduct("gem", lua.GetFunction("onProvide"));
                iap.gameObject.SendMessage("ShowProductList", "gem:0.99");
                // ProvideContent hands the product id to the callback given to BuyProduct.
                iap.gameObject.SendMessage("ProvideContent", "gem");
                Assert.Equal(new object[] { 1L, "gem:0.99", 1L, "gem" }, new[] { lua["calls.list"], Arg(lua, "list", 1), lua["calls.provide"], Arg(lua, "provide", 1) });
            }
        }

        [Fact]
        public void FacebookInitsOnceAndLoginHandsOnlyASignedInTokenToLua()
        {
            using (new TestEnv())
            using (LuaState lua = TestEnv.Lua(Record + @" onInit = record('init') onInit2 = record('init2') onInfo = record('info')
                function onLogin(token) logins = (logins or 0) + 1 seen = token.UserId .. ' ' .. token.TokenString perms = token.Permissions end"))
            {
                FaceBookManager fb = FaceBookManager.Instance;
                // Initialisation answers after frames. A second InitFaceBook on an initialised
                // manager answers its new callback at once and does not call the first one again.
                fb.InitFaceBook(lua.GetFunction("onInit"));
                Engine.Frames(2);
                Assert.True(fb.FaceBookIsInit());
                fb.InitFaceBook(lua.GetFunction("onInit2"));
                Assert.Equal(new object[] { 1L, 1L }, new[] { lua["calls.init"], lua["calls.init2"] });

                // With no current access token, login never calls Lua.
                fb.LoginFaceBook(lua.GetFunction("onLogin"));
                Engine.Frames(2);
                Assert.Null(lua["logins"]);
                var perms = new List<string> { "public_profile", "email" };
                // Setting the current token is enough for login to succeed. Lua receives the token
                // object with its UserId, TokenString and Permissions, even though FB.IsLoggedIn
                // is still false.
                AccessToken.CurrentAccessToken = new AccessToken("tok", "u1", DateTime.Now.AddDays(1), perms, null);
                fb.LoginFaceBook(lua.GetFunction("onLogin"));
                Engine.Frames(2);
                Assert.Equal(new object[] { 1L, "u1 tok", perms }, new[] { lua["logins"], lua["seen"], lua["perms"] });
                Assert.False(FB.IsLoggedIn);

                // In this environment the user-info request answers with a JSON text containing an
                // "error" member.
                fb.GetUserInfo(lua.GetFunction("onInfo"));
                Engine.Frames(2);
                Assert.Contains("\"error\"", (string)Arg(lua, "info", 1));
            }
        }

        /// <summary>
        /// The bytes served at /pic. LoadImageCallBack turns them into the texture whose width and
        /// height the assertions check.
        /// </summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR4nGM4wcX1H4YZkDkAjuULI1pZ8ZAAAAAASUVORK5CYII=");

        /// <summary>A finished GET of the path from the server.</summary>
        static UnityWebRequest Get(LoopbackServer server, string path)
        {
            // Sends the request and runs frames until it is done. The assert fails if RunUntil
            // gives up first.
            UnityWebRequest www = UnityWebRequest.Get(server.Url + path);
            www.Send();
            Assert.True(Engine.RunUntil(() => www.isDone));
            return www;
        }

        [Fact]
        public void FacebookImagesAreCachedAndEveryWaiterAnswered()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            using (LuaState lua = TestEnv.Lua(Record + " onA = record('a') onB = record('b') onC = record('c') onD = record('d') onE = record('e')"))
            {
                // Latin1 maps each byte to one char, so the served body keeps the bytes unchanged.
                server.Answers["/pic"] = System.Text.Encoding.Latin1.GetString(Png);
                // "nothing" has no answer on the server, so that download yields no texture.
                UnityWebRequest ok = Get(server, "pic"), missing = Get(server, "nothing");
                // No frame runs after the first GetFacebookImage, so the queued request to the real host is never sent.
                FaceBookManager fb = FaceBookManager.Instance;
                fb.GetFacebookImage("7", lua.GetFunction("onA"), "panelA", null);
                // A second request for an id whose download is pending joins it as a waiter
                // instead of starting another download.
                fb.GetFacebookImage("7", lua.GetFunction("onB"), "panelB", null);
                // Completing the download answers the requester with 0, the texture and its panel.
                // The waiter gets the same texture object with its own panel, once.
                fb.LoadImageCallBack(ok, new object[] { lua.GetFunction("onA"), "7", "panelA", null });
                Texture2D tex = (Texture2D)Arg(lua, "a", 2);
                Assert.Equal(new object[] { 0L, 3, 2, "panelA" }, new[] { Arg(lua, "a", 1), tex.width, tex.height, Arg(lua, "a", 3) });
                Assert.Equal(new object[] { 1L, 0L, tex, "panelB" }, new[] { lua["calls.b"], Arg(lua, "b", 1), Arg(lua, "b", 2), Arg(lua, "b", 3) });
                // Once cached, a request is answered at once with the same texture.
                fb.GetFacebookImage("7", lua.GetFunction("onC"), "panelC", null);
                Assert.Equal(new object[] { 0L, tex }, new[] { Arg(lua, "c", 1), Arg(lua, "c", 2) });

                fb.GetFacebookImage("8", lua.GetFunction("onD"), "panelD", null);
                // A failed download answers 1, "texture is null." and the panel.
                fb.LoadImageCallBack(missing, new object[] { lua.GetFunction("onD"), "8", "panelD", null });
                Assert.Equal(new object[] { 1L, "texture is null.", "panelD" }, new[] { Arg(lua, "d", 1), Arg(lua, "d", 2), Arg(lua, "d", 3) });
                // A failed download leaves no waiters behind: the next request for the id is a new one.
                fb.GetFacebookImage("8", lua.GetFunction("onE"), "panelE", null);
                // Only onE answers here, and onD stays at one call.
                fb.LoadImageCallBack(ok, new object[] { lua.GetFunction("onE"), "8", "panelE", null });
                Assert.Equal(new object[] { 1L, 1L, 0L }, new[] { lua["calls.d"], lua["calls.e"], Arg(lua, "e", 1) });

                // A null id does not throw out of the call. An ArgumentNullException is logged as
                // the last error instead.
                fb.GetFacebookImage(null, lua.GetFunction("onD"), "panelD", null);
                Assert.Contains("ArgumentNullException", env.Errors[env.Errors.Count - 1]);
            }
        }

        [Fact]
        public void PlayGamesSignInCallsLuaOnlyForASignedInUser()
        {
            using (new TestEnv())
            using (LuaState lua = TestEnv.Lua(Record + " onSignIn = record('signin') onSignOut = record('signout')"))
            {
                GameServerManager games = GameServerManager.Instance;
                // Without a signed-in user, SignIn never calls Lua.
                games.SignIn(lua.GetFunction("onSignIn"));
                Engine.Frames(2);
                Assert.Null(lua["calls.signin"]);
                // After a test sign-in, Lua gets 0 and a UserInfo holding the player's identifier
                // and name, while Social.localUser.id stays null.
                PlayGamesPlatform.Instance.TestSignIn("g1", "Ann");
                games.SignIn(lua.GetFunction("onSignIn"));
                Engine.Frames(2);
                GameServerManager.UserInfo user = (GameServerManager.UserInfo)Arg(lua, "signin", 2);
                Assert.Equal(new object[] { 0L, "g1", "Ann" }, new[] { Arg(lua, "signin", 1), user.Identifier, user.Name });
                Assert.Null(Social.localUser.id);
                // SignOut answers 0 at once, without frames.
                games.SignOut(lua.GetFunction("onSignOut"));
                Assert.Equal(0L, Arg(lua, "signout", 1));
            }
        }

        [Fact]
        public void CopyToClipboardHandsTheTextToTheActivity()
        {
            using (new TestEnv())
            {
                // Returns true and records the call on the activity's calls list, keyed by Java
                // method name with its arguments as the value.
                Assert.True(ClipboardManager.Instance.CopyToClipboard("hello"));
                AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
                KeyValuePair<string, object[]> call = activity.calls[activity.calls.Count - 1];
                Assert.Equal("copyTextToClipboard", call.Key);
                Assert.Equal(new object[] { "hello" }, call.Value);
            }
        }

        [Fact]
        public void CaptureRectGivesAWholePixelTextureAtTheEndOfTheFrame()
        {
            using (var env = new TestEnv())
            {
                Texture2D shot = null;
                // The fractional rect 100.7 by 50.2 comes back as a 100 by 50 texture.
                CaptureManager.Instance.CaptureRect(new Rect(0, 0, 100.7f, 50.2f), tex => shot = tex);
                // A null callback is accepted and causes no error, as the empty Errors check at
                // the end shows.
                CaptureManager.Instance.CaptureRect(new Rect(0, 0, 10, 10), null);
                Assert.Null(shot);
                // The texture is delivered only at the end of a frame, so shot stays null until
                // Engine.Frame runs.
                Engine.Frame();
                Assert.Equal(new[] { 100, 50 }, new[] { shot.width, shot.height });
                Assert.Empty(env.Errors);
            }
        }
    }
}
