/*
 * Queues HTTP requests and AssetBundle downloads, then drives them all from one coroutine that
 * makes a single pass over the queue at the end of each frame. Each public request method checks
 * the url and callback, starts the coroutine if it is not running yet, fills a WWWRequestInfo and
 * appends it to allRequestList. On each pass the coroutine counts the bundle downloads already in
 * flight and starts pending entries. It calls an entry's C# delegate or Lua function once that
 * entry finishes or times out, then removes it. isActivity and ReSetWWWRequest tie the coroutine's
 * life to the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using UnityEngine.Networking;

public class WWWRequest : CTools.Singleton<WWWRequest> {

    /// <summary>
    /// Receives the finished WWW, or null when the entry timed out, plus the param array given to
    /// the request method, unchanged.
    /// </summary>
    public delegate void WWWRequestDel (WWW www, object[] param);//ウェブリクエスト

    /// <summary>
    /// Same contract for UnityWebRequest entries: the request object on completion, null on
    /// timeout.
    /// </summary>
    public delegate void WebRequestDel (UnityWebRequest webRequest, object[] param);

    /// <summary>
    /// One queued request; the coroutine reads and updates these fields every frame until it
    /// removes the entry.
    /// </summary>
    public class WWWRequestInfo {

        public string path;
        /// <summary>
        /// Stays null until the coroutine starts the download; for bundle entries a non-null www is
        /// what counts the entry as in flight.
        /// </summary>
        public UnityEngine.WWW www;
        /// <summary>
        /// When set, the coroutine posts this form instead of sending a GET; only RequestPost sets
        /// it.
        /// </summary>
        public WWWForm form;
        //响应回调
        public object callBack;
        //是否优先加载
        public bool isPreloading;
        //请求开始时间
        public float startTime;
        //请求超时时间
        public float timeOut = -1;
        //新建的URequest类
        public UnityWebRequest unityWebRequest;
        /// <summary>
        /// The AsyncOperation returned by Send; its isDone marks the UnityWebRequest entry as
        /// complete.
        /// </summary>
        public AsyncOperation operation;
        /// <summary>
        /// Selects the UnityWebRequest branch of the coroutine; only RequestUnityWebRequest sets it
        /// true.
        /// </summary>
        public bool isUnityWebRequest;
        /// <summary>
        /// Used only when callBack is null; set by the LuaFunction overloads, and
        /// RemoveAllLuaRequest drops entries that have it.
        /// </summary>
        public LuaFunction luaCallBack;
        //请求的资源是否为assetBundle
        public bool isLoadBundle = false;
        //要请求的远程AssetBundle的版本标识
        public int version = 0;
        /// <summary>
        /// Handed back to the callback untouched so a caller can match the response to its own
        /// context.
        /// </summary>
        public object[] param;
    }

    /// <summary>
    /// True while the coroutine runs; each request method checks it to start the coroutine lazily,
    /// and ReSetWWWRequest clears it.
    /// </summary>
    private bool isActivity = false;

    //当前所有的http请求
    private List<WWWRequestInfo> allRequestList = new List<WWWRequestInfo>();

    /// <summary>
    /// 请求状态管理
    /// </summary>
    private IEnumerator WWWRequestIE () {
        // Runs until StopCoroutine is called; every pass ends with a wait, so one pass happens per
        // frame.
        while (true) {
            if (allRequestList.Count == 0) {
                yield return new WaitForEndOfFrame ();
                continue;
            }
            //正在加载的主要资源个数
            int count = 0;
            //正在加载的次要资源个数
            int pcount = 0;
            //还未开始下载的资源个数
            int currLoadCount = 0;
            // This first pass counts only bundle entries: in-flight normal ones go to count and
            // in-flight preloading ones to pcount, which limits how many new bundle downloads
            // start below.
            for (int i = 0; i < allRequestList.Count; i++) {
                if (!allRequestList[i].isLoadBundle) continue;
                if (allRequestList[i].www != null) {
                    if (allRequestList[i].isPreloading) {
                        pcount++;
                    } else {
                        count++;

                    }
                } else {
                    if (!allRequestList[i].isPreloading) {
                        currLoadCount++;
                    }
                }
            }
            // Walks backwards so RemoveAt(i) cannot shift entries that have not been visited yet.
            for (int i = allRequestList.Count - 1; i >= 0; i--) {
                // A callback may remove entries, so the index can pass the end and a finished entry is
                // removed as itself, not by its index.
                if (i >= allRequestList.Count) continue;
                WWWRequestInfo request = allRequestList[i];
                // Request methods reject empty urls, but path is a public field on the returned
                // info, so an emptied entry is dropped here without a callback.
                if (string.IsNullOrEmpty (allRequestList[i].path)) {
                    allRequestList.RemoveAt (i);
                    continue;
                }

                //New UnityRequest instance
                if (allRequestList[i].isUnityWebRequest) {
                    //New UnityRequest object
                    if (allRequestList[i].unityWebRequest == null) {
                        // UnityWebRequest.Get builds a GET request and Send starts it; startTime
                        // is the base for the timeout check.
                        allRequestList[i].unityWebRequest = UnityWebRequest.Get (allRequestList[i].path);
                        allRequestList[i].operation = allRequestList[i].unityWebRequest.Send ();
                        allRequestList[i].startTime = Time.time;
                    } else {
                        //http remote file success download.
                        if (allRequestList[i].operation.isDone) {
                            // A throwing callback is logged rather than rethrown, so it cannot end
                            // the coroutine, and the entry is still removed after the catch.
                            try {
                                if (allRequestList[i].callBack != null) {
                                    // callBack holds a WebRequestDel for this branch; any other
                                    // type makes the cast throw, and the catch logs it.
                                    WebRequestDel luaCallback = (WebRequestDel) allRequestList[i].callBack;
                                    if (luaCallback != null) {
                                        luaCallback (allRequestList[i].unityWebRequest, allRequestList[i].param);
                                    }
                                }
                            } catch (Exception err) {
                                Debug.LogError (err);
                            }
                            // Removed by reference because the callback may already have changed
                            // the list; the request object is left for the callback to use.
                            allRequestList.Remove (request);
                        }
                        //Remote request timeout.
                        else if (allRequestList[i].timeOut > 0 && (allRequestList[i].timeOut < (Time.time - allRequestList[i].startTime))) {
                            //请求超时
                            try {
                                // Reached only when timeOut is positive and the elapsed time
                                // exceeds it; e.g. timeOut 5, startTime 10: at Time.time 15.2
                                // elapsed is 5.2 > 5 and the entry times out, at 15.0 it keeps
                                // waiting.
                                if (allRequestList[i].callBack != null) {
                                    WebRequestDel luaCallback = (WebRequestDel) allRequestList[i].callBack;
                                    if (luaCallback != null) {
                                        CTools.Singleton<OutLog>.Instance.LogError ("url is time out. url is:" + allRequestList[i].unityWebRequest.url);
                                        // The callback gets null in place of the request, which is
                                        // how it tells a timeout from a response.
                                        luaCallback (null, allRequestList[i].param);
                                    }
                                }
                            } catch (Exception err) {
                                Debug.LogError (err);
                            }
                            allRequestList.Remove (request);
                            // Disposed only after removal, since the callback was given null and
                            // the queue no longer holds the entry.
                            request.unityWebRequest.Dispose ();
                        }
                    }

                } else {
                    //获取请求资源的类型是否为资源包
                    if (allRequestList[i].www == null) {
                        // Bundle downloads are throttled and untouched entries are retried next
                        // frame. A normal download starts while count <= 40, so up to 41 can run;
                        // preloading downloads start only while pcount < 2. The backward walk
                        // starts the newest entries first.
                        if (allRequestList[i].isLoadBundle) {
                            if (!allRequestList[i].isPreloading) {
                                if (count <= 40) {
                                    // LoadFromCacheOrDownload uses version: a cached bundle with
                                    // the same version is loaded from the cache instead of being
                                    // downloaded again.
                                    allRequestList[i].www = WWW.LoadFromCacheOrDownload (allRequestList[i].path, allRequestList[i].version);
                                    allRequestList[i].startTime = Time.time;
                                    count++;
                                }
                            } else {
                                if (pcount < 2) {
                                    allRequestList[i].www = WWW.LoadFromCacheOrDownload (allRequestList[i].path, allRequestList[i].version);
                                    allRequestList[i].startTime = Time.time;
                                    pcount++;
                                }
                            }
                        } else {
                            // Non-bundle WWW requests have no cap and start at once: a GET without
                            // a form, a POST with one.
                            if (allRequestList[i].form == null) {
                                allRequestList[i].www = new WWW (allRequestList[i].path);
                            } else {
                                allRequestList[i].www = new WWW (allRequestList[i].path, allRequestList[i].form);
                            }
                            allRequestList[i].startTime = Time.time;
                        }
                    }
                    //http远程文件已下载成功
                    else if (allRequestList[i].www.isDone) {
                        //回调Lua http请求完成
                        try {
                            // A C# delegate takes precedence; the Lua function is used only when
                            // no delegate was given.
                            if (allRequestList[i].callBack != null) {
                                WWWRequestDel luaCallback = (WWWRequestDel) allRequestList[i].callBack;
                                if (luaCallback != null) {
                                    luaCallback (allRequestList[i].www, allRequestList[i].param);
                                }
                            } else if (allRequestList[i].luaCallBack != null) {
                                LuaFunction luaCallback = allRequestList[i].luaCallBack;
                                if (luaCallback != null) {
                                    // Logs the whole response text as a warning before the Lua
                                    // function runs.
                                    CTools.Singleton<OutLog>.Instance.LogWarning (allRequestList[i].www.text);
                                    // Passes the WWW and the param array to Lua as two arguments.
                                    luaCallback.Call<WWW, object[]> (allRequestList[i].www, allRequestList[i].param);
                                }
                            }
                        } catch (Exception err) {
                            Debug.LogError (err);
                        }
                        // The WWW is not disposed on success, so the callback may keep using it.
                        allRequestList.Remove (request);
                    }
                    //http远程请求超时
                    else if (allRequestList[i].timeOut > 0 && (allRequestList[i].timeOut < (Time.time - allRequestList[i].startTime))) {
                        //回调Lua http请求超时
                        try {
                            if (allRequestList[i].callBack != null) {
                                WWWRequestDel luaCallback = (WWWRequestDel) allRequestList[i].callBack;
                                if (luaCallback != null) {
                                    // null stands for a timeout, as in the UnityWebRequest branch.
                                    luaCallback (null, allRequestList[i].param);
                                }
                            } else if (allRequestList[i].luaCallBack != null) {
                                LuaFunction luaCallback = allRequestList[i].luaCallBack;
                                if (luaCallback != null) {
                                    luaCallback.Call<WWW, object[]> (null, allRequestList[i].param);
                                }
                            }
                        } catch (Exception err) {
                            Debug.LogError (err);
                        }
                        allRequestList.Remove (request);
                        request.www.Dispose ();
                    }
                }
            }
            // Waits for the end of the frame so downloads progress before the next pass.
            yield return new WaitForEndOfFrame ();
        }
    }

    /// <summary>
    /// 重置所有请求
    /// </summary>
    private void ReSetWWWRequest () {
        // Pending entries are dropped without any callback being called.
        allRequestList.Clear ();
        // Stops the coroutine by name, so it must be started by the same name string, as Request
        // does; the next request starts it again.
        StopCoroutine ("WWWRequestIE");
        // Cleared so the next request method call starts the coroutine again.
        isActivity = false;
    }
    /// <summary>
    /// 初始化WWW请求
    /// </summary>
    public void InitWWWRequest () {
        // Calling this from outside drops every queued request and stops processing until the next
        // request method call.
        ReSetWWWRequest ();
    }

    /// <summary>
    /// 发起WebRequest
    /// </summary>
    public WWWRequestInfo Request (string url, WWWRequestDel callBack, params object[] param) {
        // Returns null without queueing anything when the url is empty or there is no callback.
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }

        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        // isPreloading is read by the coroutine only for bundle entries, so it has no effect on
        // this plain request.
        info.isPreloading = false;
        info.param = param;
        info.callBack = callBack;
        info.luaCallBack = null;
        allRequestList.Add (info);
        return info;
    }

    /// <summary>
    /// The isPreloading argument is stored, but isLoadBundle stays false, so the coroutine still
    /// sends this as a plain WWW without throttling.
    /// </summary>
    public WWWRequestInfo Request (string url, WWWRequestDel callBack, bool isPreloading, params object[] param) {
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }

        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        info.isPreloading = isPreloading;
        info.param = param;
        info.callBack = callBack;
        info.luaCallBack = null;
        allRequestList.Add (info);
        return info;
    }

    /// <summary>
    /// Marks the entry as a bundle so it goes through the cache, the version check and the 41 / 2
    /// start limits in the coroutine.
    /// </summary>
    public WWWRequestInfo RequestBundle (string url, WWWRequestDel callBack, int version, bool isPreloading, params object[] param) {
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }
        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        info.isPreloading = isPreloading;
        info.version = version;
        info.param = param;
        info.isLoadBundle = true;
        info.callBack = callBack;
        info.isUnityWebRequest = false;
        info.luaCallBack = null;
        allRequestList.Add (info);
        return info;
    }

    /// <summary>
    /// timeOut is in seconds, measured against Time.time; the default -1, or 0, means the entry
    /// never times out.
    /// </summary>
    public WWWRequestInfo RequestUnityWebRequest (string url, WebRequestDel callBack, bool isPreloading, float timeOut = -1, params object[] param) {
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }

        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        info.isPreloading = isPreloading;
        info.param = param;
        info.timeOut = timeOut;
        info.callBack = callBack;
        info.isUnityWebRequest = true;
        info.luaCallBack = null;
        allRequestList.Add (info);
        return info;
    }

    /// <summary>
    /// 发起WebRequest
    /// </summary>
    public WWWRequestInfo Request (string url, LuaFunction callBack, params object[] param) {
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }

        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        info.param = param;
        info.callBack = null;
        info.luaCallBack = callBack;
        allRequestList.Add (info);
        return info;
    }

    //发起http请求
    public WWWRequestInfo RequestPost (string url, Dictionary<string, string> formDic, Dictionary<string, Byte[]> BinaryDic, LuaFunction callBack, params object[] param) {
        if (string.IsNullOrEmpty (url) || callBack == null) {
            return null;
        }

        if (!isActivity) {
            InitWWWRequest ();
            StartCoroutine ("WWWRequestIE");
            isActivity = true;
        }

        WWWRequestInfo info = new WWWRequestInfo ();
        info.path = url;
        info.param = param;
        info.callBack = null;
        info.luaCallBack = callBack;

        // The form is always created, so this request is posted even when both dictionaries are
        // null or empty.
        info.form = new WWWForm ();
        if (formDic != null) {
            // Each string pair becomes a form field; a repeated key cannot occur because
            // dictionary keys are unique.
            foreach (KeyValuePair<string, string> keys in formDic) {
                info.form.AddField (keys.Key, keys.Value);
            }
        }
        if (BinaryDic != null) {
            foreach (KeyValuePair<string, byte[]> keys in BinaryDic) {
                // Byte arrays are added as binary parts under their dictionary keys.
                info.form.AddBinaryData (keys.Key, keys.Value);
            }
        }
        allRequestList.Add (info);
        return info;
    }

    /// <summary>
    /// 移除所有的Lua请求
    /// </summary>
    public void RemoveAllLuaRequest () {
        lock (allRequestList) {
            // Removes every entry that has a Lua function, whether or not it has started, and
            // calls none of them.
            for (int i = allRequestList.Count - 1; i >= 0; i--) {
                if (allRequestList[i].luaCallBack != null) {
                    allRequestList.RemoveAt (i);
                    continue;
                }
            }
        }
    }
}
