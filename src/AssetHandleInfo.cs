/*
 * Loads and caches three copies each of the per-game version table and the per-game asset file
 * list: one bundled with the app and read through WWW, one saved on local disk and read
 * synchronously, and one fetched from the server with UnityWebRequest. Every loader returns at
 * once when its static property is already set, so the first successful load is kept for the rest
 * of the run, and a property stays null when its read fails. The Set methods change the local
 * copies and rewrite the whole local JSON file. The Get methods search the cached arrays by game
 * name or id. A run-mode config is loaded the same way, falling back from a local file to a
 * bundled file to defaults.
 */
using System.Collections;
using UnityEngine;
using System;
using System.IO;
using UnityEngine.Networking;

public sealed class AssetConfigHandle
{
    #region Property
    public static AssetFileRoot LocalFileRoot { get; private set; }

    public static AssetFileRoot RemoteFileRoot { get; private set; }

    public static AssetFileRoot AppFileRoot { get; private set; }

    /// <summary>
    /// Each version table holds entries per game; the getters below return the first entry whose
    /// gameName or id matches.
    /// </summary>
    public static AssetGameVersions LocalVersion { get; private set; } 

    public static AssetGameVersions RemoteVersion { get; private set; }

    public static AssetGameVersions AppVersion { get; private set; } 
    #endregion

