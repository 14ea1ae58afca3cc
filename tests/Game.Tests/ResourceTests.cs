/*
 * Tests how assets are loaded, reference-counted, cached as ready copies and released across
 * Resources mode and bundle mode. In Resources mode, files are written under Resources/ in the
 * data path. TestEnv(true) switches to bundle mode, where zip bundles are written to the streaming
 * and persistent folders. Each load adds a reference and each UnloadAsset removes one, and the
 * last release destroys the asset. Destruction is checked with == null, because Unity's overloaded
 * equality reports destroyed objects as null while Assert.Null sees the live C# reference.
 * Asynchronous loads never call back within the same call, so the tests run frames until the
 * result arrives.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

using CManager;
using CView;
using Common;
using LuaInterface;
using CTools;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class ResourceTests
    {
        /// <summary>Writes a bundle (a zip of asset files) under the given folder.</summary>
        static void WriteBundle(string folder, string name, params string[] entryAndText)
        {
            // name may contain a subfolder, such as prefab/ui.unity3d, so its directory is created
            // first.
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // entryAndText alternates entry name and entry text, so it must have an even
                // length; an odd count would read past the end at i + 1.
                for (int i = 0; i < entryAndText.Length; i += 2)
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(entryAndText[i]).Open())) w.Write(entryAndText[i + 1]);
                }
            }
        }

        [Fact]
        public void ResourcesModeLoadsAtOnceAndAfterFramesAndCountsReferences()
        {
            using (TestEnv env = new TestEnv())
            {
                env.Write("Resources/Prefab/UI/Win.prefab", "");
                env.Write("Resources/Text/a.txt", "A");
                env.Write("Resources/Text/b.txt", "B");

                // Load returns the prefab asset itself, not an instance, so no Win object appears
                // in the scene, and a missing path gives null.
                GameObject prefab = ResourcesManager.Load("Prefab/UI/Win.prefab") as GameObject;
                Assert.Equal("Win", prefab.name);
                Assert.Null(GameObject.Find("Win"));
                Assert.Null(ResourcesManager.Load("Prefab/UI/Missing.prefab"));

                Object got = null;
                ResourcesManager.LoadAssetAsync("Text/a.txt", (o, args) => got = o);
                // The callback has not run yet: the asynchronous load finishes only after frames.
                Assert.Null(got);
                Assert.True(Engine.RunUntil(() => got != null, 10));
                Assert.Equal("A", ((TextAsset)got).text);

                List<Object> group = null;
                // The group load runs as a coroutine and keeps input order. The empty path yields
                // a null slot, and a.txt returns the very object loaded before, which now holds a
                // second reference.
                Singleton<ThreadManager>.Instance.StartCoroutine(ResourcesManager.LoadAssetAsyncByGroup(new[] { "Text/b.txt", "", "Text/a.txt" }, typeof(Object), l => group = l));
                Assert.True(Engine.RunUntil(() => group != null, 20));
                Assert.Equal("B", ((TextAsset)group[0]).text);
                Assert.Null(group[1]);
                Assert.Same(got, group[2]);

                // a.txt now has two references: the first release keeps it, the last unloads it.
                ResourcesManager.UnloadAsset("Text/a.txt");
                Assert.True(got != null);
                ResourcesManager.UnloadAsset("Text/a.txt");
                Assert.True(got == null);

                // SourceManager hands an asset to a callback of any base type of it.
                Object source = null;
                // false is passed for the last flag, and the object arrives a few frames later.
                SourceManager.Instance.LoadSource<Object>("Text/b.txt", CommonEnum.GAME_LOAD_TYPE.OBJECT, (o, arr) => source = o, false);
                Assert.True(Engine.RunUntil(() => source != null, 10));
                Assert.Equal("B", ((TextAsset)source).text);
            }
        }

        [Fact]
        public void BundleModeLoadsFromPersistentFirstAndForceUnloads()
        {
            using (TestEnv env = new TestEnv(true))
            {
                // The same bundle name exists in both folders, and the persistent copy wins, so
                // the text read is new.
                WriteBundle(Application.streamingAssetsPath, "text.unity3d", "a.txt", "old");
                WriteBundle(Application.persistentDataPath, "text.unity3d", "a.txt", "new");
                // Bundle names come from the lower-cased folder of the asset path plus .unity3d:
                // Prefab/UI/Win.prefab maps to prefab/ui.unity3d and Text/a.txt maps to
                // text.unity3d.
                WriteBundle(Application.streamingAssetsPath, "prefab/ui.unity3d", "Win.prefab", "");

                TextAsset a = (TextAsset)ResourcesManager.Load("Text/a.txt");
                Assert.Equal("new", a.text);
                Assert.Null(ResourcesManager.Load("Text/missing.txt"));
                // A missing entry inside an existing bundle and a folder with no bundle at all
                // both give null.
                Assert.Null(ResourcesManager.Load("Nowhere/missing.txt"));

                Object win = null;
                ResourcesManager.LoadAssetAsync("Prefab/UI/Win.prefab", (o, args) => win = o);
                Assert.True(Engine.RunUntil(() => win != null, 10));
                Assert.Equal("Win", win.name);
                Assert.Null(GameObject.Find("Win"));

                // This adds a second reference to the one the asynchronous load made, so the first
                // unload leaves win alive.
                ResourcesManager.Load("Prefab/UI/Win.prefab");
                ResourcesManager.UnloadAsset("Prefab/UI/Win.prefab");
                Assert.True(win != null);
                ResourcesManager.UnloadAsset("Prefab/UI/Win.prefab");
                Assert.True(win == null);

                // a now holds two references, but ForceUnloadBundle destroys it anyway. The next
                // Load opens the bundle afresh with a count of one, so a single UnloadAsset
                // destroys the new copy.
                ResourcesManager.Load("Text/a.txt");
                ResourcesManager.ForceUnloadBundle("text.unity3d");
                Assert.True(a == null);
                TextAsset again = (TextAsset)ResourcesManager.Load("Text/a.txt");
                Assert.True(again != null && again.text == "new");
                ResourcesManager.UnloadAsset("Text/a.txt");
                Assert.True(again == null);
            }
        }
        [Fact]
        public void LuaLoadsThroughTheWrap()
        {
            using (TestEnv env = new TestEnv())
            {
                env.Write("Resources/Text/a.txt", "A");
                // LoadAsync receives the table {'x'} as a third argument, and it comes back to the
                // Lua callback as a C# object array.
                env.Write("LuaFramework/Lua/Main.lua", @"function Main()
                    loaded = ResourcesManager.Load('Text/a.txt')
                    calls = 0
                    ResourcesManager.LoadAsync('Text/a.txt', function(obj, args) calls = calls + 1 got = obj gotArgs = args end, {'x'})
                end");
                LuaManager.Instance.InitStart();
                LuaState lua = LuaManager.Instance.GetLuaState();
                Assert.Equal("A", ((TextAsset)lua["loaded"]).text);
                Assert.Null(lua["got"]);
                Assert.True(Engine.RunUntil(() => lua["got"] != null, 10));
                // Three more frames must not call the callback again, so calls stays at 1.
                Engine.Frames(3);
                Assert.Equal(1L, lua["calls"]);
                Assert.Same(lua["loaded"], lua["got"]);
                Assert.Equal(new object[] { "x" }, (object[])lua["gotArgs"]);
            }
        }

        /// <summary>
        /// Opens a window by its UI id and gives it up to 10 frames; the result is null if the
        /// callback never runs.
        /// </summary>
        static GameObject Open(int id)
        {
            GameObject win = null;
            SourceManager.Instance.LoadSource<GameObject>(id, CommonEnum.GAME_LOAD_TYPE.UI, (go, arr) => win = go, false);
            Engine.RunUntil(() => win != null, 10);
            return win;
        }

        [Fact]
        public void WindowsByIdAreCachedRecoveredAndUnloaded()
        {
            using (TestEnv env = new TestEnv(true))
            {
                WriteBundle(Application.streamingAssetsPath, "prefab/ui.unity3d", "Win.prefab", "");
                // The id must be in the UI path pool first; the name Win then maps to
                // Prefab/UI/Win.
                UIDefine.AddValueToUIPathPool(9001, "Win", "Win", UIDefine.UIDepth.UIPop, false);
                GameObject win = Open(9001);
                Assert.Equal("Win", win.name);
                GameObject held = win;
                // RecoverSource nulls the caller's variable through ref and parks the window,
                // inactive, under the cache pool, and the next Open hands back that same object.
                SourceManager.Instance.RecoverSource(9001, CommonEnum.GAME_LOAD_TYPE.UI, ref held);
                Assert.Null(held);
                Assert.True(win.transform.IsChildOf(SourceCacheManager.Instance.Pool));
                Assert.False(win.activeInHierarchy);
                Assert.Same(win, Open(9001));

                SourceCacheManager cache = SourceCacheManager.Instance;
                // Each of the three unload routes (by id, by name and by path) is tried on a
                // freshly opened window and must destroy the window and release its hold on the
                // prefab.
                foreach (Action unload in new Action[] { () => cache.UnloadUIById(9001), () => cache.UnloadUIByName("Win"), () => cache.UnloadUIByPath("Prefab/UI/Win") })
                {
                    GameObject w = Open(9001);
                    Object prefab = ResourcesManager.Load("Prefab/UI/Win.prefab");
                    unload();
                    // The window is destroyed by the next frame, since Unity finishes Destroy at
                    // the end of a frame.
                    Engine.Frame();
                    Assert.True(w == null);
                    // The window's reference is released, so the test's own is the last one.
                    ResourcesManager.UnloadAsset("Prefab/UI/Win.prefab");
                    Assert.True(prefab == null);
                }

                bool called = false;
                // This id is not registered, so the callback never runs and the logged error names
                // the id.
                SourceManager.Instance.LoadSource<GameObject>(424242, CommonEnum.GAME_LOAD_TYPE.UI, (go, arr) => called = true, false);
                Engine.Frames(3);
                Assert.False(called);
                Assert.Contains(env.Errors, e => e.Contains("424242"));
            }
        }

        [Fact]
        public void ItemsByPathHandOutParkedCopiesFirstAndSurviveUnloadWhileInUse()
        {
            using (TestEnv env = new TestEnv())
            using (LuaState lua = new LuaState())
            {
                env.Write("Resources/Item/Cell.prefab", "");
                env.Write("Resources/Item/Other.prefab", "");
                SourceManager sm = SourceManager.Instance;
                Transform ui = new GameObject("Ui").transform;

                GameObject a = sm.LoadSyncSource("Item/Cell");
                a.transform.SetParent(ui);
                lua.DoString("function cb(go) got = go end");
                // A LoadSource that takes a Lua function calls it before returning, so got can be
                // read at once, and it is a second copy alongside a.
                sm.LoadSource("Item/Cell", (int)CommonEnum.GAME_LOAD_TYPE.UI_ICON, lua.GetFunction("cb"));
                GameObject b = (GameObject)lua["got"];
                Assert.NotSame(a, b);
                b.transform.SetParent(ui);

                // Recovering a parks it inactive; the next synchronous load returns a, and the
                // load after that makes a new copy named parked, which stays outside Ui.
                sm.RecoverSource("Item/Cell", (int)CommonEnum.GAME_LOAD_TYPE.UI_ICON, a);
                Assert.False(a.activeInHierarchy);
                Assert.Same(a, sm.LoadSyncSource("Item/Cell"));
                a.transform.SetParent(ui);
                GameObject parked = sm.LoadSyncSource("Item/Cell");

                // A prefab stored in the item cache by hand is handed out through TryGetCatch as a
                // copy named after it.
                Assert.True(SourceManager.TryStoreCatch("Item/Other", CommonEnum.GAME_LOAD_TYPE.UI_ICON, ResourcesManager.Load("Item/Other.prefab"), null));
                GameObject other = null;
                Assert.True(SourceManager.TryGetCatch<GameObject>("Item/Other", CommonEnum.GAME_LOAD_TYPE.UI_ICON, (go, arr) => other = go));
                Assert.Equal("Other", other.name);

                // Without the flag, only the copy that was never placed under Ui is destroyed
                // while a and b survive; passing true destroys them as well.
                SourceCacheManager.Instance.UnLoadUIItem("Item/Cell");
                Assert.True(parked == null);
                Assert.True(a != null && b != null);
                SourceCacheManager.Instance.UnLoadUIItem("Item/Cell", true);
                Assert.True(a == null && b == null);
                SourceCacheManager.Instance.UnloadAllItemCache();
                Assert.True(other == null);
            }
        }

        [Fact]
        public void LowMemoryCollectsLua()
        {
            using (TestEnv env = new TestEnv())
            {
                env.Write("LuaFramework/Lua/Main.lua", "function Main() end");
                LuaManager.Instance.InitStart();
                LuaState lua = LuaManager.Instance.GetLuaState();
                SourceManager.Instance.LoadSyncSource("Item/None");
                // With the collector stopped, 100000 dropped tables stay counted as garbage, so a
                // full collection triggered by the low-memory event must bring the count below
                // half.
                lua.DoString("collectgarbage('stop') junk = {} for i = 1, 100000 do junk[i] = {} end junk = nil");
                double before = lua.DoString<double>("return collectgarbage('count')");
                Application.RaiseLowMemory();
                Assert.True(lua.DoString<double>("return collectgarbage('count')") < before / 2);
            }
        }

        [Fact]
        public void UIManagerOpensAndClosesWindowsById()
        {
            using (TestEnv env = new TestEnv())
            {
                env.Write("Resources/Prefab/UI/ForceUpdateView.prefab", "");
                UIManager ui = UIManager.Instance;
                // The two strings reach the view, and the test reads the first back as message.
                ui.OpenUI(UIDefine.ForceUpdateView, "Please update", "http://127.0.0.1/store");
                Assert.True(Engine.RunUntil(() => ui.IsOpenUI(UIDefine.ForceUpdateView), 10));
                ForceUpdateView view = ui.UiCanvas.GetComponentInChildren<ForceUpdateView>();
                Assert.Equal("Please update", view.message);

                // Closing clears message and deactivates the view, and reopening reuses the same
                // view object with the new message.
                ui.CloseUI(UIDefine.ForceUpdateView);
                Assert.False(ui.IsOpenUI(UIDefine.ForceUpdateView));
                Assert.Null(view.message);
                Assert.False(view.gameObject.activeInHierarchy);

                ui.OpenUI(UIDefine.ForceUpdateView, "Again", "");
                Assert.True(Engine.RunUntil(() => ui.IsOpenUI(UIDefine.ForceUpdateView), 10));
                Assert.Same(view, ui.UiCanvas.GetComponentInChildren<ForceUpdateView>());
                Assert.Equal("Again", view.message);

                env.Write("Resources/Prefab/Debug/UberAppConsole.prefab", "");
                // The debug console id loads Prefab/Debug/UberAppConsole, and nothing may be
                // logged as an error along the way.
                ui.OpenUI(UIDefine.DebugConsole);
                Assert.True(Engine.RunUntil(() => ui.IsOpenUI(UIDefine.DebugConsole), 10));
                Assert.True(ui.UiCanvas.GetComponentInChildren<UberLoggerAppWindow>().gameObject.activeInHierarchy);
                Assert.Empty(env.Errors);
            }
        }

        [Fact]
        public void PreloadingLoadsTheImportantListAndCachesIt()
        {
            using (TestEnv env = new TestEnv())
            {
                env.Write("Resources/Prefab/UI/Pre.prefab", "");
                env.Write("Resources/Item/Icon.prefab", "");
                // The shader's name comes from the file's first line, and the cache finds it by
                // that name, not by its path.
                env.Write("Resources/Shaders/Skeleton.shader", "Spine/Skeleton\n");
                UIDefine.AddValueToUIPathPool(9101, "Pre", "Pre", UIDefine.UIDepth.UIPop, false);
                PreLoadingManager pm = PreLoadingManager.Instance;
                bool called = false;
                // The callback runs before InitPreLoadingManager returns, and an exception it
                // throws is caught and logged rather than passed on.
                pm.InitPreLoadingManager(() => called = true);
                Assert.True(called);
                pm.InitPreLoadingManager(() => { throw new InvalidOperationException("bad callback"); });
                Assert.Contains(env.Errors, e => e.Contains("bad callback"));

                pm.AddInfoToPreLoadDic(CommonEnum.PRELOADING_TYPE.UI, "Prefab/UI/Pre", 9101);
                pm.AddInfoToPreLoadDic(CommonEnum.PRELOADING_TYPE.UI_ICON, "Item/Icon", 0);
                pm.AddInfoToPreLoadDic(CommonEnum.PRELOADING_TYPE.SHADER, "Shaders/Skeleton", 0);
                pm.PreLoadingImportantCatchSource();
                // The important list finishes only after frames, not within the call that starts
                // it.
                Assert.False(pm.ImportantSourcePreLoadFinish);
                Assert.True(Engine.RunUntil(() => pm.ImportantSourcePreLoadFinish, 20));

                GameObject window = null;
                // The preloaded window sits parked in the cache pool, and the shader is also
                // assigned to SpineShader.SkeletonShader.
                Assert.True(SourceManager.TryGetCatch<GameObject>(9101, CommonEnum.GAME_LOAD_TYPE.UI, (go, arr) => window = go));
                Assert.True(window.transform.IsChildOf(SourceCacheManager.Instance.Pool));
                Assert.Equal("Icon", SourceManager.Instance.LoadSyncSource("Item/Icon").name);
                Shader shader = SourceCacheManager.Instance.GetShaderByCatch("Spine/Skeleton");
                Assert.Equal("Spine/Skeleton", shader.name);
                Assert.Same(shader, SpineShader.SkeletonShader);
            }
            using (TestEnv env = new TestEnv())
            {
                env.Write("Resources/Prefab/UI/Pre.prefab", "");
                PreLoadingManager pm = PreLoadingManager.Instance;
                // Nothing was added in this environment, so the important preload finishes at
                // once.
                pm.PreLoadingImportantCatchSource();
                Assert.True(pm.ImportantSourcePreLoadFinish);
                // Id 9101 is still in the static UI path pool from the first block, so it needs no
                // new registration.
                pm.AddUnImportantCatchSource(CommonEnum.PRELOADING_TYPE.UI, "Prefab/UI/Pre", 9101);
                pm.PreLoadingUnImportantCatchSource();
                Assert.True(Engine.RunUntil(() => SourceManager.TryGetCatch<GameObject>(9101, CommonEnum.GAME_LOAD_TYPE.UI, (go, arr) => { }), 10));
            }
        }
    }
}
