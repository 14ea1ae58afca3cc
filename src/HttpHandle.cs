using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// An HTTP address that Lua sends requests to through WWWRequest; the static RequestCall uses the
/// default one set by SetDafault.
/// </summary>
public class HttpHandle
{
    static HttpHandle defaultHandle = new HttpHandle();

    public string Address { get; set; }

    public static HttpHandle SetHttp(string url)
    {
        HttpHandle handle = new HttpHandle();
        handle.SetAddress(url);
        return handle;
    }

    public static void SetDafault(string url)
    {
        defaultHandle.SetAddress(url);
    }

    public static void RequestCall(string path, string data, LuaFunction callBack, bool post, bool callBackOnError)
    {
        defaultHandle.Request(path, data, callBack, post, callBackOnError);
    }

    public void SetAddress(string url)
    {
        Address = url;
    }

    /// <summary>
    /// Sends data (k=v&amp;k2=v2) to Address + path, as form fields when post, else as the query;
    /// callBack gets the answer text, or nil on an error or timeout when callBackOnError.
    /// </summary>
    public void Request(string path, string data, LuaFunction callBack, bool post, bool callBackOnError)
    {
        string url = Address + path;
        if (!post && !string.IsNullOrEmpty(data)) url += "?" + data;
        WWWRequest.WWWRequestInfo info = WWWRequest.Instance.Request(url, OnAnswer, callBack, callBackOnError);
        if (info == null) return;
        info.timeOut = Global.NET_TIME_OUT;
        if (!post) return;
        info.form = new WWWForm();
        foreach (string pair in (data ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = pair.IndexOf('=');
            string key = eq < 0 ? pair : pair.Substring(0, eq);
            string value = eq < 0 ? "" : pair.Substring(eq + 1);
            info.form.AddField(Uri.UnescapeDataString(key), Uri.UnescapeDataString(value));
        }
    }

    static void OnAnswer(WWW www, object[] param)
    {
        LuaFunction callBack = (LuaFunction)param[0];
        if (www != null && string.IsNullOrEmpty(www.error))
        {
            callBack.Call<string>(www.text);
        }
        else if ((bool)param[1])
        {
            callBack.Call<string>(null);
        }
    }
}
