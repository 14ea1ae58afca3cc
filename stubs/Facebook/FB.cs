// Stand-in for the Facebook SDK (FB, FB.Mobile, IResult kinds, HttpMethod): no Facebook here; init succeeds, nobody is logged in and a login ends cancelled unless a test's own call set AccessToken.CurrentAccessToken, a graph call answers with an error. Answers come on the next frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET }

    public interface IResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    public interface IAppLinkResult : IResult
    {
        string Url { get; }
        string Ref { get; }
        string TargetUrl { get; }
    }

    public interface ILoginResult : IResult
    {
    }

    public interface IGraphResult : IResult
    {
    }

    class Result : IAppLinkResult, ILoginResult, IGraphResult
    {
        public string Error { get; set; }
        public string RawResult { get; set; }
        public string Url { get; set; }
        public string Ref { get; set; }
        public string TargetUrl { get; set; }
    }

    public static class FB
    {
        static GameObject sdk;

        public static bool IsInitialized { get { return sdk != null; } }

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        public static void Init(InitDelegate onInitComplete)
        {
            Engine.Delay(0f, () =>
            {
                sdk = new GameObject("UnityFacebookSDKPlugin");
                if (onInitComplete != null) onInitComplete();
            });
        }

        public static void ActivateApp()
        {
        }

        /// <summary>The app was not opened through a link: the result has an empty url.</summary>
        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            Answer(callback, new Result { Url = string.Empty, RawResult = "{}" });
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            Answer(callback, new Result { RawResult = IsLoggedIn ? "{}" : "{\"cancelled\":true}" });
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
        }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
        {
            string error = "Facebook is not reachable from this machine";
            Answer(callback, new Result { Error = error, RawResult = "{\"error\":{\"message\":\"" + error + "\"}}" });
        }

        static void Answer<T>(FacebookDelegate<T> callback, T result) where T : IResult
        {
            if (callback != null) Engine.Delay(0f, () => callback(result));
        }

        public static class Mobile
        {
            /// <summary>No invite dialog here: the invite ends cancelled.</summary>
            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IResult> callback = null)
            {
                Answer(callback, new Result { RawResult = "{\"cancelled\":true}" });
            }
        }
    }
}
