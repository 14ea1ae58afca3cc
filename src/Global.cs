using UnityEngine;

/// <summary>
/// Game-wide settings that Lua reads and writes through GlobalWrap, and the fixed file names and
/// keys whose values its getters show.
/// </summary>
public class Global
{
    public const string BundleExtName = ".unity3d";
    public const string MainGameName = "mainshell";
    public const string AssetVersionFileName = "assetVersion.txt";
    public const string AssetListFileName = "assetList.txt";
    public const string RunModeConfigName = "runmodeconfig.txt";
    public const string AssetUpdateVesionName = "updataversion.txt";
    public const string UNITY_KEY_HOTSERVERURL = "HOTSERVERURL";
    public const int NET_TIME_OUT = 8;
    public const float LOADING_SHOW_TIME = 1.5f;

    public static string ASSET_BASE_PATH;
    public static bool LuaBundleMode;
    public static bool UNITY_IPHONE;
    public static bool UNITY_ANDROID;
    public static bool IS_EDITOR;
    public static bool IS_INITLUA;
    public static string version;
    public static string channel;
    public static bool autoLogin;
    public static string playerid;
    public static string package;
    public static bool IS_USEBUNDLES;
    public static AssetBundle luaCodeBundel;
}
