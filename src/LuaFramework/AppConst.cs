using LuaFramework.ResHotUpdate;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// 常量配置
    /// </summary>
    public class AppConst
    {
        public const bool UpdateMode =
#if USE_UNITY_FILE
      false
#else
      false
#endif
;                                            //  更新模式-默认关
        public const bool LuaBundleMode =
#if USE_UNITY_FILE
    false
#else
    true
#endif
;                                               // Lua代码已压到AssetBundle,直接从里面读即可



        public static bool LuaByteMode = false;                       //Lua字节码模式-默认关闭

        public static int DebugPort = 0;
        public const int TimerInterval = 1;
        public const int GameFrameRate = 30;                        //  游戏帧频

        public const string AppName = "LuaFramework";               //  应用程序名称
        public const string LuaTempDir = "Lua/";                    //  临时目录
        public const string AppPrefix = AppName + "_";              //  应用程序前缀

        public const string ExtName = ".unity3d";                   //  素材扩展名
        public const string WebUrl = "http://localhost:6688/";      //  测试更新地址

        public const string AssetDir = "StreamingAssets";           //素材目录
        public const string AssetDir_win = "StreamingAssets_win";           //素材目录
        public const string AssetDir_andorid = "StreamingAssets_android";           //素材目录
        public const string AssetDir_ios = "StreamingAssets_ios";           //素材目录

        public static int SocketPort = 0;                            //Socket服务器端口
        public static string SocketAddress = string.Empty;          //Socket服务器地址, 测试期间使用配置的ip

        public const string PrefabPath = "Resources/Prefab/";              //预制件路径

        public const string SoundPath = "Sounds/";                   //声音资源路径

        public const string TexturePath = "Prefab/UI/Textures/"; //texture路径 动态加载资源地址
        public const string TexArtPath = "ResArt/2d/UI/Texture/"; //美术运行时资源根目录


        public const string TexPrefabPath = "UI/Textures/"; //resources目录的texture路径  动态加载资源地址


        public const string AudioPrefabPath = "Resources/Sounds/"; //资源管理系统中Prefab中的音频路径

        public static int Language = 1; //默认设置为英文    语言类型

        public AppConst() {

        }

        public static string FrameworkRoot {
            get {
                return Application.dataPath + "/" + AppName;
            }
        }


        public static string[] defaultDomainNameArr = {
            "www.site01.example",//0
            "www.site02.example",//1
            "www.site03.example",//2
            "www.site04.example",//3
            "www.site05.example",//4
            "www.site06.example",//5
            "www.site07.example",//6
            "www.site08.example",//7
            "www.site09.example",//8
            "www.site10.example",//9
            "www.site11.example",//10
            "www.site12.example",//11
            "www.site13.example",//12
            "www.site14.example",//13
            "www.site15.example",//14
            "www.site16.example",//15
            "www.site17.example",//16
            "www.site18.example",//17
            "www.site19.example",//18
            "www.site20.example",//19
        };

        // 如果AssetConfig下没有hotHost 则在这里随机域名
        public static string[] defaultHotDomain =
        {
            "hot01.update.example",//0
            "hot02.update.example",//1
            "hot03.update.example",//2
            "hot04.update.example",//3
            "hot05.update.example",//4
            "hot06.update.example",//5
            "hot07.update.example",//6
            "hot08.update.example",//7
            "hot09.update.example",//8
            "hot10.update.example",//9
            "hot11.update.example",//10
            "hot12.update.example",//11
            "hot13.update.example",//12
            "hot14.update.example",//13
            "hot15.update.example",//14
            "hot16.update.example",//15
            "hot17.update.example",//16
            "hot18.update.example",//17
            "hot19.update.example",//18
            "hot20.update.example",//19
        };

        public static string GetHotHost() {
            if (AssetConfigHandle.RunModeConfig != null && !string.IsNullOrEmpty(AssetConfigHandle.RunModeConfig.hotHost)) {
                return AssetConfigHandle.RunModeConfig.hotHost;
            } else {
                string domain = AppConst.defaultHotDomain[Random.Range(0, AppConst.defaultHotDomain.Length)];
                return domain;
            }
        }

        public static int GetHotPort() {
            if (AssetConfigHandle.RunModeConfig != null && AssetConfigHandle.RunModeConfig.hotPort > 0) {
                return AssetConfigHandle.RunModeConfig.hotPort;
            } else {
                return 91;
            }
        }

        //端口
        public static int accountPort = 81;
        public static int patchPort = 82;
        public static int supportPort = 83;
        public static int pushPort = 84;
        public static int mailPort = 85;
        public static int rankPort = 86;
        public static int paymentPort = 87;
        public static int gamePort = 10000;

        //检查ipv6
        public static bool checkIpv6 = true;

        // 渠道号
        public static string publisher_code = "1007";

        // 中国下载服务器ip
        public static string cnCountryDownloadIp = "203.0.113.10";
        // 当前使用ip
        public static string currIp = string.Empty;
        public static string currDomain = string.Empty;

        public static string android_download_build = "patch_android_release";
        public static string ios_download_build = "patch_ios_release";
        public static string android_debug_download_build = "patch_android_debug";
        public static string ios_debug_download_build = "patch_ios_debug";

        public static string aliDownloadIp = "203.0.113.11";
        public static string amzDownloadIp = "203.0.113.12";       // S3

        public static bool ConsumePurchaseOpen = true;
    }
}
