/*
 * Tests how the Lua start-up path runs a Main script and how values, records, enums and errors
 * cross the C#/Lua bridge. Each test holds a TestEnv in a using block and usually gets its
 * LuaState from env.Start, which takes the script source. Lua globals are read back through the
 * LuaState indexer; Lua integers arrive as long, so asserts compare with 1L rather than 1. Some
 * tests change static C# state, such as Global fields, the UI path pool or AppConst, and put it
 * back in finally blocks so later tests begin from defaults.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CManager;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LuaStartTests
    {
        /// <summary>
        /// Main counts its own runs and stores the GameManager singleton it saw, so the test can
        /// check that start-up runs it exactly once and that Lua and C# share one instance.
        /// </summary>
        [Fact]
        public void StartRunsMainOnceAndReportsErrors()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = env.Start("calls = 0 function Main() calls = calls + 1 gm = GameManager.Instance gm:InitGameManager() end");
                // Main has already called InitGameManager once; a second call from C# plus three
                // frames must still leave calls at 1, so neither init nor frames run Main again.
                GameManager.Instance.InitGameManager();
                Engine.Frames(3);
                Assert.Equal(1L, lua["calls"]);
                Assert.Same(GameManager.Instance, lua["gm"]);

                // The engine is reset so the second start begins without the first one's frame
                // state.
                Engine.Reset();
                var errors = new List<string>();
                // Only Error and Exception entries are kept, so ordinary start-up log lines do not
                // count as failures.
                Application.LogCallback log = (text, trace, type) => { if (type == LogType.Exception || type == LogType.Error) errors.Add(text); };
                Application.logMessageReceived += log;
                // A Lua error inside Main is expected to be logged rather than thrown; the finally
                // unhooks the handler even if Start throws, so it cannot collect messages from
                // later tests.
                try { env.Start("function Main() error('broken start') end"); }
                finally { Application.logMessageReceived -= log; }
                Assert.Contains(errors, e => e.Contains("broken start"));
            }
        }

        /// <summary>
        /// Program.Main gets the data folder and a frame count of 15 and must return 0. The elapsed
        /// time must be at least 15 frame times, less 20 ms of slack, and at most one second more,
        /// so the host waits between frames instead of running them back to back.
        /// </summary>
        [Fact]
        public void HostRunsMainAndPacesFramesInRealTime()
        {
            using (var env = new TestEnv())
            {
                // The host finds the script at LuaFramework/Lua/Main.lua under the data path given
                // as its first argument.
                env.Write("LuaFramework/Lua/Main.lua", "function Main() started = true end");
                var clock = System.Diagnostics.Stopwatch.StartNew();
                Assert.Equal(0, Program.Main(new[] { env.DataPath, "15" }));
                Assert.InRange(clock.Elapsed.TotalSeconds, 15 * Engine.FrameTime - 0.02, 15 * Engine.FrameTime + 1);
                // A non-null started shows that Main ran in the very state LuaManager keeps.
                Assert.NotNull(LuaManager.Instance.GetLuaState()["started"]);
            }
        }

        [Fact]
        public void GlobalSettingsReadAndWriteFromLua()
        {
            using (var env = new TestEnv())
            {
                try
                {
                    // Set before start so the test can check that Lua reads a value written from
                    // C#.
                    Global.playerid = "from C#";
                    LuaState lua = env.Start(@"function Main()
                        seen = Global.playerid
                        Global.ASSET_BASE_PATH = 'base' Global.version = '1.2.3' Global.channel = 'ch' Global.playerid = 'p1' Global.package = 'pkg'
                        Global.LuaBundleMode = true Global.UNITY_IPHONE = true Global.UNITY_ANDROID = true Global.IS_EDITOR = true
                        Global.IS_INITLUA = true Global.autoLogin = true Global.IS_USEBUNDLES = true
                        fixed = table.concat({ Global.BundleExtName, Global.MainGameName, Global.AssetVersionFileName, Global.AssetListFileName,
                            Global.RunModeConfigName, Global.AssetUpdateVesionName, Global.UNITY_KEY_HOTSERVERURL, Global.NET_TIME_OUT, Global.LOADING_SHOW_TIME }, ' ')
                        readOnly = pcall(function() Global.BundleExtName = 'x' end)
                    end");
                    Assert.Equal("from C#", lua["seen"]);
                    Assert.Equal(new object[] { "base", "1.2.3", "ch", "p1", "pkg" }, new object[] { Global.ASSET_BASE_PATH, Global.version, Global.channel, Global.playerid, Global.package });
                    Assert.True(Global.LuaBundleMode && Global.UNITY_IPHONE && Global.UNITY_ANDROID && Global.IS_EDITOR && Global.IS_INITLUA && Global.autoLogin && Global.IS_USEBUNDLES);
                    // The nine constants are joined in order with spaces; the last two are
                    // numbers, which table.concat turns into the text 8 and 1.5.
                    Assert.Equal(".unity3d mainshell assetVersion.txt assetList.txt runmodeconfig.txt updataversion.txt HOTSERVERURL 8 1.5", lua["fixed"]);
                    // pcall returns false when the assignment raises, so false here means the
                    // constant cannot be written from Lua.
                    Assert.Equal(false, lua["readOnly"]);
                }
                finally
                {
                    // Every settable public static field goes back to its type's default: false or
                    // zero for value types through Activator.CreateInstance, and null for
                    // references. Const fields are skipped because they cannot be set.
                    foreach (FieldInfo f in typeof(Global).GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (!f.IsLiteral) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                }
            }
        }

        [Fact]
        public void PlayerDataKeptAcrossStarts()
        {
            using (var env = new TestEnv())
            {
                // The first start only saves a value; the second start, after Engine.Reset, must
                // still read it, so the store outlives the Lua state.
                env.Start("function Main() Data.PlayerPrefsData.SaveData('best', '42') end");
                Engine.Reset();
                // A colon call passes the table as an extra first argument, which the bridge
                // rejects by argument count, so the key 'k' is never saved.
                LuaState lua = env.Start(@"function Main()
                    best = Data.PlayerPrefsData.GetData('best')
                    colonOk, colonErr = pcall(function() Data.PlayerPrefsData:SaveData('k', 'v') end)
                end");
                Assert.Equal("42", lua["best"]);
                Assert.Equal(false, lua["colonOk"]);
                Assert.Contains("arguments", (string)lua["colonErr"]);
                // An unknown key comes back as the empty string rather than null.
                Assert.Equal("", Data.PlayerPrefsData.GetData("k"));
            }
        }

        [Fact]
        public void UIRegistryFromLua()
        {
            using (var env = new TestEnv())
            {
                try
                {
                    // Adding id 500 twice replaces the first entry. The stored path gains a
                    // Prefab/UI/ prefix, and a depth of 2000 is refused as the fourth argument, so
                    // 501 never enters the pool.
                    LuaState lua = env.Start(@"function Main()
                        local U = CManager.UIDefine
                        U.AddValueToUIPathPool(500, 'Shop', 'ShopView', U.UIDepth.UIPop, true)
                        first = U.UiPathPool
                        U.AddValueToUIPathPool(500, 'Shop2', 'Shop/ShopView', U.UIDepth.UITips, false)
                        force = U.ForceUpdateView
                        numberOk, numberErr = pcall(U.AddValueToUIPathPool, 501, 'Bad', 'Bad', 2000, true)
                    end");
                    UIDefine.UIInfoValue info = UIDefine.UiPathPool[500];
                    Assert.Equal(new object[] { "Shop2", "Prefab/UI/Shop/ShopView", UIDefine.UIDepth.UITips, false },
                        new object[] { info.uiName, info.path, info.uiDepth, info.needMask });
                    // first was taken before the second add, yet it is the same dictionary object,
                    // so Lua holds the static pool by reference and not a copy.
                    Assert.Same(UIDefine.UiPathPool, lua["first"]);
                    Assert.Equal(73L, lua["force"]);
                    Assert.Equal(false, lua["numberOk"]);
                    Assert.Contains("bad argument #4", (string)lua["numberErr"]);
                    Assert.False(UIDefine.UiPathPool.ContainsKey(501));
                }
                finally { UIDefine.UiPathPool.Remove(500); }
            }
        }

        [Fact]
        public void DataRecordsFromLua()
        {
            using (var env = new TestEnv())
            {
                // all_version is given a Lua table but is read back at index 0, so the bridge
                // turns the table into a C# array. Progress is 2 downloaded of 8 total, which
                // gives 0.25, and it reads 0 before any total is set.
                LuaState lua = env.Start(@"function Main()
                    local D = Data.NetWorkJsonDataStruct
                    local info = D.checkConfigSubInfoDt.New() info.version = '1.0' info.version_code = 3
                    local cfg = D.CheckConfigSubDt.New() cfg.publisher_code = 'pc' cfg.curr_version_code = 4 cfg.curr_version = '1.1' cfg.all_version = { info }
                    local dl = D.DownLoadServerDt.New() dl.url_prefix = 'http://127.0.0.1/' dl.version = 5 dl.error_code = 6 dl.error_msg = 'e'
                    local acc = D.ServerAccountDt.New() acc.error_code = 7 acc.access_info = 'a' acc.token = 't' acc.error_msg = 'm' acc.account_type = 'g'
                    local st = D.StartServerDtSub.New()
                    for _, k in ipairs({ 'payment', 'mail', 'slots', 'patch', 'rank', 'account', 'support' }) do st[k] = { k, 1 } end
                    local up = AssetUpdaterDownloadInfo.New()
                    zero = up.Progress
                    up.total = 8 up.downloaded = 2
                    read = table.concat({ cfg.all_version[0].version, cfg.all_version[0].version_code, cfg.publisher_code, cfg.curr_version_code, cfg.curr_version,
                        dl.url_prefix, dl.version, dl.error_code, dl.error_msg, acc.error_code, acc.access_info, acc.token, acc.error_msg, acc.account_type,
                        st.support[0], st.payment[1], up.total, up.downloaded, up.Progress }, ' ')
                    records = { cfg, dl, acc, st }
                    newOk, newErr = pcall(D.DownLoadServerDt.New, 1)
                end");
                Assert.Equal("1.0 3 pc 4 1.1 http://127.0.0.1/ 5 6 e 7 a t m g support 1 8 2 0.25", lua["read"]);
                Assert.Equal(0L, lua["zero"]);
                // records[1] comes back as the typed record itself, and its nested array still
                // holds version_code 3.
                var cfg = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)lua.DoString<object>("return records[1]");
                Assert.Equal(3, cfg.all_version[0].version_code);
                var st = (Data.NetWorkJsonDataStruct.StartServerDtSub)lua.DoString<object>("return records[4]");
                // st.mail was set to { 'mail', 1 } and arrives as an object array with the number
                // as long.
                Assert.Equal(new object[] { "mail", 1L }, st.mail);
                Assert.Equal(false, lua["newOk"]);
                // New takes no arguments, so passing 1 is rejected as invalid ctor arguments.
                Assert.Contains("invalid arguments to ctor", (string)lua["newErr"]);
            }
        }

        [Fact]
        public void EnumsFromLuaReachCSharp()
        {
            using (var env = new TestEnv())
            {
                // IntToEnum(1) must give the same value as the named Weld member, so the
                // comparison done in Lua yields true.
                LuaState lua = env.Start(@"function Main()
                    values = { Vectrosity.Joins.Weld, Vectrosity.LineType.IntToEnum(1), SA.IOSNative.StoreKit.PurchaseState.Restored, CManager.UIDefine.UIDepth.UITips }
                    same = Vectrosity.Joins.Weld == Vectrosity.Joins.IntToEnum(1)
                end");
                // LuaTable indices start at 1, as in Lua.
                LuaTable values = (LuaTable)lua["values"];
                Assert.Equal(new object[] { Vectrosity.Joins.Weld, Vectrosity.LineType.Discrete, SA.IOSNative.StoreKit.PurchaseState.Restored, UIDefine.UIDepth.UITips },
                    new object[] { values[1], values[2], values[3], values[4] });
                Assert.Equal(true, lua["same"]);
            }
        }

        [Fact]
        public void AddressChoiceSkipsNamesThatDoNotResolve()
        {
            using (var env = new TestEnv())
            {
                try
                {
                    // A name past DNS's 255 characters fails before any lookup leaves this machine.
                    env.Start("function Main() GameManager.Instance:IpAnalysis({ string.rep('a', 300) .. '.invalid', 'localhost' }) end");
                    // The long name does not resolve, so the choice falls to the second name, and
                    // currIp must be one of that name's addresses.
                    Assert.Equal("localhost", AppConst.currDomain);
                    Assert.Contains(System.Net.IPAddress.Parse(AppConst.currIp), System.Net.Dns.GetHostAddresses("localhost"));
                }
                finally { AppConst.currDomain = AppConst.currIp = string.Empty; }
            }
        }

        [Fact]
        public void BridgeErrorsStayInLuaOrReachCSharp()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = env.Start(@"function Main() end
                    function count() return pcall(Data.PlayerPrefsData.GetData) end
                    function kind() return pcall(Data.PlayerPrefsData.GetData, {}) end
                    function fails() error('from lua') end");
                // Both functions fail inside pcall on every round. If each failed call left even
                // one value on the stack, 5000 rounds would add thousands, and the GetTop check at
                // the end would catch it.
                for (int i = 0; i < 5000; i++) lua.DoString("assert(not count()) assert(not kind())");
                // LazyCall returns pcall's results: index 0 is false and index 1 is the message.
                object[] count = lua.GetFunction("count").LazyCall(), kind = lua.GetFunction("kind").LazyCall();
                Assert.Contains("takes '0' arguments", (string)count[1]);
                Assert.Contains("bad argument #1 (string expected, got table)", (string)kind[1]);
                // Errors raised outside pcall, whether from Call or DoString, reach C# as
                // LuaException.
                Assert.Contains("from lua", Assert.Throws<LuaException>(() => lua.GetFunction("fails").Call()).Message);
                // Global.version is a string field, so assigning a number must fail at the bridge.
                Assert.Throws<LuaException>(() => lua.DoString("Global.version = 5"));
                Assert.Equal(0, lua.Lua.GetTop());
            }
        }
    }
}
