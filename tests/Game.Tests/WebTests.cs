/*
 * Tests the game's web layer against a real loopback HTTP server: asset version and file list
 * loading, run-mode config, the request queue, Lua-driven requests and reports. LoopbackServer
 * answers each request from its Answers map on a thread-pool thread and records it as "METHOD
 * path?query body", so tests check what was sent by substring counts. Each test wraps its work in
 * a TestEnv and, where needed, a server and a Lua state, and drives Unity coroutines with
 * Engine.RunUntil or Engine.Frames. AssetConfigHandle keeps static state, so tests clear it with
 * ResetAssetConfig and remove the HOTSERVERURL and report settings they change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// An HTTP server on 127.0.0.1 at a free port: answers by path (each char of the answer one byte)
    /// and records each request.
    /// </summary>
    public class LoopbackServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public readonly Dictionary<string, string> Answers = new Dictionary<string, string>();
        public readonly List<string> Requests = new List<string>();
        public int DelayMs;

        public LoopbackServer()
        {
            // Binding port 0 makes the OS pick a free port; the probe is stopped at once so that
            // HttpListener can take the port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background thread does not keep the test process alive if Dispose is never
            // reached.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once the listener is closed, and returning then ends the serve
                // loop.
                try { c = listener.GetContext(); } catch (Exception) { return; }
                // Each request gets its own pool thread, so a DelayMs sleep stalls only that
                // answer; exceptions are dropped so one bad client cannot stop the loop.
                ThreadPool.QueueUserWorkItem(_ => { try { Answer(c); } catch (Exception) { } });
            }
        }

        void Answer(HttpListenerContext c)
        {
            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
            string path = c.Request.Url.AbsolutePath;
            // The body is read first so the record holds it; e.g. a POST to /echo with body k=v is
            // stored as "POST /echo k=v".
            lock (Requests) Requests.Add(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " " + body);
            // DelayMs is read on every request, so a test can change it between requests to force
            // client timeouts.
            if (DelayMs > 0) Thread.Sleep(DelayMs);
            string answer;
            lock (Answers) Answers.TryGetValue(path, out answer);
            // A path with no answer gets status 404 and the body "missing".
            c.Response.StatusCode = answer == null ? 404 : 200;
            byte[] bytes = Encoding.Latin1.GetBytes(answer ?? "missing");
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        /// <summary>
        /// Counts recorded requests containing the given text, so "b.unity3d" counts every fetch of
        /// that path, whatever its query.
        /// </summary>
        public int Count(string part)
        {
            lock (Requests) return Requests.FindAll(r => r.Contains(part)).Count;
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked GetContext throw, which ends Serve.
            listener.Close();
        }
    }

    public class WebTests
    {
        static void ResetAssetConfig()
        {
            // Sets every public static property of AssetConfigHandle to null, which drops loaded
            // versions and lists so the next read starts from nothing.
            foreach (PropertyInfo p in typeof(AssetConfigHandle).GetProperties(BindingFlags.Static | BindingFlags.Public))
            {
                p.SetValue(null, null);
            }
        }

        /// <summary>Runs a reader's coroutine to its end; true when it called back.</summary>
        static bool Run(Func<Action, System.Collections.IEnumerator> reader)
        {
            bool called = false, finished = false;
            // The reader gets a callback that sets called, and Wrap sets finished only after the
            // reader's coroutine has run to its end.
            OutLog.Instance.StartCoroutine(Wrap(reader(() => called = true), () => finished = true));
            // Fails the test if the engine never finishes the coroutine; a reader that ends
            // without calling back makes Run return false.
            Assert.True(Engine.RunUntil(() => finished));
            return called;
        }

        static System.Collections.IEnumerator Wrap(System.Collections.IEnumerator routine, Action done)
        {
            // Yielding the inner routine makes this coroutine wait for it before done runs.
            yield return routine;
            done();
        }

        /// <summary>
        /// Two games: mainshell at 1.0 with id 7 and slots at 2.0 with id 9.
        /// </summary>
        const string Versions = "{\"assetGameVersions\":[{\"gameName\":\"mainshell\",\"version\":\"1.0\",\"id\":\"7\"},{\"gameName\":\"slots\",\"version\":\"2.0\",\"id\":\"9\"}]}";
        /// <summary>
        /// One list for mainshell holding a.unity3d of size 12.
        /// </summary>
        const string Lists = "{\"assetNodes\":[{\"gameName\":\"mainshell\",\"assetFiles\":[{\"fileName\":\"a.unity3d\",\"md5\":\"x\",\"size\":12}]}]}";

        [Fact]
        public void AssetVersionListsReadOnceFromAppLocalAndRemote()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            {
                ResetAssetConfig();
                env.Write("StreamingAssets/assetVersion.txt", Versions);
                env.Write("StreamingAssets/assetList.txt", Lists);
                // The persistent copy holds only slots at 2.5, to check runtime lookups against
                // app data.
                File.WriteAllText(Path.Combine(Application.persistentDataPath, "assetVersion.txt"), "{\"assetGameVersions\":[{\"gameName\":\"slots\",\"version\":\"2.5\"}]}");
                // The remote copy differs from the app one only in slots being 3.0, so each getter
                // shows which source it read.
                server.Answers["/hot/assetVersion.txt"] = Versions.Replace("2.0", "3.0");
                server.Answers["/hot/assetList.txt"] = Lists;
                PlayerPrefs.SetString("HOTSERVERURL", server.Url + "hot");

                Assert.True(Run(AssetConfigHandle.ReadAPPVersion));
                Assert.True(Run(AssetConfigHandle.ReadAppFileList));
                Assert.True(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.True(Run(AssetConfigHandle.ReadRemoteFileList));
                Assert.Equal("1.0", AssetConfigHandle.GetAPPVersionInfo("mainshell").version);
                Assert.Equal("slots", AssetConfigHandle.GetAppVersionById("9").gameName);
                Assert.Equal(12ul, AssetConfigHandle.GetAssetFileInfo(AssetConfigHandle.GetAppFileList("mainshell"), "a.unity3d").size);
                Assert.Equal("3.0", AssetConfigHandle.GetRemoteVersion("slots").version);
                Assert.Equal("mainshell", AssetConfigHandle.GetRemoteVersionById("7").gameName);
                Assert.NotNull(AssetConfigHandle.GetRemoteFileList("mainshell"));
                // Runtime lookup takes slots at 2.5 from the persistent file and falls back to the
                // app's 1.0 for mainshell, which the persistent file lacks.
                Assert.Equal("2.5", AssetConfigHandle.GetRuntimeVersionInfo("slots").version);
                Assert.Equal("1.0", AssetConfigHandle.GetRuntimeVersionInfo("mainshell").version);
                Global.IS_EDITOR = false;
                // Id 9 maps to slots; id 8 is in no list and yields null.
                Assert.Equal("slots", AssetConfigHandle.GetGameNameById("9"));
                Assert.Null(AssetConfigHandle.GetGameNameById("8"));

                // Each reader loads once: changed sources are not read again.
                env.Write("StreamingAssets/assetVersion.txt", "{}");
                server.Answers["/hot/assetVersion.txt"] = "{}";
                Assert.True(Run(AssetConfigHandle.ReadAPPVersion));
                Assert.True(Run(AssetConfigHandle.ReadRemoteVersion));
                // A single hit on the server proves the second remote read made no request.
                Assert.Equal(1, server.Count("/hot/assetVersion.txt"));
                Assert.Equal("1.0", AssetConfigHandle.GetAPPVersionInfo("mainshell").version);
                // Removes the server address so later tests start without one.
                PlayerPrefs.DeleteKey("HOTSERVERURL");
            }
        }

        [Fact]
        public void LocalVersionAndFileListAreSavedAndReadBack()
        {
            using (TestEnv env = new TestEnv())
            {
                ResetAssetConfig();
                // Setting mainshell twice keeps the last value, 1.1, and an empty version for
                // slots removes its entry, leaving one entry in all.
                AssetConfigHandle.SetLocalVersion("mainshell", "1.0");
                AssetConfigHandle.SetLocalVersion("slots", "2.0");
                AssetConfigHandle.SetLocalVersion("mainshell", "1.1");
                AssetConfigHandle.SetLocalVersion("slots", "");
                AssetFileNode node = new AssetFileNode { gameName = "mainshell", assetFiles = new AssetFileInfo[0] };
                // A slots node with no file array is saved too, and the later getter must still
                // find it.
                AssetConfigHandle.SetLocalAssetFileList(new AssetFileNode { gameName = "slots" });
                AssetConfigHandle.SetLocalAssetFileList(new AssetFileNode { gameName = "mainshell", assetFiles = new[] { new AssetFileInfo { fileName = "a" } } });
                // The empty mainshell list replaces the one-file list saved before it.
                AssetConfigHandle.SetLocalAssetFileList(node);

                // The second reset empties memory, so the getters below must get their values back
                // from what was saved.
                ResetAssetConfig();
                Assert.Equal("1.1", AssetConfigHandle.GetLocalVersionInfo("mainshell").version);
                Assert.Null(AssetConfigHandle.GetLocalVersionInfo("slots"));
                Assert.Single(AssetConfigHandle.LocalVersion.assetGameVersions);
                Assert.Empty(AssetConfigHandle.GetLoaclFileList("mainshell").assetFiles);
                Assert.NotNull(AssetConfigHandle.GetLoaclFileList("slots"));
            }
        }

        [Fact]
        public void RemoteListFailureReportsAndRetries()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            {
                ResetAssetConfig();
                // With no server address set, the remote list reader still calls back and leaves
                // RemoteFileRoot null.
                Assert.True(Run(AssetConfigHandle.ReadRemoteFileList));
                Assert.Null(AssetConfigHandle.RemoteFileRoot);

                PlayerPrefs.SetString("HOTSERVERURL", server.Url);
                ReportManager.Initialize(server.Url + "report");
                // The server has no /assetVersion.txt, so the 404 makes the reader finish without
                // calling back and a report naming ReadRemoteVersionFail goes to /report.
                Assert.False(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.True(Engine.RunUntil(() => server.Count("ReadRemoteVersionFail") == 1));
                Assert.Null(AssetConfigHandle.RemoteVersion);
                // After the failure the reader loads again on the next call, since no version was
                // kept.
                server.Answers["/assetVersion.txt"] = Versions;
                Assert.True(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.Equal("1.0", AssetConfigHandle.GetRemoteVersion("mainshell").version);
                // Clears the report address so other tests send no reports.
                ReportManager.Initialize(null);
                PlayerPrefs.DeleteKey("HOTSERVERURL");
            }
        }

        [Fact]
        public void RunModeConfigComesFromLocalThenAppThenDefaults()
        {
            using (TestEnv env = new TestEnv())
            {
                ResetAssetConfig();
                // With no config file, the channel comes from Global.channel.
                Global.channel = "ch";
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("ch", AssetConfigHandle.RunModeConfig.channel);
                HashSet<string> hosts = new HashSet<string>();
                // 2000 draws must together give exactly the default domain set, so every default
                // host is chosen at least once and no other host appears.
                for (int i = 0; i < 2000; i++) hosts.Add(AppConst.GetHotHost());
                Assert.True(hosts.SetEquals(AppConst.defaultHotDomain));
                // Port 91 is what the test expects when no config file gives a port.
                Assert.Equal(91, AppConst.GetHotPort());

                ResetAssetConfig();
                // The app copy sets both host and port.
                env.Write("StreamingAssets/runmodeconfig.txt", "{\"hotHost\":\"127.0.0.1\",\"hotPort\":8081}");
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("127.0.0.1", AppConst.GetHotHost());
                Assert.Equal(8081, AppConst.GetHotPort());

                ResetAssetConfig();
                // The persistent copy wins over the app copy, and since it has no hotPort the port
                // is 91, not the app's 8081.
                File.WriteAllText(Path.Combine(Application.persistentDataPath, "runmodeconfig.txt"), "{\"hotHost\":\"localhost\"}");
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("localhost", AppConst.GetHotHost());
                Assert.Equal(91, AppConst.GetHotPort());
                // Leaves no run-mode config behind for other tests.
                ResetAssetConfig();
            }
        }

        [Fact]
        public void RequestQueueGetsBodiesBundlesAndTimeoutsAndLogsThrowingCallbacks()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            {
                server.Answers["/a"] = "body";
                server.Answers["/b.unity3d"] = "bundle";
                List<string> got = new List<string>();
                // The callback appends the page text plus the first extra argument, so the answer
                // "body" with "!" becomes "body!".
                WWWRequest.WWWRequestDel keep = (www, param) => got.Add(www.text + param[0]);
                Assert.NotNull(WWWRequest.Instance.Request(server.Url + "a", keep, "!"));
                // An empty URL and a null callback both return null and queue nothing, as the
                // later counts of got show.
                Assert.Null(WWWRequest.Instance.Request("", keep));
                Assert.Null(WWWRequest.Instance.Request(server.Url + "a", (WWWRequest.WWWRequestDel)null));
                Assert.True(Engine.RunUntil(() => got.Count == 1));
                Assert.Equal("body!", got[0]);

                for (int i = 0; i < 3; i++)
                {
                    // The fourth argument takes the values 0, 0 and 1; the last argument i comes
                    // back as param[0], giving "bundle0", "bundle1", "bundle2".
                    WWWRequest.Instance.RequestBundle(server.Url + "b.unity3d", keep, i / 2, false, i);
                    Assert.True(Engine.RunUntil(() => got.Count == i + 2));
                    Assert.Equal("bundle" + i, got[i + 1]);
                }
                // Three bundle requests reach the server only twice.
                Assert.Equal(2, server.Count("b.unity3d"));

                UnityEngine.Networking.UnityWebRequest answered = null;
                int calls = 0;
                WWWRequest.WebRequestDel take = (r, param) => { calls++; answered = r; };
                // A 100-second limit lets the request finish, and the callback gets the request
                // with its downloaded text.
                WWWRequest.Instance.RequestUnityWebRequest(server.Url + "a", take, false, 100f);
                Assert.True(Engine.RunUntil(() => calls == 1));
                Assert.Equal("body", answered.downloadHandler.text);
                server.DelayMs = 3000;
                // The server now waits 3 seconds while the limit is 0.5, so the callback runs with
                // a null request.
                WWWRequest.Instance.RequestUnityWebRequest(server.Url + "a", take, false, 0.5f);
                Assert.True(Engine.RunUntil(() => calls == 2));
                Assert.Null(answered);

                server.DelayMs = 0;
                int throws = 0;
                // /x has no answer, and the callback throws on its one call.
                WWWRequest.Instance.Request(server.Url + "x", (www, param) => { throws++; throw new InvalidOperationException("boom"); });
                Assert.True(Engine.RunUntil(() => throws == 1));
                // Ten more frames check that the throwing callback is not run again, while the
                // error text still reaches the log.
                Engine.Frames(10);
                Assert.Equal(1, throws);
                Assert.Contains(env.Errors, e => e.Contains("boom"));
            }
        }


        [Fact]
        public void LuaRequestsPostFormsAndAreRemovable()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            using (LuaState lua = TestEnv.Lua())
            {
                server.Answers["/post"] = "ok";
                lua.DoString("calls = 0 function done(www, param) calls = calls + 1 gotWWW = www ~= nil end");
                LuaFunction done = lua.GetFunction("done");
                Dictionary<string, string> form = new Dictionary<string, string> { { "user", "ann" } };
                Dictionary<string, byte[]> files = new Dictionary<string, byte[]> { { "pic", Encoding.UTF8.GetBytes("PIXELS") } };
                WWWRequest.Instance.RequestPost(server.Url + "post", form, files, done);
                Assert.True(Engine.RunUntil(() => Convert.ToInt32(lua["calls"]) == 1));
                Assert.Equal(true, lua["gotWWW"]);
                // The recorded body must hold the form field with its value and the file bytes,
                // each once.
                Assert.Equal(1, server.Count("name=user\r\n\r\nann"));
                Assert.Equal(1, server.Count("PIXELS"));

                bool kept = false;
                WWWRequest.Instance.Request(server.Url + "post", done);
                WWWRequest.Instance.Request(server.Url + "post", (www, param) => kept = true);
                // Removing Lua requests drops the one with the Lua callback; the C# callback
                // request still completes.
                WWWRequest.Instance.RemoveAllLuaRequest();
                Assert.True(Engine.RunUntil(() => kept));
                Engine.Frames(10);
                // The count stays 1 after ten more frames, so the removed Lua callback never ran.
                Assert.Equal(1, Convert.ToInt32(lua["calls"]));

                // A callback that removes the Lua requests queued before its own leaves the queue working.
                server.DelayMs = 2000;
                string file = env.Write("local.txt", "here");
                bool removed = false;
                WWWRequest.Instance.Request(server.Url + "post", done);
                WWWRequest.Instance.Request("file://" + file, (www, param) => { WWWRequest.Instance.RemoveAllLuaRequest(); removed = true; });
                Assert.True(Engine.RunUntil(() => removed));
                kept = false;
                WWWRequest.Instance.Request("file://" + file, (www, param) => kept = true);
                // A request queued after the removal still completes.
                Assert.True(Engine.RunUntil(() => kept));
                // So does a reset of the whole queue.
                WWWRequest.Instance.InitWWWRequest();
                kept = false;
                WWWRequest.Instance.Request("file://" + file, (www, param) => kept = true);
                Assert.True(Engine.RunUntil(() => kept));
                // The Lua callback still ran only once, so neither removed nor reset requests
                // called it.
                Assert.Equal(1, Convert.ToInt32(lua["calls"]));
            }
        }

        [Fact]
        public void HttpHandleRequestsFromLua()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            using (LuaState lua = TestEnv.Lua())
            {
                server.Answers["/echo"] = "pong";
                // Before running, the script's ... is replaced by the quoted server URL.
                lua.DoString(@"
                    local url = ...
                    HttpHandle.SetDafault(url)
                    HttpHandle.RequestCall('echo', 'k=v', function(t) got1 = t end)
                    local h = HttpHandle.SetHttp(url)
                    address = h.Address
                    h:Request('echo', 'a=1&b=x%20y', function(t) got2 = t end, true)
                    h:Request('missing', 'q=1', function(t) got3 = (t == nil) end, false, true)
                    ok, err = pcall(HttpHandle.RequestCall, 'echo')".Replace("...", "'" + server.Url + "'"));
                // Waits in real time until all three callbacks have set their globals.
                Assert.True(TestEnv.RunRealTime(() => lua["got1"] != null && lua["got2"] != null && lua["got3"] != null));
                Assert.Equal("pong", lua["got1"]);
                Assert.Equal("pong", lua["got2"]);
                Assert.Equal(true, lua["got3"]);
                Assert.Equal(server.Url, lua["address"]);
                // RequestCall sent k=v as a POST body to the default address.
                Assert.Equal(1, server.Count("POST /echo k=v"));
                // Request with false and true sent a GET with the query in the URL, and the 404
                // gave the callback nil.
                Assert.Equal(1, server.Count("GET /missing?q=1"));
                // The POST body a=1&b=x%20y is recorded as a=1&b=x+y.
                Assert.Equal(1, server.Count("POST /echo a=1&b=x+y"));
                Assert.Equal(false, lua["ok"]);
                // RequestCall with only a path fails under pcall, and the error names
                // HttpHandle.RequestCall.
                Assert.Contains("HttpHandle.RequestCall", (string)lua["err"]);
            }
        }

        [Fact]
        public void ReportsFromLuaReachTheServer()
        {
            using (TestEnv env = new TestEnv())
            using (LoopbackServer server = new LoopbackServer())
            using (LuaState lua = TestEnv.Lua())
            {
                server.Answers["/report"] = "thanks";
                // Before running, URL in the script is replaced by the server address, so reports
                // go to its /report path.
                lua.DoString(@"
                    ReportManager.Report('early', 'm')
                    ReportManager.Initialize('URLreport')
                    ReportManager.Report('two', 'm')
                    ReportManager.Report('three', 'm', 'x')
                    ReportManager.Report('four', 'm', 'x', 'y')
                    ReportManager.Report('five', 'm', 'x', 'y', function(t) answer = t end)".Replace("URL", server.Url));
                // The fifth argument is a callback that gets the server's answer text.
                Assert.True(Engine.RunUntil(() => lua["answer"] != null));
                // Waits for the four reports sent after Initialize; the report made before it is
                // never sent.
                Engine.RunUntil(() => server.Count("POST /report") == 4);
                // Clears the report address so later tests send no reports.
                ReportManager.Initialize(null);
                Assert.Equal("thanks", lua["answer"]);
                Assert.Equal(0, server.Count("early"));
                // The arguments after name and msg become fields a and b in order, and the
                // callback adds no field.
                Assert.Equal(1, server.Count("name=two&msg=m"));
                Assert.Equal(1, server.Count("name=three&msg=m&a=x"));
                Assert.Equal(1, server.Count("name=four&msg=m&a=x&b=y"));
                Assert.Equal(1, server.Count("name=five&msg=m&a=x&b=y"));
            }
        }
    }
}
