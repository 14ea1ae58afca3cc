using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CManager;
using LuaInterface;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>A fresh scene, assets and data folder of the test's own, as a new start of the program would have.</summary>
    public class TestEnv : IDisposable
    {
        public readonly string Root;
        /// <summary>Every line logged while the env lives, and the errors and exceptions among them.</summary>
        public readonly List<string> Logs = new List<string>(), Errors = new List<string>();
        public string DataPath { get { return Application.dataPath; } }

        /// <summary>
        /// SourceManager's static extMap (kept from the last test) is cleared so a new SourceManager can
        /// fill it again; assets load from bundles when bundles is set, else from Resources.
        /// </summary>
        public TestEnv(bool bundles = false)
        {
            Engine.Reset();
            Root = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Application.dataPath = Path.Combine(Root, "Data");
            Directory.CreateDirectory(Application.dataPath);
            Directory.CreateDirectory(Application.persistentDataPath);
            Directory.CreateDirectory(Application.temporaryCachePath);
            ((IDictionary)typeof(SourceManager).GetField("extMap", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
            Global.IS_USEBUNDLES = bundles;
            ResourcesManager.Initalize();
            Application.logMessageReceived += OnLog;
        }

        void OnLog(string text, string trace, LogType type)
        {
            lock (Logs)
            {
                Logs.Add(text);
                if (type == LogType.Error || type == LogType.Exception) Errors.Add(text);
            }
        }

        /// <summary>Writes a file under the data folder and gives its full path.</summary>
        public string Write(string relativePath, string text)
        {
            string path = Path.Combine(DataPath, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Writes Main.lua into the data folder and starts the program as the host does.</summary>
        public LuaState Start(string main)
        {
            Write("LuaFramework/Lua/Main.lua", main);
            new GameObject("GameManager").AddComponent<GameManager>();
            Engine.Frames(2);
            return LuaManager.Instance.GetLuaState();
        }

        /// <summary>A Lua state with the project's bindings that has run the chunk.</summary>
        public static LuaState Lua(string chunk = "")
        {
            LuaState lua = new LuaState();
            LuaBinder.Bind(lua);
            lua.DoString(chunk);
            return lua;
        }

        /// <summary>Frames at the engine's pace in real time, so request timeouts count real seconds.</summary>
        public static bool RunRealTime(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                Engine.Frame();
                Thread.Sleep(33);
            }
            return condition();
        }

        public void Dispose()
        {
            Application.logMessageReceived -= OnLog;
            Engine.Reset();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
