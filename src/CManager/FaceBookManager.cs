/*
 * Connects Lua scripts to the Facebook Unity SDK for initialization, login, a Graph API user
 * query, app invites and profile picture downloads. InitFaceBook and LoginFaceBook keep their Lua
 * callbacks in fields, and the SDK callbacks InitCallback and AuthCallback call them later.
 * GetFacebookImage returns a cached texture from allCatchImagePool at once. Otherwise it queues
 * the caller in allLoadFuncation under the user id, and only the first request for an id starts a
 * download. LoadImageCallBack then calls every queued caller with status 0 and the texture, or
 * with status 1 and a message on failure.
 */
using System;
using System.Collections.Generic;
using CTools;
using LuaInterface;
using UnityEngine;
using UnityEngine.Networking;
using Facebook.Unity;

namespace CManager
{
    public class FaceBookManager : CTools.Singleton<FaceBookManager>
    {
        private LuaFunction initCallBackFun;
        private LuaFunction loginCallBackFun;

        private string appLinkUrl = string.Empty;

        public void InitFaceBookManager()
        {

        }

        /// <summary>
        /// Passed to FB.Init by InitFaceBook. On success it activates the app, runs the stored Lua
        /// init callback and then asks the SDK for the app link that opened the app. On failure it
        /// only logs.
        /// </summary>
        void InitCallback()
        {
            if (FB.IsInitialized)
            {
                FB.ActivateApp();

                if (initCallBackFun != null)
                {
                    initCallBackFun.Call();
                }

                FB.GetAppLink(this.AppLinkCallBack);
            }
            else
            {
                UnityEngine.Debug.Log("Failed to Initialize the Facebook SDK");
            }
        }

        /// <summary>
        /// Keeps the link's Url in the appLinkUrl field after logging the result's parts.
        /// </summary>
        void AppLinkCallBack(IAppLinkResult result)
        {
            UnityEngine.Debug.Log("------------------------------AppLinkCallBack url is:" + result.Url);
            UnityEngine.Debug.Log(result.Error);
            UnityEngine.Debug.Log(result.RawResult);
            UnityEngine.Debug.Log(result.Ref);
            UnityEngine.Debug.Log(result.TargetUrl);
            UnityEngine.Debug.Log(result.ToString());
            appLinkUrl = result.Url;
        }

        /// <summary>
        /// Success is judged by FB.IsLoggedIn, not by the result object. The current AccessToken
        /// goes to the stored Lua callback, and the Facebook session is then logged out at once.
        /// </summary>
        void AuthCallback(ILoginResult result)
        {
            if (FB.IsLoggedIn)
            {
                AccessToken token = AccessToken.CurrentAccessToken;
                UnityEngine.Debug.Log(token.UserId);
                foreach (string perm in token.Permissions)
                {
                    UnityEngine.Debug.Log(perm);
                }

                if (loginCallBackFun != null)
                {
                    loginCallBackFun.Call(token);
                }

                FB.LogOut();
            }
            else
            {
                Debug.Log("User cancelled login");
            }
        }

        public bool FaceBookIsInit()
        {
            return FB.IsInitialized;
        }

        /// <summary>
        /// If the SDK is already initialized, the callback runs at once and is not stored. If it is
        /// not, the callback replaces any earlier stored one and runs later from InitCallback.
        /// </summary>
        public void InitFaceBook(LuaFunction initCallBack)
        {
            if (!FB.IsInitialized)
            {
                initCallBackFun = initCallBack;
                FB.Init(InitCallback);
            }
            else
            {
                FB.ActivateApp();

                if (initCallBack != null)
                {
                    initCallBack.Call();
                }
            }
        }

        /// <summary>
        /// url must parse as a Uri, because the constructor throws otherwise. A null or empty
        /// imageUrl sends the invite without a preview image.
        /// </summary>
        public void AppInvite(string url, string imageUrl)
        {
            var appLinkUrl = new Uri(url);
            if (string.IsNullOrEmpty(imageUrl))
            {
                FB.Mobile.AppInvite(appLinkUrl, null);
            }
            else
                FB.Mobile.AppInvite(appLinkUrl, new Uri(imageUrl), null);
        }

