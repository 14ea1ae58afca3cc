/*
 * Drives Common.CommonFun from Lua through its wrap, running one Lua chunk per group of related
 * functions and checking the results in C# afterwards. Each test opens a TestEnv and then a
 * LuaState from NewLua. NewLua binds the class to the global C, defines near for float comparison
 * within 1e-3, and sets extra globals from name/value pairs. Lua asserts check what Lua can see
 * directly. Objects the chunk leaves in globals, and effects on the scene, the file system,
 * PlayerPrefs and static fields, are checked in C# once the chunk returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using LitJson;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Common.CommonFun from Lua through its wrap, one Lua chunk per group.</summary>
    public class CommonFunTests
    {
        /// <summary>
        /// Takes alternating name/value pairs, so globals needs an even length: an odd count makes
        /// globals[i + 1] throw IndexOutOfRangeException, and a name that isn't a string fails the
        /// cast. The pairs are set after the setup chunk runs, so a pair named C or near would
        /// replace those globals.
        /// </summary>
        static LuaState NewLua(params object[] globals)
        {
            LuaState lua = TestEnv.Lua("C = Common.CommonFun function near(a, b) return math.abs(a - b) < 1e-3 end");
            // Example: NewLua("a", a, "b", b) runs two iterations, i = 0 and i = 2, setting
            // lua["a"] = a and lua["b"] = b.
            for (int i = 0; i < globals.Length; i += 2) lua[(string)globals[i]] = globals[i + 1];
            return lua;
        }

        [Fact]
        public void FoldersAndFiles()
        {
            using (var env = new TestEnv())
            using (LuaState lua = NewLua("root", env.Root, "sa", Application.streamingAssetsPath,
                "pd", Application.persistentDataPath, "tc", Application.temporaryCachePath))
            {
                lua.DoString(@"
                    assert(C.GetStreamingAssetsURLPath() == 'file://' .. sa)
                    assert(C.GetPersistentDataPathURLPath() == 'file://' .. pd)
                    assert(C.GetTemporaryCachePathURLPath() == 'file://' .. tc)
                    local d = root .. '/a/b'
                    C.CreateDir(d)
                    C.CreateFile(d .. '/f.txt', 'hello')
                    assert(C.ReadFile(d .. '/f.txt') == 'hello')
                    C.DelFile(d .. '/f.txt')
                    assert(not pcall(C.ReadFile, d .. '/f.txt'))
                    C.CreateFile(d .. '/g.txt', 'x')
                    C.DelDir(root .. '/a')");
                // Checked against the real file system, so the result doesn't depend on anything
                // CommonFun reports about itself.
                Assert.False(Directory.Exists(Path.Combine(env.Root, "a")));
            }
        }

        [Fact]
        public void Text()
        {
            using (var env = new TestEnv())
            using (LuaState lua = NewLua("ascii", System.Text.Encoding.ASCII))
            {
                // Base64Encode/Base64Decode take only a string, while EncodeBase64/DecodeBase64
                // take the Encoding passed in as ascii. Hash_SHA_1 gives lowercase hex unless its
                // second argument is true, and ComputeSHA1 must agree with it. Bianma must emit
                // only letters, digits and % - _ . ~, and Jiema must reverse it exactly, including
                // the non-ASCII character. ConvertUTCDateTime is compared with os.date without a
                // leading !, which formats in local time.
                lua.DoString(@"
                    assert(C.Base64Encode('hé') == 'aMOp' and C.Base64Decode('aMOp') == 'hé')
                    assert(C.EncodeBase64(ascii, 'abc') == 'YWJj' and C.DecodeBase64(ascii, 'YWJj') == 'abc')
                    assert(C.StringToMD5('abc') == '900150983cd24fb0d6963f7d28e17f72')
                    local sha = 'a9993e364706816aba3e25717850c26c9cd0d89d'
                    assert(C.Hash_SHA_1('abc') == sha and C.Hash_SHA_1('abc', true) == sha:upper() and C.ComputeSHA1('abc') == sha)
                    assert(C.Asc('A') == '65')
                    assert(C.Unicode2String('a\\u4e2d') == 'a中')
                    local s = 'a b&c=中/?'
                    assert(C.Bianma(s):find('^[%w%%%-_.~]+$') and C.Jiema(C.Bianma(s)) == s)
                    assert(C.ConvertUTCDateTime(1700000000, 'yyyy-MM-dd HH:mm:ss') == os.date('%Y-%m-%d %H:%M:%S', 1700000000))
                    obj = C.ToObject('{""a"":[1,2]}')
                    C.DEBUG_RET(7)");
                // ToObject's JsonData is left in the global obj so it can be read here;
                // json["a"][1] is the second array element, 2.
                var json = (JsonData)lua["obj"];
                Assert.Equal(2, (int)json["a"][1]);
                // DEBUG_RET is expected to log its argument, which the environment captures in
                // env.Logs.
                Assert.Contains(env.Logs, l => l.Contains("7"));
            }
        }

        [Fact]
        public void Geometry()
        {
            using (new TestEnv())
            {
                RectTransform a = new GameObject("a").AddComponent<RectTransform>();
                RectTransform b = new GameObject("b").AddComponent<RectTransform>();
                // b is moved to x = -1 so that looking from b at a, which stays at the origin, has
                // a defined direction.
                b.position = new Vector3(-1, 0, 0);
                Engine.Frame();
                // PixelsToResolution and GetAdaptionScale depend on the screen size. At 2560x1440,
                // against the 1280x720 restored below, the scale is expected to be 2, and the
                // pixel point (2560, 720) maps to (1280, 360).
                Screen.SetResolution(2560, 1440, false);
                // The finally block restores 1280x720 even when a Lua assert throws, because
                // DeviceAndPlatform expects GetResolution to return that size.
                try
                {
                    using (LuaState lua = NewLua("a", a, "b", b))
                    {
                        // Worked cases. At 0.3 of the way from (0,0) to (10,0) is (3,0). Ten units
                        // from the origin toward (3,4) is 10 × (0.6, 0.8) = (6,8). With the origin
                        // first and v(0,0,1) as the facing direction, the 90-degree sector of
                        // radius 2 holds (0.5,0,1), which is about 27 degrees off the axis. It
                        // excludes (1,0,0.2), about 79 degrees off and so past the 45-degree half
                        // angle, and (0,0,3), which is on the axis but beyond the radius.
                        // angle_360 from (1,0) to (0,-1) is 270.
                        lua.DoString(@"
                            local function v(x, y, z) return { x = x, y = y, z = z or 0 } end
                            local function same(p, q) return near(p.x, q.x) and near(p.y, q.y) and near(p.z or 0, q.z or 0) end
                            assert(near(C.AngleToRadian(180), math.pi) and near(C.RadianToAngle(math.pi), 180))
                            assert(same(C.GetBetweenPoint(v(0, 0), v(10, 0), 0.3), v(3, 0)))
                            assert(same(C.GetLinePoint(v(0, 0), v(3, 4), 10), v(6, 8)))
                            local q1, q2, q3, q4 = { x = 0, y = 0 }, { x = 2, y = 0 }, { x = 2, y = 2 }, { x = 0, y = 2 }
                            assert(C.CheckPointInQua(q1, q2, q3, q4, v(1, 1)) and not C.CheckPointInQua(q1, q2, q3, q4, v(3, 1)))
                            assert(C.CheckPointIsInSector(v(0, 0), v(0.5, 0, 1), 90, 2, v(0, 0, 1)))
                            assert(not C.CheckPointIsInSector(v(0, 0), v(1, 0, 0.2), 90, 2, v(0, 0, 1)))
                            assert(not C.CheckPointIsInSector(v(0, 0), v(0, 0, 3), 90, 2, v(0, 0, 1)))
                            assert(near(C.angle_360({ x = 1, y = 0 }, { x = 0, y = -1 }), 270))
                            C.LookAtPos(a, v(0, 5))
                            C.LookAt(b, a)
                            local pts = C.GetPointByCenter(2, v(1, 0, 1))
                            assert(pts.Length == 4 and same(pts[0], v(3, 0, 1)))
                            assert(C.IsValidPoint(v(1, 2, 3)) and not C.IsValidPoint(v(0 / 0, 0, 0)))
                            assert(same(C.GetSpacePos(v(1, 1, 1), v(4, 5, 6)), v(3, 4, 5)))
                            assert(same(C.ComputeVerticalPos(v(0, 0), v(4, 0), 3), v(2, 3)))
                            local packed = C.SeralizationVc3ToLong(v(1.5, -2.25, 1000))
                            assert(math.type(packed) == 'integer' and same(C.SeralizationLongToVc3(packed), v(1.5, -2.25, 1000)))
                            assert(near(C.GetSpeed(30), 1) and near(C.GetFixedSpeed(50), 1))
                            assert(same(C.PixelsToResolution({ x = 2560, y = 720 }), { x = 1280, y = 360 }))
                            assert(near(C.GetAdaptionScale(), 2))
                            C.vc2 = { x = 1, y = 2 }
                            C.vc3 = v(3, 4, 5)
                            assert(C.vc2.y == 2 and C.vc3.z == 5)");
                    }
                    // LookAtPos aimed a from the origin at (0,5), straight up, which must give 90
                    // degrees about z; b at (-1,0) facing a points along +x, which must give 0.
                    Assert.Equal(90f, a.eulerAngles.z, 3);
                    Assert.Equal(0f, b.eulerAngles.z, 3);
                    // Reads the static field that the Lua assignment C.vc3 = v(3, 4, 5) wrote, so
                    // the wrap's setter must convert the Lua table into a Vector3.
                    Assert.Equal(new Vector3(3, 4, 5), CommonFun.vc3);
                }
                finally
                {
                    Screen.SetResolution(1280, 720, false);
                }
            }
        }

        [Fact]
        public void SceneObjects()
        {
            using (new TestEnv())
            {
                RectTransform p = new GameObject("p").AddComponent<RectTransform>();
                p.position = new Vector3(10, 0, 0);
                RectTransform c1 = new GameObject("c1").AddComponent<RectTransform>();
                RectTransform c2 = new GameObject("c2").AddComponent<RectTransform>();
                // c2 gets a non-unit scale so the check below shows that reparenting it with false
                // keeps its scale.
                c2.localScale = new Vector3(2, 2, 2);
                RectTransform deep = new GameObject("deep").AddComponent<RectTransform>();
                deep.SetParent(c2);
                // deep gets a non-zero local position so NormalTransform's reset shows up as
                // Vector3.zero.
                deep.localPosition = new Vector3(5, 5, 0);
                GameObject prefab = new GameObject("item");
                GameObject effect = new GameObject("effect");
                Renderer renderer = new GameObject("ps").AddComponent<Renderer>();
                // The renderer sits one level below effect, so EffectSetMask has to find it among
                // the children to set _ClipRect on its material.
                renderer.transform.SetParent(effect.AddComponent<RectTransform>());
                RectTransform mask = new GameObject("mask").AddComponent<RectTransform>();
                GameObject panel = new GameObject("panel");
                Canvas inner = new GameObject("inner").AddComponent<Canvas>();
                inner.transform.SetParent(panel.transform);
                Camera cam = new GameObject("cam").AddComponent<Camera>();
                Camera uiCam = new GameObject("ui").AddComponent<Camera>();
                uiCam.orthographic = true;
                // An orthographic size of 360 makes the UI camera's view 720 units tall. Together
                // with cam's default 60-degree field of view, this gives the expected h in the
                // chunk.
                uiCam.orthographicSize = 360;
                RectTransform other = new GameObject("other").AddComponent<RectTransform>();
                // other gets one child so that DestroyObjectByParent has something to remove.
                new GameObject("o1").transform.SetParent(other);
                using (LuaState lua = NewLua("p", p, "c1", c1, "c2", c2, "deep", deep, "prefab", prefab, "effect", effect.transform, "mask", mask,
                    "panel", panel, "panelT", panel.transform, "cam", cam, "uiCam", uiCam, "other", other.gameObject))
                {
                    // Parenting c1 without a flag must zero its local position. Passing false for
                    // c2 keeps its world origin, so its local x becomes 0 - 10 = -10 under p at x
                    // = 10. GetTransform must find deep by name two levels down. p's default
                    // 100×100 rect centred at x = 10 spans x from -40 to 60 and y from -50 to 50.
                    // That puts corner 0 at (-40,-50) and corner 2 at (60,50). Seen from 10 units
                    // away, y = 1 is 1 / (10·tan 30°) of cam's half-height; times the UI
                    // half-height of 360 this gives h. Aspect cancels, so x gives the same h.
                    lua.DoString(@"
                        C.SetGameObjectParent(p, c1)
                        C.SetGameObjectParent(p, c2, false)
                        C.NormalTransform(deep)
                        clone = C.InStanceGameObject(p, prefab)
                        found = C.GetTransform(p, 'deep')
                        local corners = C.GetWorldCorners(p)
                        assert(corners.Length == 4 and near(corners[0].x, -40) and near(corners[2].y, 50))
                        local h = 360 / (10 * math.tan(math.rad(30)))
                        local ui = C.GetWorldPointToUIPos(cam, uiCam, { x = 1, y = 1, z = 10 })
                        assert(near(ui.x, h) and near(ui.y, h) and ui.z == 0)
                        C.EffectSetMask(effect, mask)
                        group = C.MustCanvasGroup(panel)
                        assert(C.MustCanvasGroup(panel) == group)
                        C.SetCanvasOrder(panel, 5, false)
                        C.SetCanvasOrder(panel, 7, true)
                        C.SetCanvasOrder(panel, 8, false)
                        tween = C.TweenFade(panelT, 1, 0)
                        C.DestroyObjectByParent(other)");
                    Assert.Same(p, c1.parent);
                    Assert.Equal(Vector3.zero, c1.localPosition);
                    Assert.Same(p, c2.parent);
                    Assert.Equal(new Vector3(-10, 0, 0), c2.localPosition);
                    Assert.Equal(new Vector3(2, 2, 2), c2.localScale);
                    Assert.Equal(Vector3.zero, deep.localPosition);
                    GameObject clone = (GameObject)lua["clone"];
                    Assert.Equal("item(Clone)", clone.name);
                    Assert.Same(p, clone.transform.parent);
                    Assert.Same(deep, lua["found"]);
                    // The mask's default 100×100 rect at the origin gives the clip rect from
                    // (-50,-50) to (50,50).
                    Assert.Equal(new Vector4(-50, -50, 50, 50), renderer.material.GetVector("_ClipRect"));
                    // The call with true also set the child canvas inner to 7; the later call with
                    // false changed only panel, to 8.
                    Assert.Equal(8, panel.GetComponent<Canvas>().sortingOrder);
                    Assert.Equal(7, inner.sortingOrder);
                    CanvasGroup group = (CanvasGroup)lua["group"];
                    // The fade to 0 over 1 second must be part-way after 15 frames and finished
                    // after 31.
                    Engine.Frames(15);
                    Assert.InRange(group.alpha, 0.01f, 0.99f);
                    Engine.Frames(16);
                    Assert.Equal(0f, group.alpha);
                    Assert.Equal(0, other.childCount);
                    lua.DoString("C.DestroyObjectByParent(p)");
                    // The child count is read after one frame, which leaves time for any
                    // destruction deferred to the end of that frame.
                    Engine.Frame();
                    Assert.Equal(0, p.childCount);
                }
            }
        }

        [Fact]
        public void Textures()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua("tex", new Texture2D(1, 1)))
            {
                // A 4x2 PNG, each row red, green, blue, white.
                byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAACCAYAAAB/qH1jAAAAFUlEQVR4nGP4z8DwHwwZ/oMBA7oAADT7E+1KaAUsAAAAAElFTkSuQmCC");
                // The PNG bytes are pushed as a raw Lua buffer rather than set through the
                // indexer; SetGlobal then pops that buffer into png.
                lua.Lua.PushBuffer(png);
                lua.Lua.SetGlobal("png");
                // TextureLoadImage replaces the 1×1 contents of tex, making it 4×2. ScaleTexture
                // to 2×1 halves both sides. GetTexByTargetWidth with 8 keeps the 2:1 aspect, so
                // the result is 8×4.
                lua.DoString(@"
                    C.TextureLoadImage(tex, png)
                    small = C.ScaleTexture(tex, 2, 1)
                    wide = C.GetTexByTargetWidth(tex, 8)");
                Texture2D tex = (Texture2D)lua["tex"], small = (Texture2D)lua["small"], wide = (Texture2D)lua["wide"];
                Assert.Equal(new[] { 4, 2 }, new[] { tex.width, tex.height });
                Assert.Equal(new[] { 2, 1, 8, 4 }, new[] { small.width, small.height, wide.width, wide.height });
                // GetPixel(1, 0) on the 2×1 result samples its right half. Pixel (7, 3) is the
                // last column and row of the 8×4 result.
                Assert.Equal(new Color(0, 0, 1, 1), small.GetPixel(1, 0));
                Assert.Equal(new Color(1, 1, 1, 1), wide.GetPixel(7, 3));
            }
        }

        [Fact]
        public void DeviceAndPlatform()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua("machine", Environment.MachineName))
            {
                // GetIDFV must equal the device UID, and GetIDFA must be empty here. GetResolution
                // relies on the 1280x720 that Geometry restores. With no input, GetInputPosition
                // is (0,0). The collection factories must return a new object on each call, which
                // is what the ~= check on a second GetStrList shows.
                lua.DoString(@"
                    assert(#C.GetDeviceUID() > 0 and C.GetIDFV() == C.GetDeviceUID())
                    assert(C.GetDeviceName() == machine)
                    assert(type(C.GetIp()) == 'string' and type(C.GetMacAd()) == 'string')
                    assert(C.GetOSName() == 'Linux' and #C.GetOSVersion() > 0)
                    assert(C.GetIDFA() == '')
                    assert(C.GetResolution() == '1280x720')
                    assert(C.GetPlatform() == 13 and C.GetChainID() == '1007')
                    local pos = C.GetInputPosition()
                    assert(pos.x == 0 and pos.y == 0)
                    C.OpenUrl('http://127.0.0.1/page')
                    C.SetAccessInfo('token')
                    assert(C.GetAccessInfo() == 'token')
                    local t = C.GetTimeTicks()
                    assert(math.type(t) == 'integer' and C.GetTimeTicks() >= t)
                    list, ss, sb, so = C.GetStrList(), C.GetStrStrDictionary(), C.GetStrByteDictionary(), C.GetStrObjDictionary()
                    assert(C.GetStrList() ~= list)");
                // OpenUrl is observed through Application.lastOpenedURL, which records the last
                // URL passed to it.
                Assert.Equal("http://127.0.0.1/page", Application.lastOpenedURL);
                // SetAccessInfo must persist the value in PlayerPrefs under the key AccessInfo,
                // where GetAccessInfo reads it back.
                Assert.Equal("token", PlayerPrefs.GetString("AccessInfo"));
                Assert.Empty((List<string>)lua["list"]);
                Assert.Empty((Dictionary<string, string>)lua["ss"]);
                Assert.Empty((Dictionary<string, byte[]>)lua["sb"]);
                Assert.Empty((Dictionary<string, object>)lua["so"]);
            }
        }

        [Fact]
        public void WrongArgumentsRaiseLuaErrors()
        {
            using (new TestEnv())
            using (LuaState lua = NewLua("go", new GameObject("go"), "rt", new GameObject("rt").AddComponent<RectTransform>()))
            {
                // fails passes only when the call raises and the error text matches the pattern. A
                // wrong argument count names 'arguments', and a wrong type names the expected
                // type. A missing second argument to SetGameObjectParent, or a string passed to
                // DestroyObjectByParent, gives an error that names the method instead.
                lua.DoString(@"
                    local function fails(pattern, f, ...)
                        local ok, err = pcall(f, ...)
                        assert(not ok and tostring(err):find(pattern), tostring(err))
                    end
                    fails('arguments', C.Base64Encode)
                    fails('number', C.AngleToRadian, 'x')
                    fails('RectTransform', C.NormalTransform, go)
                    fails('Encoding', C.EncodeBase64, 'utf8', 'a')
                    fails('SetGameObjectParent', C.SetGameObjectParent, rt)
                    fails('boolean', C.Hash_SHA_1, 'a', 1)
                    fails('DestroyObjectByParent', C.DestroyObjectByParent, 'x')
                    fails('string', C.Bianma, {})");
            }
        }
    }
}
