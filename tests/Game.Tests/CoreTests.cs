/*
 * Checks extension helpers for dictionaries, GameObjects and Transforms, then ThreadManager's
 * main-thread queue, delayed calls and update list, then the reuse of CoroutineHandler instances.
 * Tests that touch Unity objects or managers run inside a TestEnv and advance time only through
 * Engine.Frame and Engine.Frames, so queued work runs at known points. The dictionary test needs
 * neither.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using CManager;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        class Probe : MonoBehaviour { }

        /// <summary>
        /// Counts how many times ThreadManager has called Update on it.
        /// </summary>
        class Counter : IUpdate
        {
            public int count;
            public void Update() { count++; }
        }

        [Fact]
        public void DictionaryHelpers()
        {
            var dic = new Dictionary<string, int> { { "a", 1 }, { "b", 2 } };
            var seen = new List<string>();
            // Foreach must walk a snapshot: removing and adding keys inside the callback doesn't
            // throw and never visits the new keys, so seen ends as a1, b2.
            dic.Foreach((k, v) => { seen.Add(k + v); dic.Remove(k); dic["new" + k] = v; });
            Assert.Equal(new[] { "a1", "b2" }, seen);
            Assert.Equal(2, dic.GetValue("newb"));
            // GetValue returns the default for a null or empty dictionary, but throws
            // KeyNotFoundException for a missing key in a non-empty one.
            Assert.Equal(0, ((Dictionary<string, int>)null).GetValue("a"));
            Assert.Equal(0, new Dictionary<string, int>().GetValue("a"));
            Assert.Throws<KeyNotFoundException>(() => dic.GetValue("a"));
            // GetValues returns the values in the dictionary's current order, here 1 then 2 from
            // newa and newb. For an empty dictionary it returns null, not an empty array.
            Assert.Equal(new[] { 1, 2 }, dic.GetValues());
            Assert.Null(new Dictionary<string, int>().GetValues());
            dic.SetValue("newa", 5);
            dic.SetValue("c", 3);
            Assert.Equal(5, dic["newa"]);
            Assert.Equal(3, dic["c"]);
        }

        [Fact]
        public void ComponentHelpers()
        {
            using (new TestEnv())
            {
                var go = new GameObject("go");
                // Must adds the component on the first call and returns that same instance
                // afterwards, including when it is called through the Transform.
                Probe p = go.Must<Probe>();
                Assert.NotNull(p);
                Assert.Same(p, go.transform.Must<Probe>());
                go.transform.RemoveComponent<Probe>();
                Assert.Null(go.GetComponent<Probe>());
                // Unity's overloaded == reports a destroyed component as null even though the C#
                // reference p is still set.
                Assert.True(p == null);
                UnityEngine.Object.DestroyImmediate(go);
                Assert.Null(go.Must<Probe>());

                var parent = new GameObject("parent");
                parent.layer = 5;
                parent.transform.localPosition = new Vector3(3, 4, 5);
                parent.transform.localScale = new Vector3(2, 2, 2);
                // AddEmptyChild copies the parent's layer and sets local position zero and scale
                // one, whatever the parent's position and scale.
                Assert.Null(parent.transform.GetLastChild());
                Transform child = parent.transform.AddEmptyChild("a");
                Assert.Equal(5, child.gameObject.layer);
                Assert.Equal(Vector3.zero, child.localPosition);
                Assert.Equal(Vector3.one, child.localScale);
                Transform deep = child.AddEmptyChild("b");
                Assert.Same(deep, parent.transform.FindChildIf("a/b"));
                // On a miss, FindChildIf creates a child with the given name as the last child; on
                // a hit, it follows slash-separated paths.
                Transform made = parent.transform.FindChildIf("c");
                Assert.Same(made, parent.transform.GetLastChild());
                Assert.Equal("c", made.name);
                Probe q = parent.transform.FindChildComponentIf<Probe>("a");
                Assert.Same(child.gameObject, q.gameObject);
                Assert.Same(q, child.gameObject.GetComponentIf<Probe>());
                // When the object already has a Probe, GetComponentIf returns that one and not the
                // component passed in.
                Assert.Same(q, child.gameObject.GetComponentIf(new GameObject("x").AddComponent<Probe>()));
            }
        }

        [Fact]
        public void ThreadManagerWork()
        {
            using (new TestEnv())
            {
                ThreadManager tm = ThreadManager.Instance;
                bool now = false;
                // Called on the main thread, MainThread runs the action at once, so now is already
                // set.
                tm.MainThread(() => now = tm.IsMainThread);
                Assert.True(now);

                bool workerIsMain = true, queued = false;
                int ranOn = -1;
                tm.ChildThread(() =>
                {
                    workerIsMain = tm.IsMainThread;
                    tm.MainThread(() => ranOn = Thread.CurrentThread.ManagedThreadId);
                    // The flag is written after MainThread has queued the action, so once the test
                    // sees queued the action is waiting. ranOn stays -1 until Engine.Frame drains
                    // the queue on the test's own thread.
                    Volatile.Write(ref queued, true);
                });
                Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref queued), 5000));
                Assert.False(workerIsMain);
                Assert.Equal(-1, ranOn);
                Engine.Frame();
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, ranOn);
                bool second = false;
                // A second ChildThread call shows that workers keep being served after the first
                // job.
                tm.ChildThread(() => Volatile.Write(ref second, true));
                Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref second), 5000));

                int calls = 0;
                // A 0.5-second delay must not have fired after 10 frames and must fire once by 40,
                // and it is not repeated.
                tm.DealyCall(0.5f, () => calls++);
                Engine.Frames(10);
                Assert.Equal(0, calls);
                Engine.Frames(30);
                Assert.Equal(1, calls);

                var counter = new Counter();
                tm.AddUpdate(counter);
                // Adding the same object twice still gives one Update per frame, so 3 frames give
                // count 3.
                tm.AddUpdate(counter);
                Engine.Frames(3);
                Assert.Equal(3, counter.count);
                tm.RemoveUpdate(counter);
                Engine.Frames(3);
                Assert.Equal(3, counter.count);
            }
        }

        /// <summary>
        /// Logs each index and then waits a frame, so n steps finish n frames after the start: one
        /// step runs at once and one more runs per frame.
        /// </summary>
        static IEnumerator Steps(int n, List<int> log)
        {
            for (int i = 0; i < n; i++)
            {
                log.Add(i);
                yield return null;
            }
        }

        [Fact]
        public void CoroutineHandlerRunsAndIsGivenBack()
        {
            using (new TestEnv())
            {
                var log = new List<int>();
                // StartHandler runs the first step synchronously, which is why 0 is logged before
                // any frame.
                CoroutineHandler h = CoroutineManager.Instance.StartHandler(Steps(3, log));
                Assert.Equal(new[] { 0 }, log);
                Engine.Frames(2);
                Assert.True(h.IsRunning);
                Assert.False(h.IsCompleted);
                // Frame 2 logged index 2 but the enumerator hasn't ended yet; the third frame
                // makes MoveNext return false and completes the handler.
                Engine.Frame();
                Assert.Equal(new[] { 0, 1, 2 }, log);
                Assert.False(h.IsRunning);
                Assert.True(h.IsCompleted);
                // A completed handler goes back for reuse, so the next StartHandler hands out the
                // same instance.
                Assert.Same(h, CoroutineManager.Instance.StartHandler(Steps(1, log)));
            }
        }
    }
}
