using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Sends named reports as form posts through WWWRequest to the address set by Initialize; before
/// that a report is only logged.
/// </summary>
public class ReportManager
{
    static string url;

    public static void Initialize(string url)
    {
        ReportManager.url = url;
    }

    public static void Report(string name, string msg)
    {
        Report(name, msg, null, null, null);
    }

    public static void Report(string name, string msg, string a)
    {
        Report(name, msg, a, null, null);
    }

    public static void Report(string name, string msg, string a, string b)
    {
        Report(name, msg, a, b, null);
    }

    /// <summary>callBack, when given, gets the answer text.</summary>
    public static void Report(string name, string msg, string a, string b, LuaFunction callBack)
    {
        if (string.IsNullOrEmpty(url))
        {
            CTools.Singleton<OutLog>.Instance.Log("Report " + name + ": " + msg + " " + a + " " + b);
            return;
        }
        WWWRequest.WWWRequestInfo info = WWWRequest.Instance.Request(url, OnAnswer, callBack);
        info.form = new UnityEngine.WWWForm();
        info.form.AddField("name", name);
        info.form.AddField("msg", msg);
        if (a != null) info.form.AddField("a", a);
        if (b != null) info.form.AddField("b", b);
    }

    static void OnAnswer(UnityEngine.WWW www, object[] param)
    {
        LuaFunction callBack = param[0] as LuaFunction;
        if (callBack != null) callBack.Call<string>(www.text);
    }
}
