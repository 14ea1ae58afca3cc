using UnityEngine;

/// <summary>
/// Where the asset version list, the asset file list and the run mode config live: app files under
/// streaming assets, local ones under the persistent folder, remote ones under HOTSERVERURL.
/// </summary>
public static class Env
{
    public static string AppAssetVersionPath { get { return Application.streamingAssetsPath + "/" + Global.AssetVersionFileName; } }
    public static string LocalAssetVersionPath { get { return Application.persistentDataPath + "/" + Global.AssetVersionFileName; } }
    public static string RemoteAssetVersionPath { get { return RemotePath(Global.AssetVersionFileName); } }

    public static string AppAssetListPath { get { return Application.streamingAssetsPath + "/" + Global.AssetListFileName; } }
    public static string LocalAssetListPath { get { return Application.persistentDataPath + "/" + Global.AssetListFileName; } }
    public static string RemoteAssetListPath { get { return RemotePath(Global.AssetListFileName); } }

    public static string AppRunModeConfigPath { get { return Application.streamingAssetsPath + "/" + Global.RunModeConfigName; } }
    public static string LocalRunModeConfigPath { get { return Application.persistentDataPath + "/" + Global.RunModeConfigName; } }

    static string RemotePath(string fileName)
    {
        return UnitySetting.GetString(Global.UNITY_KEY_HOTSERVERURL).TrimEnd('/') + "/" + fileName;
    }
}
