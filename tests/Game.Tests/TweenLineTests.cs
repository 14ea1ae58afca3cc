using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using LuaInterface;
using UnityEngine;
using Vectrosity;
using Xunit;

namespace Game.Tests
{
    public class TweenLineTests
    {
        static LuaState NewLua()
        {
            LuaState lua = new LuaState();
            LuaBinder.Bind(lua);
            lua.DoString(@"
                function set(o, k, v) o[k] = v; local r = o[k]; o[k] = r end
                function get(o, k) return o[k] end
                function call(o, m, ...) return o[m](o, ...) end");
            return lua;
        }

        static object Member(object o, string name)
        {
            var f = o.GetType().GetField(name);
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name).GetValue(o);
        }

        /// <summary>Each field set from Lua, read back by Lua and set again, is what C# holds.</summary>
        static void RoundTrip(LuaState lua, object o, Dictionary<string, object> values)
        {
            foreach (var kv in values)
            {
                lua.GetFunction("set").Call(o, kv.Key, kv.Value);
                Assert.True(Equals(kv.Value, Member(o, kv.Key)), kv.Key);
            }
        }

        [Fact]
        public void PathTweenFromLua()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua())
            {
                DOTweenPath other = new GameObject("other").AddComponent<DOTweenPath>();
                RoundTrip(lua, other, new Dictionary<string, object> {
                    { "delay", 0.5f }, { "duration", 2f }, { "easeType", Ease.InQuad }, { "easeCurve", new AnimationCurve() },
                    { "loops", 3 }, { "id", "walk" }, { "loopType", LoopType.Yoyo }, { "orientType", OrientType.None },
                    { "lookAtTransform", other.transform }, { "lookAtPosition", new Vector3(1, 2, 3) }, { "lookAhead", 0.25f },
                    { "autoPlay", false }, { "autoKill", false }, { "relative", true }, { "isLocal", true }, { "isClosedPath", true },
                    { "pathResolution", 4 }, { "pathMode", PathMode.Ignore }, { "lockRotation", AxisConstraint.None },
                    { "assignForwardAndUp", true }, { "forwardDirection", Vector3.right }, { "upDirection", Vector3.forward },
                    { "wps", new List<Vector3> { Vector3.one } }, { "fullWps", new List<Vector3> { Vector3.up } },
                    { "path", new Path(new[] { Vector3.zero }) }, { "inspectorMode", DOTweenInspectorMode.Default },
                    { "pathType", PathType.Linear }, { "handlesType", HandlesType.Free }, { "livePreview", false },
                    { "handlesDrawMode", HandlesDrawMode.Orthographic }, { "perspectiveHandleSize", 2f }, { "showIndexes", false },
                    { "showWpLength", true }, { "pathColor", new Color(1, 0, 0, 1) }, { "lastSrcPosition", Vector3.one }, { "wpsDropdown", true } });

                GameObject go = new GameObject("mover");
                DOTweenPath path = go.AddComponent<DOTweenPath>();
                lua.DoString(@"function setup(p, wps, ease)
                    p.autoPlay = false; p.autoKill = false; p.duration = 1; p.easeType = ease; p.wps = wps end");
                lua.GetFunction("setup").Call(path, new List<Vector3> { new Vector3(3, 0, 0), new Vector3(3, 3, 0) }, Ease.Linear);
                LuaFunction call = lua.GetFunction("call");
                Vector3 start = Vector3.zero, half = new Vector3(3, 0, 0), end = new Vector3(3, 3, 0);

                Engine.Frames(3);
                Assert.Equal(start, go.transform.position);
                call.Call(path, "DOPlay");
                Engine.Frames(31);
                Assert.Equal(end, go.transform.position);
                call.Call(path, "DORewind");
                Assert.Equal(start, go.transform.position);
                call.Call(path, "DOPlay");
                Engine.Frames(15);
                Assert.Equal(half, go.transform.position);
                call.Call(path, "DOPause");
                Engine.Frames(10);
                Assert.Equal(half, go.transform.position);
                call.Call(path, "DOTogglePause");
                Engine.Frames(16);
                Assert.Equal(end, go.transform.position);
                call.Call(path, "DORestart");
                Assert.Equal(start, go.transform.position);
                Engine.Frames(15);
                call.Call(path, "DOComplete");
                Assert.Equal(end, go.transform.position);
                Assert.Equal(new[] { start, half, end }, (Vector3[])call.LazyCall(path, "GetDrawPoints")[0]);
                Assert.Same(path.tween, call.LazyCall(path, "GetTween")[0]);
                call.Call(path, "DOKill");
                Assert.Null(call.LazyCall(path, "GetTween")[0]);
                call.Call(path, "DORestart");
                Engine.Frames(5);
                Assert.Equal(end, go.transform.position);

                object[] r = lua.DoString<LuaFunction>("return function(p) return pcall(p.DORestart, p, 'x') end").LazyCall(path);
                Assert.Equal(false, r[0]);
                Assert.Contains("boolean", (string)r[1]);
                lua.DoString("function eq(a, b) return a == b end");
                Assert.Equal(false, lua.GetFunction("eq").LazyCall(path, other)[0]);
                Object.DestroyImmediate(go);
                Object.DestroyImmediate(other.gameObject);
                Assert.Equal(true, lua.GetFunction("eq").LazyCall(path, other)[0]);

            }
        }

        [Fact]
        public void PathOptionsFromLua()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua())
            {
                // Relative, local, delayed, two Yoyo loops, played on Start and killed at the end.
                GameObject parent = new GameObject("parent");
                parent.transform.position = new Vector3(10, 0, 0);
                GameObject go = new GameObject("mover");
                go.transform.SetParent(parent.transform, false);
                go.transform.localPosition = new Vector3(1, 0, 0);
                DOTweenPath path = go.AddComponent<DOTweenPath>();
                lua.DoString(@"function setup(p, wps, loopType)
                    p.relative = true; p.isLocal = true; p.delay = 0.5; p.duration = 1; p.loops = 2; p.loopType = loopType; p.wps = wps end");
                lua.GetFunction("setup").Call(path, new List<Vector3> { new Vector3(0, 2, 0) }, LoopType.Yoyo);

                Engine.Frames(14);
                Assert.Equal(new Vector3(1, 0, 0), go.transform.localPosition);
                Engine.Frames(32);
                Assert.Equal(new Vector3(1, 2, 0), go.transform.localPosition);
                Assert.Equal(new Vector3(11, 2, 0), go.transform.position);
                Engine.Frames(32);
                Assert.Equal(new Vector3(1, 0, 0), go.transform.localPosition);
                Assert.Null(path.GetTween());
            }
        }
    }
}
