using System;
using System.Collections;
using System.IO;
using CManager;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>A fresh scene and a data folder of the test's own, as a new start of the program would have.</summary>
    public class TestEnv : IDisposable
    {
        public readonly string Root;
        public string DataPath { get { return Application.dataPath; } }

        public TestEnv()
        {
            Engine.Reset();
            Root = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Application.dataPath = Path.Combine(Root, "Data");
            Directory.CreateDirectory(Application.dataPath);
            Directory.CreateDirectory(Application.persistentDataPath);
            Directory.CreateDirectory(Application.temporaryCachePath);
        }

        /// <summary>
        /// A fresh env for loads through SourceManager: its static extMap (kept from the last test) is
        /// cleared so a new SourceManager can fill it again.
        /// </summary>
        public static TestEnv NewEnv(bool bundles)
        {
            TestEnv env = new TestEnv();
            Global.IS_USEBUNDLES = bundles;
            ((IDictionary)typeof(SourceManager).GetField("extMap", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
            ResourcesManager.Initalize();
            return env;
        }

        /// <summary>Writes a file under the data folder and gives its full path.</summary>
        public string Write(string relativePath, string text)
        {
            string path = Path.Combine(DataPath, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public void Dispose()
        {
            Engine.Reset();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
