/*
 * Static wrapper over XAsset for loading and unloading assets by path. Synchronous loads return
 * the asset directly. Asynchronous loads run as coroutines on the ThreadManager singleton and pass
 * the result to a C# delegate or a Lua function, each called once.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using System.Ext;
using Common;
using CTools;
using CManager;
using MulDLL;

//资源管理器
public class ResourcesManager
{
    static readonly Dictionary<Type, string> extensionDict = new Dictionary<Type, string>
    {
        { typeof(Object),".prefab"},
        { typeof(GameObject),".prefab"},
        { typeof(TextAsset),".txt"},
        { typeof(Material), ".mat"},
        { typeof(Shader), ".shader"},
        { typeof(AudioClip), ".mp3"},
        { typeof(Texture2D), ".png"}
    };

    /// <summary>
    /// 初始化资源管理器
    /// </summary>
    public static void Initalize()
    {
        XAsset.Utility.ActiveBundleMode = Global.IS_USEBUNDLES;
        XAsset.Assets.Initialize();
    }
    public static Object Load(string path)
    {
        return Load(path, typeof(object));
    }
    public static Object Load(string path, Type type)
    {
        return XAsset.Assets.Load(path, type).asset;
    }
    public static void UnloadAsset(string path)
    {
        XAsset.Assets.Unload(path);
    }
    public static void ForceUnloadBundle(string path)
    {
        XAsset.Bundles.ForceUnload(path);
    }
    public static void LoadAsync(string path, LuaFunction callback, object[] args)
    {
        // The Lua function is disposed right after its single call, so it cannot be called again
        // for another load.
        Singleton<ThreadManager>.Instance.StartCoroutine(LoadInternalAssetAsync(path, typeof(object),
             (obj, arglist) =>
             {
                 callback.Call<Object, object[]>(obj, arglist);
                 callback.Dispose();
                 callback = null;
             }, args));
    }
    public static void LoadAssetAsync(string path, Action<Object, object[]> callback)
    {
        Singleton<ThreadManager>.Instance.StartCoroutine(LoadInternalAssetAsync(path, typeof(object), callback));
    }
    public static void LoadAssetAsyncByGroup(string[] paths, LuaFunction callback)
    {
        Singleton<ThreadManager>.Instance.StartCoroutine(LoadAssetAsyncByGroup(paths, typeof(UnityEngine.Object),
             (list) =>
             {
                 // A null Lua function is tolerated; the loads still run, but no result is
                 // delivered.
                 if (callback != null)
                 {
                     callback.Call<List<UnityEngine.Object>>(list);
                     callback.Dispose();
                     callback = null;
                 }
             }
             )
            );
    }
    public static IEnumerator LoadAssetAsyncByGroup(string[] paths, Type type, Action<List<UnityEngine.Object>> callback)
    {
        // Results stay aligned with paths: a null or empty path adds a null slot, so result i
        // belongs to paths[i]. Example: paths a, empty, b give asset a, null, asset b.
        List<UnityEngine.Object> resulutObjects = new List<UnityEngine.Object>();
        for (int i = 0; i < paths.Length; i++)
        {
            string path = paths[i];
            if (string.IsNullOrEmpty(path))
            {
                resulutObjects.Add(null);
            }
            else
            {
                // Paths load one after another; each load is awaited before the next starts.
                XAsset.Asset asset = XAsset.Assets.LoadAsync(path, type);
                yield return asset;
                resulutObjects.Add(asset.asset);
            }
            // The end-of-frame wait follows every path, empty ones included, so three paths span
            // at least three frames.
            yield return new WaitForEndOfFrame();//降低一帧加载量保障帧数稳定
        }
        if (callback != null)
        {
            callback(resulutObjects);
            callback = null;
        }
    }
    [NoToLuaAttribute]
    public static void LoadAssetAsync<T>(string path, Action<UnityEngine.Object, object[]> callback, params object[] param) where T : UnityEngine.Object
    {
        Singleton<ThreadManager>.Instance.StartCoroutine(LoadInternalAssetAsync(path, typeof(T), callback, param));
    }
    [NoToLuaAttribute]
    public static void LoadAssetAsync(string path, Type type, Action<UnityEngine.Object, object[]> callback, params object[] param)
    {
        Singleton<ThreadManager>.Instance.StartCoroutine(LoadInternalAssetAsync(path, type, callback, param));
    }
    [NoToLuaAttribute]
    static IEnumerator LoadInternalAssetAsync(string path, Type type, Action<UnityEngine.Object, object[]> callback, params object[] param)
    {
        // When XAsset returns no Asset object, the coroutine ends without calling the callback, so
        // callers cannot count on it arriving.
        XAsset.Asset asset = XAsset.Assets.LoadAsync(path, type);
        if (asset != null)
        {
            yield return asset;
            if (callback != null)
            {
                callback(asset.asset, param);
                callback = null;
            }
        }
    }
}