        /// <summary>
        /// Decoded textures keyed by user id. Entries are replaced on a new download and never
        /// removed here.
        /// </summary>
        private Dictionary<string, Texture2D> allCatchImagePool = new Dictionary<string, Texture2D>();
        /// <summary>
        /// Callers waiting on each id's download. The first request for an id adds the key, and
        /// only a failed download removes it.
        /// </summary>
        private Dictionary<string, List<fbInfo>> allLoadFuncation = new Dictionary<string, List<fbInfo>>();
        /// <summary>
        /// WWWRequest calls this with the array built by GetFacebookImage: Lua callback, id, panel,
        /// icon. Only the id is used to find the waiters, and every waiter is called as (status,
        /// texture or message, panel, icon).
        /// </summary>
        public void LoadImageCallBack(UnityWebRequest www, object[] param)
        {
            try
            {
                if (param[0] == null)
                {
                    Singleton<OutLog>.Instance.LogError("LoadImageCallBack param is null.");
                    return;
                }

                LuaFunction callBack = (LuaFunction)param[0];
                string id = param[1].ToString();

                // A network error or empty body fails every waiter for this id with status 1.
                if (www == null || www.downloadHandler.data == null || !string.IsNullOrEmpty(www.error))
                {
                    Singleton<OutLog>.Instance.LogError("LoadImageCallBack www error");
                    if (allLoadFuncation.ContainsKey(id))
                    {
                        for (int i = 0; i < allLoadFuncation[id].Count; i++)
                        {
                            allLoadFuncation[id][i].f.Call(1, "texture is null.", allLoadFuncation[id][i].o, allLoadFuncation[id][i].ts);
                        }
                        // The next request for this id starts a new download.
                        allLoadFuncation.Remove(id);
                    }
                    return;
                }

                // 120x120 is only the starting size. LoadImage resizes the texture to the decoded
                // image; data it cannot decode gives no texture.
                Texture2D texture = new Texture2D(120, 120);
                if (!texture.LoadImage(www.downloadHandler.data)) texture = null;

                if (texture == null)
                {
                    Singleton<OutLog>.Instance.LogError("LoadImageCallBack www texture is null");
                    if (allLoadFuncation.ContainsKey(id))
                    {
                        for (int i = 0; i < allLoadFuncation[id].Count; i++)
                        {
                            allLoadFuncation[id][i].f.Call(1, "texture is null.", allLoadFuncation[id][i].o, allLoadFuncation[id][i].ts);
                        }
                        // The next request for this id starts a new download.
                        allLoadFuncation.Remove(id);
                    }
                    return;
                }

                // Replaces any older texture for the id so later cache hits get the newest one.
                if (allCatchImagePool.ContainsKey(id))
                {
                    allCatchImagePool[id] = texture;
                }
                else
                {
                    allCatchImagePool.Add(id, texture);
                }

                Singleton<OutLog>.Instance.Log("facebook LoadImageCallBack www texture is Ok");

                // On success the waiting list stays in allLoadFuncation. Later requests hit the
                // cache in GetFacebookImage before the list is checked.
                if (allLoadFuncation.ContainsKey(id))
                {
                    for (int i = 0; i < allLoadFuncation[id].Count; i++)
                    {
                        allLoadFuncation[id][i].f.Call(0, texture, allLoadFuncation[id][i].o, allLoadFuncation[id][i].ts);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception, including one thrown by a Lua callback, is logged and not
                // rethrown. Waiters after the failing one are not called.
                Singleton<OutLog>.Instance.LogError(e);
            }
        }

        /// <summary>
        /// Asks the Graph API for the user's id, name and picture. The raw response string is
        /// passed to Lua whether or not the call succeeded.
        /// </summary>
        public void GetUserInfo(LuaFunction callback)
        {
            FB.API("me?fields=id,name,picture", HttpMethod.GET, result =>
                {
                    Debug.Log("FB.API call back ：" + result.RawResult);
                    if (callback != null)
                    {
                        callback.Call(result.RawResult);
                    }
                });
        }

        /// <summary>
        /// For example, two calls for id "42" arrive before its download ends. The first creates
        /// the list and starts the request, and the second is only appended. Both callbacks then
        /// run from one LoadImageCallBack. A cache hit calls back before this method returns.
        /// </summary>
        public void GetFacebookImage(string id, LuaFunction callBack, object panel, Transform playerIcon)
        {
            try
            {
                if (allCatchImagePool.ContainsKey(id))
                {
                    callBack.Call(0, allCatchImagePool[id], panel, playerIcon);
                }
                else
                {
                    lock (allLoadFuncation)
                    {
                        if (allLoadFuncation.ContainsKey(id))
                        {
                            allLoadFuncation[id].Add(new fbInfo() { id = id, o = panel, ts = playerIcon, f = callBack });
                        }
                        else
                        {
                            List<fbInfo> temp = new List<fbInfo>();
                            temp.Add(new fbInfo() { id = id, o = panel, ts = playerIcon, f = callBack });
                            allLoadFuncation.Add(id, temp);

                            Singleton<WWWRequest>.Instance.RequestUnityWebRequest(string.Format("http://graph.facebook.com/{0}/picture?type=large", id), LoadImageCallBack, false, 10f, new object[] { callBack, id, panel, playerIcon });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Singleton<OutLog>.Instance.LogError(e);
            }
        }

        /// <summary>
        /// Requests the three read permissions. Each call replaces the stored callback that
        /// AuthCallback uses.
        /// </summary>
        public void LoginFaceBook(LuaFunction loginCallBack)
        {
            loginCallBackFun = loginCallBack;
            var perms = new List<string>() { "public_profile", "email", "user_friends" };
            FB.LogInWithReadPermissions(perms, AuthCallback);
        }

        public void LoginOutFaceBook()
        {
            FB.LogOut();
        }

        /// <summary>
        /// One queued image request: the Lua callback f, plus o and ts, which are passed back to f
        /// unchanged.
        /// </summary>
        class fbInfo
        {
            public LuaFunction f;
            public string id;
            public object o;
            public Transform ts;
        }
    }
}