    #region init
    /// <summary>
    /// Coroutine that yields until the bundled version file is read. The callback runs only on
    /// success or when the table is already cached; on a read error AppVersion stays null, so a
    /// later call tries again.
    /// </summary>
    public static IEnumerator ReadAPPVersion(Action call = null)
    {
        if (AppVersion != null)
        {
            if (call != null) call();
            yield break;
        }

        var www = new WWW(UtilSet.GetWWWPath(Env.AppAssetVersionPath));
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            AppVersion = JsonUtility.FromJson<AssetGameVersions>(www.text);
            if (call != null) call();
        }
        www.Dispose();
    }

    /// <summary>
    /// Synchronous; if the file does not exist LocalVersion stays null, and the setters and getters
    /// below call this lazily before they use it.
    /// </summary>
    public static void ReadLocalVersion()
    {      
        if (LocalVersion != null) return;

        if (File.Exists(Env.LocalAssetVersionPath))
        {
            string content = File.ReadAllText(Env.LocalAssetVersionPath);
            LocalVersion = JsonUtility.FromJson<AssetGameVersions>(content);
        }
    }

    /// <summary>
    /// Same caching and callback rule as ReadAPPVersion, but a failed request is also reported
    /// under ReadRemoteVersionFail with its error text, or with an empty string when there is none.
    /// </summary>
    public static IEnumerator ReadRemoteVersion(Action call = null)
    {
        if (RemoteVersion != null)
        {
            if (call != null) call();
            yield break;
        }
        UnityWebRequest request = UnityWebRequest.Get(Env.RemoteAssetVersionPath);
        yield return request.Send();
        if (request.isDone && !request.isNetworkError && !request.isHttpError)
        {
            RemoteVersion = JsonUtility.FromJson<AssetGameVersions>(request.downloadHandler.text);
            // The request is disposed before the callback runs, on both the success and failure
            // paths.
            request.Dispose();
            if (call != null) call();
            yield break;
        }
        ReportManager.Report("ReadRemoteVersionFail", string.IsNullOrEmpty(request.error) ? string.Empty : request.error);
        request.Dispose();
    }

    public static IEnumerator ReadAppFileList(Action call=null)
    {
        if (AppFileRoot != null)
        {
            if (call != null) call();
            yield break;
        }
        
        var www = new WWW(UtilSet.GetWWWPath(Env.AppAssetListPath));
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
           AppFileRoot = JsonUtility.FromJson<AssetFileRoot>(www.text);
            if (call != null) call();
        }
        www.Dispose();
    }

    public static void ReadLocalFileList()
    {
        if (LocalFileRoot!=null) return;

        if (File.Exists(Env.LocalAssetListPath))
        {
            string content = File.ReadAllText(Env.LocalAssetListPath);
            LocalFileRoot = JsonUtility.FromJson<AssetFileRoot>(content);
        }
    }

    /// <summary>
    /// Failures are both logged as errors and reported, and the callback is not invoked on failure.
    /// </summary>
    public static IEnumerator ReadRemoteFileList(Action call = null)
    {
        if (RemoteFileRoot != null)
        {
            if (call != null) call();
            yield break;
        }
        // An empty HOTSERVERURL setting counts as nothing to fetch: the callback runs and
        // RemoteFileRoot stays null, so GetRemoteFileList then returns null for every game.
        if (string.IsNullOrEmpty(UnitySetting.GetString("HOTSERVERURL")))
        {
           if (call != null) call();
            yield break;
        }
        UnityWebRequest request = UnityWebRequest.Get(Env.RemoteAssetListPath);
        yield return request.Send();
        if (request.isDone && !request.isNetworkError && !request.isHttpError)
        {
            RemoteFileRoot = JsonUtility.FromJson<AssetFileRoot>(request.downloadHandler.text);
            request.Dispose();
            if (call != null) call();
            yield break;
        }
        UnityEngine.Debug.LogError(request.error);
        ReportManager.Report("ReadRemoteFileListFail", string.IsNullOrEmpty(request.error) ? string.Empty : request.error);
        request.Dispose();
    }
    #endregion

    #region Save
    /// <summary>
    /// Upserts one game's version in the local table and writes the whole table back. Example: with
    /// entries {a,1},{b,2}, SetLocalVersion("b","3") finds index 1 and sets version 3;
    /// SetLocalVersion("a","") removes index 0, leaving {b,3}; SetLocalVersion("c","1") appends
    /// {c,1}.
    /// </summary>
    public static void SetLocalVersion(string gameName, string version)
    {
        // Loads from disk first so that an existing file is extended rather than replaced by a
        // one-entry table.
        if (LocalVersion == null) ReadLocalVersion();

        if (LocalVersion != null)
        {
            int index = Array.FindIndex(LocalVersion.assetGameVersions, (v) => { return v.gameName == gameName; });
            if (index > -1)
            {
                if (string.IsNullOrEmpty(version))
                {
                    // Arr takes the array by ref, so the field may end up referencing a different
                    // array.
                    Arr.Splice(ref LocalVersion.assetGameVersions, index, 1);
                }
                else
                {
                    LocalVersion.assetGameVersions[index].version = version;
                }
            }
            else
            {
                Arr.Push(ref LocalVersion.assetGameVersions, new AssetGameVersion(gameName, version));
            }
        }
        else
        {
            // No local file yet, so the table starts with just this game.
            LocalVersion = new AssetGameVersions();
            LocalVersion.assetGameVersions = new AssetGameVersion[1];
            LocalVersion.assetGameVersions[0] = new AssetGameVersion(gameName, version);
        }

        // The full table is serialized on every call, so each change costs a whole-file rewrite.
        var content = JsonUtility.ToJson(LocalVersion);

        FileUtil.CoverFile(Env.LocalAssetVersionPath,content);       

    }

    /// <summary>
    /// Replaces the whole node that has the same gameName, or appends it; individual file entries
    /// inside the node are not merged.
    /// </summary>
    public static void SetLocalAssetFileList(AssetFileNode fileNode)
    {
        if (LocalFileRoot == null)
            ReadLocalFileList();

        if (LocalFileRoot != null)
        {
            int index = Array.FindIndex(LocalFileRoot.assetNodes, (v) => { return v.gameName == fileNode.gameName; });
            if (index > -1)
            {
                LocalFileRoot.assetNodes[index] = fileNode;
            }
            else
            {
                Arr.Push(ref LocalFileRoot.assetNodes, fileNode);
            }
        }
        else
        {
            LocalFileRoot = new AssetFileRoot();
            LocalFileRoot.assetNodes = new AssetFileNode[1];
            LocalFileRoot.assetNodes[0] = fileNode;
        }

        var content = JsonUtility.ToJson(LocalFileRoot);
    
        FileUtil.CoverFile(Env.LocalAssetListPath, content);
        
    }
    #endregion

    #region GetAsset

    /// <summary>
    /// Reads only the cache and returns null until ReadAPPVersion has completed successfully.
    /// </summary>
    public static AssetGameVersion GetAPPVersionInfo(string gameName)
    {
        if (AppVersion == null || AppVersion.assetGameVersions == null) return null;

        return Array.Find(AppVersion.assetGameVersions, (v) => { return v.gameName == gameName; });
    }

    public static AssetGameVersion GetAppVersionById(string id)
    {
        if (AppVersion == null || AppVersion.assetGameVersions == null) return null;

        return Array.Find(AppVersion.assetGameVersions, (v) => { return v.id == id; });
    }

    public static AssetGameVersion GetLocalVersionInfo(string gameName)
    {
        if(LocalVersion==null)
                  ReadLocalVersion();

        if (LocalVersion == null || LocalVersion.assetGameVersions == null) return null;

        return Array.Find(LocalVersion.assetGameVersions, (v) => { return v.gameName == gameName; });
    }

    /// <summary>
    /// Same search, but over any table passed in rather than one held here.
    /// </summary>
    public static AssetGameVersion GetGameVersion(AssetGameVersions gameVersions, string gameName)
    {
        if (gameVersions == null || gameVersions.assetGameVersions == null) return null;

        return Array.Find(gameVersions.assetGameVersions, (v) => { return v.gameName == gameName; });
    }

    /// <summary>
    /// Prefers the version saved on disk and falls back to the bundled one: a game updated locally
    /// to 1.2 over a bundled 1.0 reports 1.2, while a game never updated reports 1.0.
    /// </summary>
    public static AssetGameVersion GetRuntimeVersionInfo(string gameName)
    {
        var info = GetLocalVersionInfo(gameName);

        if (info == null) info = GetAPPVersionInfo(gameName);

        return info;

    }

    public static AssetGameVersion GetRemoteVersion(string gameName)
    {
        if (RemoteVersion == null || RemoteVersion.assetGameVersions == null) return null;
        return Array.Find(RemoteVersion.assetGameVersions, (v) => { return v.gameName == gameName; });
    }

    public static AssetGameVersion GetRemoteVersionById(string id)
    {
        if (RemoteVersion == null || RemoteVersion.assetGameVersions == null) return null;
        return Array.Find(RemoteVersion.assetGameVersions, (v) => { return v.id == id; });
    }

    public static AssetFileNode GetAppFileList(string gameName)
    {
        if (AppFileRoot == null || AppFileRoot.assetNodes == null) return null;

        return Array.Find(AppFileRoot.assetNodes, (v) => { return v.gameName == gameName; });

    }

    public static AssetFileNode GetRemoteFileList(string gameName)
    {
        if (RemoteFileRoot == null || RemoteFileRoot.assetNodes == null) return null;

        return Array.Find(RemoteFileRoot.assetNodes, (v) => { return v.gameName == gameName; });
    }

    /// <summary>
    /// Loads the local list lazily, in the same way as GetLocalVersionInfo.
    /// </summary>
    public static AssetFileNode GetLoaclFileList(string gameName)
    {
        if(LocalFileRoot==null)
                  ReadLocalFileList();

        if (LocalFileRoot == null || LocalFileRoot.assetNodes == null) return null;

        return Array.Find(LocalFileRoot.assetNodes, (v) => { return v.gameName == gameName; });
    }

    /// <summary>
    /// Exact match on fileName within one game's node; returns null for a null node or file array.
    /// </summary>
    public static AssetFileInfo GetAssetFileInfo(AssetFileNode node, string fileName)
    {
        if (node == null || node.assetFiles == null) return null;

        return Array.Find(node.assetFiles, (v) => { return v.fileName == fileName; });
    }
    #endregion

    /// <summary>
    /// In the editor the id is looked up in the bundled table and elsewhere in the remote one,
    /// which must already have been loaded by ReadRemoteVersion or the result is null.
    /// </summary>
    public static string GetGameNameById(string id)
    {
        AssetGameVersion info;
        if (Global.IS_EDITOR)
            info = GetAppVersionById(id);
        else
            info = GetRemoteVersionById(id);

        if (info == null) return null;

        return info.gameName;
    }


    #region RunMode

    public static RunModeConfig RunModeConfig { get; private set; }

    /// <summary>
    /// Fallback order is the config file on local disk, then the bundled config, then defaults
    /// built from Global. The callback runs on every path, including the defaults.
    /// </summary>
    public static IEnumerator ReadRunModeConfig(Action call = null)
    {
        if (RunModeConfig != null)
        {
            if (call != null) call();
            yield break;
        }
        
        if (File.Exists(Env.LocalRunModeConfigPath))
        {
            var content = File.ReadAllText(Env.LocalRunModeConfigPath);
            RunModeConfig = JsonUtility.FromJson<RunModeConfig>(content);
            if (call != null) call();
            yield break;
        }

        WWW www = new WWW(UtilSet.GetWWWPath(Env.AppRunModeConfigPath));
        yield return www;
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            RunModeConfig = JsonUtility.FromJson<RunModeConfig>(www.text);
            www.Dispose();
            if (call != null) call();
            yield break;
        }
        www.Dispose();

        // Neither file could be read, so defaults are built; debugConsole, the bundle flags and
        // the hot host and port stay at their zero values.
        RunModeConfig = new RunModeConfig();
        RunModeConfig.channel = Global.channel;
        RunModeConfig.runTest = Global.IS_EDITOR;
        RunModeConfig.autoLogin = Global.autoLogin;
        
        if (call != null) call();
    }

    #endregion
}
/// <summary>
/// JsonUtility needs Serializable to handle these classes inside arrays and other fields, and it
/// maps public field names directly to JSON keys, so renaming a field breaks files already saved.
/// </summary>
[Serializable]
public class AssetFileInfo
{
    public string fileName;
    public string md5;
    public ulong size;
}
/// <summary>
/// One game's file list; gameName is the key that the lookups above match on.
/// </summary>
[Serializable]
public class AssetFileNode
{ 
    public string gameName;
    public AssetFileInfo[] assetFiles;
}
[Serializable]
public class AssetFileRoot
{
    public AssetFileNode[] assetNodes;
}

