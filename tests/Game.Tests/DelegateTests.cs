/*
 * Checks that DelegateTraits<T>.Create turns a Lua function into a working delegate of many types.
 * The cases cover delegates with no arguments, with arguments passed into Lua, and with a return
 * value converted back. They also cover DOTween getter/setter pairs and a self table passed first.
 * A null function must yield a delegate that returns the default of its return type. The last
 * tests hand such delegates to WWWRequest and TimerTools and check that the Lua function runs when
 * those finish.
 */
using System;
using System.Collections.Generic;
using CTools;
using DG.Tweening;
using DG.Tweening.Core;
using LuaInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DelegateTests
    {
        /// <summary>Starts the program with the given Lua (Main is added) and gives its Lua state.</summary>
        static LuaState Start(TestEnv env, string lua) { return env.Start(lua + "\nfunction Main() end"); }

        /// <summary>Makes a delegate from a global Lua function as the bridge does for a Lua argument.</summary>
        static T Make<T>(LuaState lua, string name, LuaTable self = null)
        {
            // The third argument tells Create whether self is passed ahead of the delegate's own
            // arguments.
            return DelegateTraits<T>.Create(lua.GetFunction(name), self, self != null);
        }

        [Fact]
        public void NoArguments()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "n = 0 function f() n = n + 1 end");
                Make<Action>(lua, "f")();
                Make<UnityEngine.Events.UnityAction>(lua, "f")();
                Make<TweenCallback>(lua, "f")();
                Make<TimerTools.TimerToolsDel2>(lua, "f")();
                // Whole Lua numbers come back to C# as long, hence 4L after the four calls.
                Assert.Equal(4L, lua["n"]);
            }
        }

        [Fact]
        public void Arguments()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "function f(a, b) s = tostring(a) .. ',' .. tostring(b) end function v(p) s = p.x .. ',' .. p.y end");
                // Missing Lua parameters are nil: Action<int> passes only a, so b prints as nil.
                Make<Action<int>>(lua, "f")(7);
                Assert.Equal("7,nil", lua["s"]);
                // LogCallback passes three values but f takes two, so the LogType is dropped.
                Make<Application.LogCallback>(lua, "f")("text", "trace", LogType.Error);
                Assert.Equal("text,trace", lua["s"]);
                Make<ButtonHandler.VoidDelegate>(lua, "v")(new Vector2(1.5f, 2));
                // The Vector2 arrives as a value with x and y; 2 is a float in Lua, so
                // concatenation shows 2.0.
                Assert.Equal("1.5,2.0", lua["s"]);
            }
        }

        [Fact]
        public void ReturnValue()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "function even(i) return i % 2 == 0 end function desc(a, b) return b - a end function name(i) return 'item' .. i end");
                Assert.True(Make<Predicate<int>>(lua, "even")(4));
                Assert.False(Make<Predicate<int>>(lua, "even")(3));
                List<int> list = new List<int> { 1, 3, 2 };
                // desc returns b - a, so List.Sort orders the list descending.
                list.Sort(Make<Comparison<int>>(lua, "desc"));
                Assert.Equal(new[] { 3, 2, 1 }, list);
                Assert.Equal("item5", Make<UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate>(lua, "name")(5));
            }
        }

        [Fact]
        public void GetterAndSetter()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "value = 1.5 big = 0 pos = {x = 1, y = 2, z = 3} function get() return value end function set(v) value = v end "
                    + "function getBig() return big end function setBig(v) big = v end function getPos() return pos end function setPos(p) pos = p end");
                DOSetter<float> set = Make<DOSetter<float>>(lua, "set");
                set(Make<DOGetter<float>>(lua, "get")() * 2);
                Assert.Equal(3.0, Convert.ToDouble(lua["value"]));
                // long.MaxValue must round-trip exactly, which a trip through a double would not
                // preserve.
                Make<DOSetter<long>>(lua, "setBig")(long.MaxValue);
                Assert.Equal(long.MaxValue, Make<DOGetter<long>>(lua, "getBig")());
                // The getter converts the Lua table pos to a Vector3; adding one and setting it
                // back gives (2,3,4).
                Make<DOSetter<Vector3>>(lua, "setPos")(Make<DOGetter<Vector3>>(lua, "getPos")() + Vector3.one);
                Assert.Equal(new Vector3(2, 3, 4), Make<DOGetter<Vector3>>(lua, "getPos")());
            }
        }

        [Fact]
        public void SelfTableComesFirst()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "obj = {base = 10} function obj:add(i) return self.base + i end function obj:put(s) self.text = s end");
                LuaTable obj = (LuaTable)lua["obj"];
                // self comes first, so add runs as add(obj, 2, 0) and returns 10 + 2 = 12; the
                // extra 0 is ignored.
                Assert.Equal(12, Make<Comparison<int>>(lua, "obj.add", obj)(2, 0));
                Make<Action<string>>(lua, "obj.put", obj)("hi");
                Assert.Equal("hi", lua["obj.text"]);
            }
        }

        [Fact]
        public void NoFunctionRegisterTwiceAndTypeCheck()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "function f() end");
                // With no function, each delegate returns its type's default: false, Vector3.zero,
                // null and '\0'.
                Assert.False(DelegateTraits<Predicate<int>>.Create(null, null, false)(1));
                Assert.Equal(Vector3.zero, DelegateTraits<DOGetter<Vector3>>.Create(null, null, false)());
                Assert.Null(DelegateTraits<DOGetter<string>>.Create(null, null, false)());
                Assert.Equal('\0', DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(null, null, false)("", 0, 'a'));

                DelegateFactory.Register();
                // Register fills dict with one factory per supported delegate type, and this count
                // pins that list.
                Assert.Equal(65, DelegateFactory.dict.Count);
                Action made = (Action)DelegateFactory.dict[typeof(Action)](lua.GetFunction("f"), null, false);
                made();

                // The function sits at -2 and the number at -1: only the function passes the
                // Action<int> check, and Pop(2) leaves the stack as it was.
                ToLua.Push(lua.L, lua.GetFunction("f"));
                LuaDLL.lua_pushnumber(lua.L, 1);
                Assert.True(TypeTraits<Action<int>>.Check(lua.L, -2));
                Assert.False(TypeTraits<Action<int>>.Check(lua.L, -1));
                lua.Lua.Pop(2);
            }
        }

        [Fact]
        public void WWWRequestDelFromLuaCalledWhenRequestFinishes()
        {
            using (var env = new TestEnv())
            using (var server = new LoopbackServer())
            {
                server.Answers["/hello"] = "hi";
                LuaState lua = Start(env, "function done(www, param) got = www param0 = param end");
                object[] param = { "p" };
                WWWRequest.Instance.Request(server.Url + "hello", Make<WWWRequest.WWWRequestDel>(lua, "done"), param);
                // Waits in real time, because the request goes over a loopback socket and doesn't
                // advance with Engine frames.
                Assert.True(TestEnv.RunRealTime(() => lua["got"] != null));
                Assert.Equal("hi", ((WWW)lua["got"]).text);
                // The param array must come back to Lua as the same object, not a copy.
                Assert.Same(param, lua["param0"]);
            }
        }

        [Fact]
        public void TimerToolsDelFromLuaFiresWithItsParameter()
        {
            using (var env = new TestEnv())
            {
                LuaState lua = Start(env, "function fire(p) fired = p end");
                // The 0.2-second action must not have fired after 2 frames and must have fired
                // with "param" after 8.
                Singleton<TimerTools>.Instance.AddAction(Make<TimerTools.TimerToolsDel>(lua, "fire"), 0.2f, false, "fire", "param", false);
                Engine.Frames(2);
                Assert.Null(lua["fired"]);
                Engine.Frames(6);
                Assert.Equal("param", lua["fired"]);
            }
        }
    }
}
