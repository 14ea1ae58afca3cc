/*
 * Checks that DOTween path components and Vectrosity lines are fully usable from Lua through the
 * binding layer. NewLua preloads three helpers: set, get and call. RoundTrip uses set to write
 * each member from Lua, read it back and write it again, then uses Member to read it through
 * reflection and compare it with the value sent. The path tests drive tweens with Engine.Frames.
 * With duration 1 and linear ease, 15 frames reach the midpoint, so a frame is one thirtieth of
 * the duration here. The line test calls every overload from Lua and checks values, errors and
 * side effects in C#.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using LuaInterface;
using UnityEngine;
using Vectrosity;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Every test opens a TestEnv and a Lua state from NewLua and disposes them at the end.
    /// </summary>
    public class TweenLineTests
    {
        static LuaState NewLua()
        {
            // set writes a value, reads it back and writes the read value again, so whatever the
            // getter returns must also be accepted by the setter. call invokes a method by name
            // with the object as self.
            return TestEnv.Lua(@"
                function set(o, k, v) o[k] = v; local r = o[k]; o[k] = r end
                function get(o, k) return o[k] end
                function call(o, m, ...) return o[m](o, ...) end");
        }

        static object Member(object o, string name)
        {
            var f = o.GetType().GetField(name);
            // Fields are looked up before properties. A name that is neither throws, because
            // GetProperty returns null.
            return f != null ? f.GetValue(o) : o.GetType().GetProperty(name).GetValue(o);
        }

        /// <summary>Each field set from Lua, read back by Lua and set again, is what C# holds.</summary>
        static void RoundTrip(LuaState lua, object o, Dictionary<string, object> values)
        {
            foreach (var kv in values)
            {
                lua.GetFunction("set").Call(o, kv.Key, kv.Value);
                // The key is the assertion message, so a failure names the member.
                Assert.True(Equals(kv.Value, Member(o, kv.Key)), kv.Key);
            }
        }

        [Fact]
        public void PathTweenFromLua()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua())
            {
                // A second path component: its transform serves as a lookAtTransform value, and
                // the component itself is used in the equality checks at the end.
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
                // autoPlay is off, so the mover stays at the origin until DOPlay, as the check
                // after three frames shows.
                lua.DoString(@"function setup(p, wps, ease)
                    p.autoPlay = false; p.autoKill = false; p.duration = 1; p.easeType = ease; p.wps = wps end");
                lua.GetFunction("setup").Call(path, new List<Vector3> { new Vector3(3, 0, 0), new Vector3(3, 3, 0) }, Ease.Linear);
                LuaFunction call = lua.GetFunction("call");
                Vector3 start = Vector3.zero, half = new Vector3(3, 0, 0), end = new Vector3(3, 3, 0);

                Engine.Frames(3);
                Assert.Equal(start, go.transform.position);
                call.Call(path, "DOPlay");
                // 31 frames cover the whole one-unit duration plus the frame on which play starts.
                Engine.Frames(31);
                Assert.Equal(end, go.transform.position);
                // DORewind puts the mover back at the start immediately.
                call.Call(path, "DORewind");
                Assert.Equal(start, go.transform.position);
                call.Call(path, "DOPlay");
                Engine.Frames(15);
                Assert.Equal(half, go.transform.position);
                // While paused, ten frames leave the mover at the midpoint. After DOTogglePause,
                // 16 frames finish the remaining half.
                call.Call(path, "DOPause");
                Engine.Frames(10);
                Assert.Equal(half, go.transform.position);
                call.Call(path, "DOTogglePause");
                Engine.Frames(16);
                Assert.Equal(end, go.transform.position);
                // DORestart jumps to the start at once, and DOComplete jumps to the end at once.
                call.Call(path, "DORestart");
                Assert.Equal(start, go.transform.position);
                Engine.Frames(15);
                call.Call(path, "DOComplete");
                Assert.Equal(end, go.transform.position);
                // The draw points are the start position followed by the two waypoints.
                Assert.Equal(new[] { start, half, end }, (Vector3[])call.LazyCall(path, "GetDrawPoints")[0]);
                Assert.Same(path.tween, call.LazyCall(path, "GetTween")[0]);
                // After DOKill, GetTween returns null, and DORestart no longer moves the mover: it
                // stays at the end.
                call.Call(path, "DOKill");
                Assert.Null(call.LazyCall(path, "GetTween")[0]);
                call.Call(path, "DORestart");
                Engine.Frames(5);
                Assert.Equal(end, go.transform.position);

                // Passing a string where DORestart expects a boolean makes the call fail, with a
                // message naming "boolean".
                object[] r = lua.DoString<LuaFunction>("return function(p) return pcall(p.DORestart, p, 'x') end").LazyCall(path);
                Assert.Equal(false, r[0]);
                Assert.Contains("boolean", (string)r[1]);
                lua.DoString("function eq(a, b) return a == b end");
                // Two live components differ under Lua's ==. Once both are destroyed, the same
                // comparison reports them equal.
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
                // The parent sits at x 10, so the mover's world position is its local position
                // shifted by 10.
                parent.transform.position = new Vector3(10, 0, 0);
                GameObject go = new GameObject("mover");
                go.transform.SetParent(parent.transform, false);
                go.transform.localPosition = new Vector3(1, 0, 0);
                DOTweenPath path = go.AddComponent<DOTweenPath>();
                lua.DoString(@"function setup(p, wps, loopType)
                    p.relative = true; p.isLocal = true; p.delay = 0.5; p.duration = 1; p.loops = 2; p.loopType = loopType; p.wps = wps end");
                // With relative and isLocal set, the single waypoint (0, 2, 0) is an offset from
                // the local start (1, 0, 0).
                lua.GetFunction("setup").Call(path, new List<Vector3> { new Vector3(0, 2, 0) }, LoopType.Yoyo);

                // The 0.5 delay is 15 frames, so after 14 frames the mover has not moved.
                Engine.Frames(14);
                Assert.Equal(new Vector3(1, 0, 0), go.transform.localPosition);
                // After 46 frames in all (delay plus one duration), the first loop has ended at
                // local (1, 2, 0), which is world (11, 2, 0).
                Engine.Frames(32);
                Assert.Equal(new Vector3(1, 2, 0), go.transform.localPosition);
                Assert.Equal(new Vector3(11, 2, 0), go.transform.position);
                // The Yoyo second loop brings the mover back to the start, and the tween is gone
                // afterwards.
                Engine.Frames(32);
                Assert.Equal(new Vector3(1, 0, 0), go.transform.localPosition);
                Assert.Null(path.GetTween());
            }
        }

        [Fact]
        public void VectorLineFromLua()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua())
            {
                Material mat = new Material();
                // n picks the overload: 4 passes no line type, 5 adds Continuous, and 6 adds
                // Continuous with Weld joins.
                LuaFunction nw = lua.DoString<LuaFunction>(@"return function(name, pts, mat, n)
                    local V = Vectrosity.VectorLine
                    if n == 4 then return V.New(name, pts, mat, 2) end
                    if n == 5 then return V.New(name, pts, mat, 2, Vectrosity.LineType.Continuous) end
                    return V.New(name, pts, mat, 2, Vectrosity.LineType.Continuous, Vectrosity.Joins.Weld) end");
                // Lists and arrays of both Vector2 and Vector3, so every point-collection overload
                // is reached.
                object[] pointSets = { new List<Vector2> { Vector2.one }, new[] { Vector2.zero, Vector2.one },
                    new List<Vector3> { Vector3.one }, new[] { Vector3.zero, Vector3.one } };
                foreach (object pts in pointSets)
                {
                    for (int n = 4; n <= 6; n++)
                    {
                        VectorLine made = (VectorLine)nw.LazyCall("made", pts, mat, n)[0];
                        // A line keeps its points in points2 or points3, depending on the vector
                        // type given.
                        IEnumerable<Vector3> kept = made.points2 != null ? made.points2.ConvertAll(v => (Vector3)v) : made.points3;
                        Assert.Equal(((System.Collections.IEnumerable)pts).Cast<object>().Select(v => v is Vector2 ? (Vector3)(Vector2)v : (Vector3)v), kept);
                        // A List is kept as the same object. Arrays are compared only by value.
                        Assert.True(pts is System.Array || ReferenceEquals(pts, made.points2 ?? (object)made.points3));
                        Assert.Equal(2f, made.lineWidth);
                        // continuous is true only when a line type was passed, and joins is None
                        // unless Weld was given.
                        Assert.Equal(n > 4, made.continuous);
                        Assert.Equal(n == 6 ? Joins.Weld : Joins.None, made.joins);
                    }
                }

                // Segments of 3 and 4 units make a total length of 7, which the Lua script below
                // checks.
                VectorLine line = new VectorLine("line", new List<Vector2> { Vector2.zero, new Vector2(3, 0), new Vector2(3, 4) }, mat, 1, LineType.Continuous);
                foreach (string name in new[] { "rectTransform", "points2", "points3", "continuous", "isAutoDrawing" })
                {
                    // Each property read through Lua's get equals what C# reflection reads.
                    Assert.Equal(Member(line, name), lua.GetFunction("get").LazyCall(line, name)[0]);
                }

                Camera cam = new GameObject("cam").AddComponent<Camera>();
                // Calls every overload from Lua, with asserts on the values it can see.
                // GetPoint01(0.5) on a length of 7 is distance 3.5, which lies 0.5 along the
                // second segment, so the point is (3, 0.5) with index 1. The script ends with
                // line:Draw3DAuto(1) while the line manager is disabled. It returns the two
                // decoded arrays and the three pcall error messages.
                object[] r = lua.DoString<LuaFunction>(@"return function(line, rect, mesh, tex, cam, cap, v2, vp, vps, vpl, lines, linel, colors, wi, wfl, wil, go)
                    local V = Vectrosity.VectorLine
                    local red, blue, o, up = {r=1,g=0,b=0,a=1}, {r=0,g=0,b=1,a=1}, {x=0,y=0,z=0}, {x=0,y=0,z=1}
                    local v3 = {o, up, {x=1,y=1,z=1}}
                    line:Resize(3); assert(line:GetSegmentNumber() == 2); line:AddNormals(); line:AddTangents()
                    line:SetColor(red); line:SetColor(blue, 1); assert(line:GetColor(0).r == 1 and line:GetColor(1).b == 1)
                    line:SetColor(red, 0, 1); assert(line:GetColor(1).r == 1)
                    line:SetColors({red, blue}); assert(line:GetColor(1).b == 1); line:SetColors(colors); assert(line:GetColor(0).g == 1)
                    line:SetWidth(2); line:SetWidth(3, 1); line:SetWidth(4, 0, 0); assert(line:GetWidth(0) == 4 and line:GetWidth(1) == 3)
                    line:SetWidths({5, 6}); assert(line:GetWidth(1) == 6); line:SetWidths(wi); assert(line:GetWidth(1) == 8)
                    line:SetWidths(wfl); assert(line:GetWidth(1) == 1.5); line:SetWidths(wil); assert(line:GetWidth(0) == 1)
                    line:Draw(); line:Draw3D(); line:Draw3DAuto(); assert(line.isAutoDrawing); line:StopDrawing3DAuto(); assert(not line.isAutoDrawing)
                    line:MakeRect(rect); line:MakeRect(rect, 0); line:MakeRect(o, up); line:MakeRect(o, up, 0)
                    line:MakeCircle(o, 1); line:MakeCircle(o, up, 1); line:MakeCircle(o, 1, 8); line:MakeCircle(o, up, 1, 8)
                    line:MakeCircle(o, 1, 8, 0); line:MakeCircle(o, up, 1, 8, 0); line:MakeCircle(o, 1, 8, 0, 0); line:MakeCircle(o, up, 1, 8, 0, 0)
                    line:MakeEllipse(o, 1, 2); line:MakeEllipse(o, up, 1, 2); line:MakeEllipse(o, 1, 2, 8); line:MakeEllipse(o, up, 1, 2, 8)
                    line:MakeEllipse(o, 1, 2, 8, 0); line:MakeEllipse(o, up, 1, 2, 8, 0); line:MakeEllipse(o, up, 1, 2, 8, 0, 0)
                    line:MakeCurve(v3); line:MakeCurve(v2); line:MakeCurve(v3, 8); line:MakeCurve(v2, 8); line:MakeCurve(v3, 8, 0)
                    line:MakeCurve(v2, 8, 0); line:MakeCurve(o, o, up, up); line:MakeCurve(o, o, up, up, 8); line:MakeCurve(o, o, up, up, 8, 0)
                    line:MakeSpline(v3); line:MakeSpline(v2); line:MakeSpline(v3, 8); line:MakeSpline(v3, true); line:MakeSpline(v2, true)
                    line:MakeSpline(v2, 8); line:MakeSpline(v3, 8, true); line:MakeSpline(v2, 8, true); line:MakeSpline(v2, 8, 0)
                    line:MakeSpline(v3, 8, 0); line:MakeSpline(v3, 8, 0, true); line:MakeSpline(v2, 8, 0, true)
                    line:MakeText('a', o, 1); line:MakeText('a', o, 1, true); line:MakeText('a', o, 1, 1, 1); line:MakeText('a', o, 1, 1, 1, true)
                    line:MakeWireframe(mesh); line:MakeCube(o, 1, 1, 1); line:MakeCube(o, 1, 1, 1, 0); line:SetDistances()
                    assert(line:GetLength() == 7)
                    local p, i = line:GetPoint01(0.5, true); assert(p.x == 3 and p.y == 0.5 and i == 1 and line:GetPoint01(0.5).y == 0.5)
                    p, i = line:GetPoint(3.5, true); assert(p.y == 0.5 and i == 1 and line:GetPoint(1).x == 1)
                    p, i = line:GetPoint3D01(0.5, true); assert(p.y == 0.5 and i == 1 and line:GetPoint3D01(1).y == 4)
                    p, i = line:GetPoint3D(3.5, true); assert(p.y == 0.5 and i == 1 and line:GetPoint3D(0).x == 0)
                    local s, si = line:Selected({x=10, y=10}, true); assert(line:Selected({x=1.5, y=0}) and not s and si == -1)
                    s, si = line:Selected({x=3.5, y=2}, 1, true); assert(s and si == 1)
                    assert(type(V.Version()) == 'string' and V.GetCanvas3D(1) ~= nil and V.canvas ~= nil)
                    V.SetCanvasCamera(cam); V.SetCamera3D(); assert(not V.camTransformExists); V.SetCamera3D(cam)
                    assert(V.camTransformExists and V.camTransformPosition.x == 0 and not V.CameraHasMoved()); V.UpdateCameraInfo()
                    local l1, l2 = V.SetLine(red, 0, o, {x=0,y=3,z=0}), V.SetLine(blue, {x=0,y=0}, {x=0,y=2})
                    assert(l1:GetLength() == 3 and l1.color.r == 1 and l2:GetLength() == 2 and l2.points3 == nil)
                    assert(V.SetLine3D(red, 0, o, up):GetLength() == 1 and V.SetLine3D(red, o, up):GetLength() == 1)
                    assert(V.SetRay(red, o, v3[3]):GetLength() > 1.4 and V.SetRay(red, 1, o, up):GetLength() == 0)
                    assert(V.SetRay3D(red, o, up):GetLength() == 1 and V.SetRay3D(red, 1, o, up):GetLength() == 1)
                    assert(V.Destroy(vp) == nil and V.Destroy(l1) == nil and V.Destroy(vp, go) == nil and V.Destroy(l2, go) == nil)
                    V.Destroy(vps); V.Destroy(vpl); V.Destroy(lines); V.Destroy(linel)
                    V.SetEndCap('cap', cap); V.SetEndCap('cap', cap, nil, 1, tex); V.SetEndCap('cap', cap, nil, tex, tex); V.RemoveEndCap('cap')
                    V.LineManagerCheckDistance(); V.LineManagerEnable(); assert(V.lineManager ~= nil); V.LineManagerDisable()
                    line:Draw3DAuto(1)
                    local ok1, e1 = pcall(V.New, 'x')
                    local ok2, e2 = pcall(line.SetColor, line)
                    local ok3, e3 = pcall(line.SetWidths, line, 'x')
                    assert(not ok1 and not ok2 and not ok3)
                    return V.BytesToVector3Array(string.pack('<fff', 1, 2, 3)), V.BytesToVector2Array(string.pack('<ff', 4, 5)), e1, e2, e3
                end").LazyCall(line, new Rect(0, 0, 1, 1), new Mesh(), new Texture2D(1, 1), cam, EndCap.Both, new[] { Vector2.zero, Vector2.one },
                    new VectorPoints(), new[] { new VectorPoints() }, new List<VectorPoints> { new VectorPoints() },
                    new[] { new VectorLine("a", new Vector2[0], mat, 1) }, new List<VectorLine> { new VectorLine("b", new Vector2[0], mat, 1) },
                    new List<Color> { new Color(0, 1, 0, 1) }, new[] { 7, 8 }, new List<float> { 1.5f, 1.5f }, new List<int> { 1 }, new GameObject("go"));
                // The little-endian packing of three floats gives 12 bytes, which decode to one
                // Vector3 and, for the two-float pack, to one Vector2.
                Assert.Equal(new[] { new Vector3(1, 2, 3) }, (Vector3[])r[0]);
                Assert.Equal(new[] { new Vector2(4, 5) }, (Vector2[])r[1]);
                // Calls with bad arguments fail with messages naming the member and whether it is
                // a constructor.
                Assert.Equal("invalid arguments to ctor method: Vectrosity.VectorLine.New", r[2]);
                Assert.Equal("invalid arguments to method: Vectrosity.VectorLine.SetColor", r[3]);
                Assert.Equal("invalid arguments to method: Vectrosity.VectorLine.SetWidths", r[4]);
                // LineManagerDisable in the script left the manager off, so the one-second
                // auto-draw has not ended yet.
                Assert.False(VectorLine.lineManager.enabled);
                Assert.True(line.isAutoDrawing);
                VectorLine.LineManagerEnable();
                // With the manager enabled, 31 frames pass more than a second and the auto-draw
                // stops.
                Engine.Frames(31);
                Assert.False(line.isAutoDrawing);
                // Destroy(..., go) in the script removed the GameObject passed as go.
                Assert.Null(GameObject.Find("go"));

                // The same write, read and write check as for the path, here over the line's
                // settable members, including references such as the canvas, material and
                // transform.
                RoundTrip(lua, line, new Dictionary<string, object> {
                    { "canvas3D", new GameObject("c").AddComponent<Canvas>() }, { "color", new Color(1, 0, 0, 1) }, { "lineWidth", 3f },
                    { "maxWeldDistance", 4f }, { "name", "ln" }, { "material", new Material() }, { "active", false }, { "capLength", 1.5f },
                    { "smoothWidth", true }, { "smoothColor", true }, { "joins", Joins.Fill }, { "drawStart", 1 }, { "drawEnd", 2 },
                    { "endPointsUpdate", 3 }, { "endCap", "cap" }, { "continuousTexture", true }, { "drawTransform", cam.transform },
                    { "useViewportCoords", true }, { "textureScale", 2f }, { "textureOffset", 0.5f }, { "matrix", new Matrix4x4 { m03 = 5 } },
                    { "drawDepth", 2 }, { "collider", true }, { "trigger", true }, { "physicsMaterial", new PhysicsMaterial2D() } });
            }
        }
    }
}
