using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

using Common;
using CTools;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
    public class ResourceTests
    {
        /// <summary>A fresh data folder and a fresh start of the resource managers (their static maps included).</summary>
        static TestEnv NewEnv(bool bundles)
        {
            TestEnv env = new TestEnv();
            Global.IS_USEBUNDLES = bundles;
            //EXTMAP
            ResourcesManager.Initalize();
            return env;
        }

        /// <summary>Writes a bundle (a zip of asset files) under the given folder.</summary>
        static void WriteBundle(string folder, string name, params string[] entryAndText)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                for (int i = 0; i < entryAndText.Length; i += 2)
                {
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(entryAndText[i]).Open())) w.Write(entryAndText[i + 1]);
                }
            }
        }

        [Fact]
        public void ResourcesModeLoadsAtOnceAndAfterFramesAndCountsReferences()
        {
            using (TestEnv env = NewEnv(false))
            {
                env.Write("Resources/Prefab/UI/Win.prefab", "");
                env.Write("Resources/Text/a.txt", "A");
                env.Write("Resources/Text/b.txt", "B");

                GameObject prefab = ResourcesManager.Load("Prefab/UI/Win.prefab") as GameObject;
                Assert.Equal("Win", prefab.name);
                Assert.Null(GameObject.Find("Win"));
                Assert.Null(ResourcesManager.Load("Prefab/UI/Missing.prefab"));

                Object got = null;
                ResourcesManager.LoadAssetAsync("Text/a.txt", (o, args) => got = o);
                Assert.Null(got);
                Assert.True(Engine.RunUntil(() => got != null, 10));
                Assert.Equal("A", ((TextAsset)got).text);

                List<Object> group = null;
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
            }
        }

        [Fact]
        public void BundleModeLoadsFromPersistentFirstAndForceUnloads()
        {
            using (TestEnv env = NewEnv(true))
            {
                WriteBundle(Application.streamingAssetsPath, "text.unity3d", "a.txt", "old");
                WriteBundle(Application.persistentDataPath, "text.unity3d", "a.txt", "new");
                WriteBundle(Application.streamingAssetsPath, "prefab/ui.unity3d", "Win.prefab", "");

                TextAsset a = (TextAsset)ResourcesManager.Load("Text/a.txt");
                Assert.Equal("new", a.text);
                Assert.Null(ResourcesManager.Load("Text/missing.txt"));
                Assert.Null(ResourcesManager.Load("Nowhere/missing.txt"));

                Object win = null;
                ResourcesManager.LoadAssetAsync("Prefab/UI/Win.prefab", (o, args) => win = o);
                Assert.True(Engine.RunUntil(() => win != null, 10));
                Assert.Equal("Win", win.name);
                Assert.Null(GameObject.Find("Win"));

                ResourcesManager.Load("Prefab/UI/Win.prefab");
                ResourcesManager.UnloadAsset("Prefab/UI/Win.prefab");
                Assert.True(win != null);
                ResourcesManager.UnloadAsset("Prefab/UI/Win.prefab");
                Assert.True(win == null);

                ResourcesManager.Load("Text/a.txt");
                ResourcesManager.ForceUnloadBundle("text.unity3d");
                Assert.True(a == null);
            }
        }
    }
}
