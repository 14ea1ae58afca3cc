/*
 * Tests how a LuaFramework.LuaBehaviour on a GameObject forwards view hooks and UI events to Lua.
 * Start loads rec, which appends each message and a semicolon to the global got, and an empty
 * Main, ahead of the test's own chunk. Got reads and clears got, so each assertion sees only what
 * happened since the previous read. View gives a fresh GameObject with a LuaBehaviour. Raise sends
 * a pointer event straight to a GameObject through ExecuteEvents, without any EventSystem input.
 * Timed listeners advance through Engine.Frames, thirty frames to a second, as the held-press case
 * states.
 */
using System.Text.RegularExpressions;
using CManager;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>A Lua view hearing its UI through LuaFramework.LuaBehaviour's wrap; the tests raise the UI events.</summary>
    public class LuaBehaviourTests
    {
        static LuaState Start(TestEnv env, string lua)
        {
            return env.Start("got = ''\nfunction rec(s) got = got .. s .. ';' end\nfunction Main() end\n" + lua);
        }

        static string Got(LuaState lua)
        {
            string s = (string)lua["got"];
            // Clearing here keeps each expected string limited to the events since the previous
            // Got.
            lua["got"] = "";
            return s;
        }

        static void Raise<T>(GameObject go, ExecuteEvents.EventFunction<T> f) where T : IEventSystemHandler
        {
            // The event data has no EventSystem, so the handlers under test must work without one.
            ExecuteEvents.Execute(go, new PointerEventData(null), f);
        }

        static LuaBehaviour View(string name) { return new GameObject(name).AddComponent<LuaBehaviour>(); }

        [Fact]
        public void ViewHooksCallTheTableNamedAfterTheGameObject()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, @"
LoginView = {}
function LoginView.InitView(a, b) rec('init ' .. a .. b) end
function LoginView.RecoverView() rec('recover') end
function LoginView.OnClick() rec('click') end
function LoginView.OnClickEvent(go) rec('event ' .. tostring(rawequal(go, btn))) end
function LoginView.OnOpenAnimFinish() rec('anim') end
function Run(view, go)
    btn = go
    view:InitView({'x', 'y'}) view:RecoverView() view:OnClick() view:OnClickEvent(go) view:OnOpenAnimFinish()
end");
                GameObject go = new GameObject("Btn");
                // Hooks call the Lua table named after the GameObject, so LoginView's functions
                // run. InitView's table argument reaches Lua as separate values a and b, giving
                // 'init xy'.
                lua.GetFunction("Run").Call(View("LoginView"), go);
                Assert.Equal("init xy;recover;click;event true;anim;", Got(lua));
                // When no table has the GameObject's name, every hook does nothing and nothing is
                // recorded.
                lua.GetFunction("Run").Call(View("NoTable"), go);
                Assert.Equal("", Got(lua));

                // a Lua window opened and closed by UIManager
                env.Write("Resources/Prefab/UI/LoginView.prefab", "");
                // The empty prefab file lets UIManager load a window named LoginView. The extra
                // OpenUI arguments reach InitView as 'p' and 'q', then RecoverView runs, and
                // closing adds no record.
                UIDefine.AddValueToUIPathPool(9201, "LoginView", "LoginView", UIDefine.UIDepth.UIPop, false);
                UIManager.Instance.OpenUI(9201, "p", "q");
                // Loading finishes over frames, so the test waits a bounded number of them for the
                // window to open.
                Assert.True(Engine.RunUntil(() => UIManager.Instance.IsOpenUI(9201), 10));
                UIManager.Instance.CloseUI(9201);
                Assert.Equal("init pq;recover;", Got(lua));
            }
        }

        [Fact]
        public void ClicksCallLuaUntilRemovedOrCleared()
        {
            using (var env = new TestEnv())
            {
                // AddClick must return a non-nil value. It accepts a third argument of true or a
                // number, and b's handler receives b itself.
                LuaState lua = Start(env, @"
function Run(view, a, b, c)
    rec(tostring(view:AddClick(a, function(go) rec('a') end) ~= nil))
    view:AddClick(b, function(go) rec('b ' .. tostring(rawequal(go, b))) end, true)
    view:AddClick(c, function(go) rec('c') end, 2)
end
function Remove(view, go) view:RemoveClick(go) end
function Clear(view) view:ClearClick() end");
                LuaBehaviour view = View("LoginView");
                GameObject a = new GameObject("A", typeof(Button)), b = new GameObject("B", typeof(Button)), c = new GameObject("C", typeof(Button));
                lua.GetFunction("Run").Call(view, a, b, c);
                Raise(a, ExecuteEvents.pointerClickHandler);
                Raise(b, ExecuteEvents.pointerClickHandler);
                Raise(c, ExecuteEvents.pointerClickHandler);
                Assert.Equal("true;a;b true;c;", Got(lua));

                // b was added with true; while it is pressed it shrinks to 0.9, and it returns to
                // 1 on release.
                Raise(b, ExecuteEvents.pointerDownHandler);
                Assert.Equal(0.9f, b.transform.localScale.x, 3);
                Raise(b, ExecuteEvents.pointerUpHandler);
                Assert.Equal(1f, b.transform.localScale.x, 3);

                // RemoveClick drops only a's handler, and ClearClick then drops all the rest.
                lua.GetFunction("Remove").Call(view, a);
                Raise(a, ExecuteEvents.pointerClickHandler);
                Raise(b, ExecuteEvents.pointerClickHandler);
                Assert.Equal("b true;", Got(lua));
                lua.GetFunction("Clear").Call(view);
                Raise(b, ExecuteEvents.pointerClickHandler);
                Raise(c, ExecuteEvents.pointerClickHandler);
                Assert.Equal("", Got(lua));
            }
        }
        [Fact]
        public void ValueListenersGetTheNewValue()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, @"
function Run(view, t, s, i)
    view:AddToggleListen(t, function(v) rec(tostring(v)) end)
    view:AddSliderListen(s, function(v) rec(v) end)
    view:AddInputFieldListen(i, function(v) rec(v) end)
end");
                GameObject go = new GameObject("Form", typeof(Toggle), typeof(Slider), typeof(InputField));
                lua.GetFunction("Run").Call(View("LoginView"), go.GetComponent<Toggle>(), go.GetComponent<Slider>(), go.GetComponent<InputField>());
                // A click flips the toggle from off to on. Setting the slider value and the input
                // text from code still raises their value-changed events.
                Raise(go, ExecuteEvents.pointerClickHandler);
                go.GetComponent<Slider>().value = 0.5f;
                go.GetComponent<InputField>().text = "abc";
                Assert.Equal("true;0.5;abc;", Got(lua));
            }
        }

        [Fact]
        public void PointerListenersFollowTheirEventsTimesAndRepeats()
        {
            using (var env = new TestEnv())
            {
                // u1, and u2 with u1 as its third argument, fire at once on pointer up. u3, with a
                // 1-second delay, fires once. u4, with the same delay plus true, keeps repeating.
                // The other listeners, added with false and 0, fire at once on their events.
                LuaState lua = Start(env, @"
function f(s) return function(go) rec(s) end end
function Run(view, go)
    view:AddPointUp(go.u1, f('u1'))
    view:AddPointUp(go.u2, f('u2'), go.u1)
    view:AddPointUp(go.u3, f('u3'), 1)
    view:AddPointUp(go.u4, f('u4'), 1, true)
    view:AddPress(go.p, f('press'), 0.5, 0.3, true, f('down'), f('up'))
    view:AddPointEnter(go.e, f('enter'), 1)
    view:AddPointDown(go.d, f('d'), false, 0)
    view:AddPointUpOnly(go.o, f('o'), false, 0)
    view:AddPointExit(go.x, f('x'), false, 0)
    view:AddPointMove(go.m, f('m'), false, 0)
end");
                var go = new System.Collections.Generic.Dictionary<string, GameObject>();
                LuaTable t = lua.DoString<LuaTable>("return {}");
                foreach (string n in new[] { "u1", "u2", "u3", "u4", "p", "e", "d", "o", "x", "m" })
                {
                    t[n] = go[n] = new GameObject(n);
                }
                lua.GetFunction("Run").Call(View("LoginView"), t);

                foreach (string n in new[] { "u1", "u2", "u3", "u4", "o" }) Raise(go[n], ExecuteEvents.pointerUpHandler);
                Raise(go["d"], ExecuteEvents.pointerDownHandler);
                Raise(go["x"], ExecuteEvents.pointerExitHandler);
                Raise(go["m"], ExecuteEvents.pointerMoveHandler);
                Assert.Equal("u1;u2;o;d;x;m;", Got(lua));
                // 25 frames is under a second, so nothing fires yet. By 35 frames u3 and u4 have
                // fired; after 30 more, only u4 repeats.
                Engine.Frames(25);
                Assert.Equal("", Got(lua));
                Engine.Frames(10);
                Assert.Equal("u3;u4;", Got(lua));
                Engine.Frames(30);
                Assert.Equal("u4;", Got(lua));
                // A pointer down on u4 ends its repeat, so 40 more frames add nothing.
                Raise(go["u4"], ExecuteEvents.pointerDownHandler);
                Engine.Frames(40);
                Assert.Equal("", Got(lua));

                // held 1 s: press at 0.5 s, then every 0.3 s while held
                Raise(go["p"], ExecuteEvents.pointerDownHandler);
                Engine.Frames(30);
                Raise(go["p"], ExecuteEvents.pointerUpHandler);
                Engine.Frames(30);
                // down comes at once. press comes at 0.5 s and again at 0.8 s, and 1.1 s falls
                // after the release at 1 s. up comes on release, and nothing follows.
                Assert.Equal("down;press;press;up;", Got(lua));

                // enter counts only when the pointer stays 1 s
                Raise(go["e"], ExecuteEvents.pointerEnterHandler);
                Engine.Frames(10);
                Raise(go["e"], ExecuteEvents.pointerExitHandler);
                Engine.Frames(40);
                // Leaving after 10 frames, a third of a second, cancels the pending enter. After
                // re-entering and staying 35 frames, past one second, it fires once.
                Assert.Equal("", Got(lua));
                Raise(go["e"], ExecuteEvents.pointerEnterHandler);
                Engine.Frames(35);
                Assert.Equal("enter;", Got(lua));
            }
        }

        [Fact]
        public void WrongArgumentsRaiseLuaErrorsAndEqCompares()
        {
            using (var env = new TestEnv())
            {
                // A non-numeric third argument to AddClick fails with the wrap's invalid-arguments
                // message. A missing callback for AddPointUp fails, as does AddPress with one
                // callback fewer and AddToggleListen given a GameObject in place of a Toggle. Two
                // live views compare unequal.
                LuaState lua = Start(env, @"
function Run(view, other, go)
    local ok, err = pcall(view.AddClick, view, go, function() end, 'x')
    rec(tostring(ok) .. ' ' .. err)
    rec(tostring(pcall(view.AddPointUp, view, go)))
    rec(tostring(pcall(view.AddPress, view, go, function() end, 1, 1, true, function() end)))
    rec(tostring(pcall(view.AddToggleListen, view, go, function() end)))
    a, b = view, other
    rec(tostring(a == b))
end
function Eq() rec(tostring(a == b)) end");
                LuaBehaviour view = View("A"), other = View("B");
                lua.GetFunction("Run").Call(view, other, new GameObject("Go"));
                Object.DestroyImmediate(view.gameObject);
                Object.DestroyImmediate(other.gameObject);
                // After both GameObjects are destroyed, the same two Lua values are expected to
                // compare equal, which gives the final true.
                lua.GetFunction("Eq").Call();
                Assert.Matches("^false .*invalid arguments to method: LuaFramework.LuaBehaviour.AddClick;false;false;false;false;true;$", Got(lua));
            }
        }
    }
}