[Serializable]
public class AssetGameVersions
{
    public AssetGameVersion[] assetGameVersions;
}

/// <summary>
/// A game's entry in a version table; isSplit and id come only from loaded JSON, since the
/// two-argument constructor sets only the name and version.
/// </summary>
[Serializable]
public class AssetGameVersion
{
    public string gameName;
    public string version;
    public bool isSplit;
    public string id;

    public AssetGameVersion()
    { 
    }
    public AssetGameVersion(string gameName, string version)
    {
        this.gameName = gameName;
        this.version = version;
    }
}

[Serializable]
public class AssetGameRoot
{

    /// <summary>
    /// 请求结果；result=0，成功
    /// </summary>
    public int result;
    /// <summary>
    /// 资源更新cdn地址; 以"/"分割组合地址
    /// </summary>
    public string cdnUrl;

    /// <summary>
    /// 新包下载地址
    /// </summary>
    public string appUrl;

    /// <summary>
    /// 新包下载描述
    /// </summary>
    public string forceUpdateMsg;

    /// <summary>
    /// 主游戏名
    /// </summary>
    public string mainGameName;

    public int updateType;

    public string host;

    public int port;

    public string version_id;

}

[Serializable]
public class AssetGameInfo
{
    /// <summary>
    /// 游戏名
    /// </summary>
    public string gameName;

    /// <summary>
    /// 简写
    /// </summary>
    public string gameNick;
    /// <summary>
    /// 更新类型；0代表不检查更新，1代表资源热更新 ，2代表客户端整包更新，3客服端整包+资源热更
    /// 4代表应用商店更新 且不卸载更新
    /// 5代表应用商店更新 卸载更新，国企扫描申请接口，作为备用
    /// </summary>
    public int updateType;

}

[Serializable]
public class CTSGameInfo
{
    /// <summary>
    /// 渠道/游戏ID
    /// </summary>
    public string channelID;

    /// <summary>
    /// 操作系统
    /// </summary>
    public string platform;

    /// <summary>
    /// 客户端大版本
    /// </summary>
    public string version;

    /// <summary>
    /// 客户端小版本号
    /// </summary>
    public string resVersion;
}

#region RunMode

[Serializable]
public class RunModeConfig
{
    public string channel;

    public bool autoLogin;

    public bool runTest;

    public bool debugConsole;

    public bool luaBundleMode;

    public bool isBundleMode;

    public string hotHost;

    public int hotPort;
}
#endregion
