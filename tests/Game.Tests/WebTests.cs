using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LuaFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>An HTTP server on 127.0.0.1 at a free port: answers by path and records each request.</summary>
    public class LoopbackServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        public readonly Dictionary<string, string> Answers = new Dictionary<string, string>();
        public readonly List<string> Requests = new List<string>();
        public int DelayMs;

        public LoopbackServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(c));
            }
        }

        void Answer(HttpListenerContext c)
        {
            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
            string path = c.Request.Url.AbsolutePath;
            lock (Requests) Requests.Add(c.Request.HttpMethod + " " + c.Request.Url.PathAndQuery + " " + body);
            if (DelayMs > 0) Thread.Sleep(DelayMs);
            string answer;
            lock (Answers) Answers.TryGetValue(path, out answer);
            c.Response.StatusCode = answer == null ? 404 : 200;
            byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "missing");
            try { c.Response.OutputStream.Write(bytes, 0, bytes.Length); c.Response.Close(); } catch (Exception) { }
        }

        public int Count(string part)
        {
            lock (Requests) return Requests.FindAll(r => r.Contains(part)).Count;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public class WebTests
    {
        static void ResetAssetConfig()
        {
            foreach (PropertyInfo p in typeof(AssetConfigHandle).GetProperties(BindingFlags.Static | BindingFlags.Public))
            {
                p.SetValue(null, null);
            }
        }

        /// <summary>Runs a reader's coroutine to its end; true when it called back.</summary>
        static bool Run(Func<Action, System.Collections.IEnumerator> reader)
        {
            bool called = false, finished = false;
            OutLog.Instance.StartCoroutine(Wrap(reader(() => called = true), () => finished = true));
            Assert.True(Engine.RunUntil(() => finished));
            return called;
        }

        static System.Collections.IEnumerator Wrap(System.Collections.IEnumerator routine, Action done)
        {
            yield return routine;
            done();
        }

        const string Versions = "{\"assetGameVersions\":[{\"gameName\":\"mainshell\",\"version\":\"1.0\",\"id\":\"7\"},{\"gameName\":\"slots\",\"version\":\"2.0\",\"id\":\"9\"}]}";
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
                File.WriteAllText(Path.Combine(Application.persistentDataPath, "assetVersion.txt"), "{\"assetGameVersions\":[{\"gameName\":\"slots\",\"version\":\"2.5\"}]}");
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
                Assert.Equal("2.5", AssetConfigHandle.GetRuntimeVersionInfo("slots").version);
                Assert.Equal("1.0", AssetConfigHandle.GetRuntimeVersionInfo("mainshell").version);
                Global.IS_EDITOR = false;
                Assert.Equal("slots", AssetConfigHandle.GetGameNameById("9"));
                Assert.Null(AssetConfigHandle.GetGameNameById("8"));

                // Each reader loads once: changed sources are not read again.
                env.Write("StreamingAssets/assetVersion.txt", "{}");
                server.Answers["/hot/assetVersion.txt"] = "{}";
                Assert.True(Run(AssetConfigHandle.ReadAPPVersion));
                Assert.True(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.Equal(1, server.Count("/hot/assetVersion.txt"));
                Assert.Equal("1.0", AssetConfigHandle.GetAPPVersionInfo("mainshell").version);
                PlayerPrefs.DeleteKey("HOTSERVERURL");
            }
        }

        [Fact]
        public void LocalVersionAndFileListAreSavedAndReadBack()
        {
            using (TestEnv env = new TestEnv())
            {
                ResetAssetConfig();
                AssetConfigHandle.SetLocalVersion("mainshell", "1.0");
                AssetConfigHandle.SetLocalVersion("slots", "2.0");
                AssetConfigHandle.SetLocalVersion("mainshell", "1.1");
                AssetConfigHandle.SetLocalVersion("slots", "");
                AssetFileNode node = new AssetFileNode { gameName = "mainshell", assetFiles = new AssetFileInfo[0] };
                AssetConfigHandle.SetLocalAssetFileList(new AssetFileNode { gameName = "slots" });
                AssetConfigHandle.SetLocalAssetFileList(new AssetFileNode { gameName = "mainshell", assetFiles = new[] { new AssetFileInfo { fileName = "a" } } });
                AssetConfigHandle.SetLocalAssetFileList(node);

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
                Assert.True(Run(AssetConfigHandle.ReadRemoteFileList));
                Assert.Null(AssetConfigHandle.RemoteFileRoot);

                PlayerPrefs.SetString("HOTSERVERURL", server.Url);
                ReportManager.Initialize(server.Url + "report");
                Assert.False(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.True(Engine.RunUntil(() => server.Count("ReadRemoteVersionFail") == 1));
                Assert.Null(AssetConfigHandle.RemoteVersion);
                server.Answers["/assetVersion.txt"] = Versions;
                Assert.True(Run(AssetConfigHandle.ReadRemoteVersion));
                Assert.Equal("1.0", AssetConfigHandle.GetRemoteVersion("mainshell").version);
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
                Global.channel = "ch";
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("ch", AssetConfigHandle.RunModeConfig.channel);
                Assert.Contains(AppConst.GetHotHost(), AppConst.defaultHotDomain);
                Assert.Equal(91, AppConst.GetHotPort());

                ResetAssetConfig();
                env.Write("StreamingAssets/runmodeconfig.txt", "{\"hotHost\":\"127.0.0.1\",\"hotPort\":8081}");
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("127.0.0.1", AppConst.GetHotHost());
                Assert.Equal(8081, AppConst.GetHotPort());

                ResetAssetConfig();
                File.WriteAllText(Path.Combine(Application.persistentDataPath, "runmodeconfig.txt"), "{\"hotHost\":\"localhost\"}");
                Assert.True(Run(AssetConfigHandle.ReadRunModeConfig));
                Assert.Equal("localhost", AppConst.GetHotHost());
                Assert.Equal(91, AppConst.GetHotPort());
                ResetAssetConfig();
            }
        }
    }
}
