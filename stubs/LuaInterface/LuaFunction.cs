// Stands in for ToLua's LuaFunction, LuaTable, LuaDelegate, LuaException, LuaCSFunction and its attributes (on KeraLua).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr luaState);

    [AttributeUsage(AttributeTargets.All)]
    public class NoToLuaAttribute : Attribute { }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
    }

    /// <summary>A Lua value held in the registry.</summary>
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;

        protected LuaBaseRef(int reference, LuaState state) { this.reference = reference; luaState = state; }

        public bool IsAlive { get { return reference > 0 && luaState != null && !luaState.Disposed; } }

        internal void PushRef(IntPtr L)
        {
            if (!IsAlive) throw new LuaException("the Lua value is disposed");
            KLua.FromIntPtr(L).RawGetInteger(KeraLua.LuaRegistry.Index, reference);
        }

        /// <summary>
        /// Frees the registry reference on the first call, whereas ToLua's LuaBaseRef counts the
        /// holders added with AddRef and frees the reference only when that count falls to zero.
        /// </summary>
        public virtual void Dispose()
        {
            if (IsAlive) luaState.Lua.Unref(KeraLua.LuaRegistry.Index, reference);
            reference = -1;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state) { }

        public object this[string key]
        {
            get { return luaState.Helper("get", this, key)[0]; }
            set { luaState.Helper("set", this, key, value); }
        }

        /// <summary>
        /// Integer keys can only be read in this stub, whereas ToLua's LuaTable int indexer also
        /// sets them.
        /// </summary>
        public object this[int key]
        {
            get { return luaState.Helper("get", this, (long)key)[0]; }
        }

    }

    public class LuaFunction : LuaBaseRef
    {
        struct Frame { public int top, pos; }
        readonly Stack<Frame> frames = new Stack<Frame>();

        public LuaFunction(int reference, LuaState state) : base(reference, state) { }

        IntPtr L { get { return luaState.L; } }

        public void BeginPCall()
        {
            KLua lua = luaState.Lua;
            frames.Push(new Frame { top = lua.GetTop(), pos = lua.GetTop() + 2 });
            luaState.PushTraceback();
            PushRef(L);
        }

        public void Push(object o) { ToLua.Push(L, o); }

        public void PushArgs(object[] args)
        {
            for (int i = 0; args != null && i < args.Length; i++) Push(args[i]);
        }

        public void PCall()
        {
            KLua lua = luaState.Lua;
            Frame f = frames.Peek();
            if (lua.PCall(lua.GetTop() - f.top - 2, -1, f.top + 1) != KeraLua.LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                EndPCall();
                throw new LuaException(msg);
            }
        }

        public void EndPCall()
        {
            if (frames.Count > 0 && luaState.Lua != null) luaState.Lua.SetTop(frames.Pop().top);
        }

        T Ret<T>(Func<IntPtr, int, T> check)
        {
            Frame f = frames.Pop();
            T r;
            try { r = check(L, f.pos); }
            catch { luaState.Lua.SetTop(f.top); throw; }
            f.pos++;
            frames.Push(f);
            return r;
        }

        public double CheckNumber() { return Ret(LuaDLL.luaL_checknumber); }
        public bool CheckBoolean() { return Ret(LuaDLL.luaL_checkboolean); }
        public long CheckLong() { return Ret(LuaDLL.tolua_checkint64); }
        public string CheckString() { return Ret(ToLua.CheckString); }
        public T CheckValue<T>() { return Ret((l, p) => (T)ToLua.CheckVar(l, p, typeof(T))); }
        public object CheckObject(Type t) { return Ret((l, p) => ToLua.CheckObject(l, p, t)); }
        public LuaFunction CheckLuaFunction() { return Ret(ToLua.CheckLuaFunction); }

        public void Call() { BeginPCall(); PCall(); EndPCall(); }
        public void Call<T1>(T1 a1) { BeginPCall(); Push(a1); PCall(); EndPCall(); }
        public void Call<T1, T2>(T1 a1, T2 a2) { BeginPCall(); Push(a1); Push(a2); PCall(); EndPCall(); }
        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3) { BeginPCall(); Push(a1); Push(a2); Push(a3); PCall(); EndPCall(); }
        public void Call<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4) { BeginPCall(); Push(a1); Push(a2); Push(a3); Push(a4); PCall(); EndPCall(); }


        /// <summary>Calls with any arguments and gives every result (numbers as double, integers as long).</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            PushArgs(args);
            PCall();
            int from = frames.Peek().pos, top = luaState.Lua.GetTop();
            object[] r = new object[Math.Max(0, top - from + 1)];
            for (int i = 0; i < r.Length; i++) r[i] = ToLua.ToVarObject(L, from + i);
            EndPCall();
            return r;
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self) { this.func = func; this.self = self; }
    }

    public static class DelegateTraits<T>
    {
        public static Func<LuaFunction, LuaTable, bool, T> Create;
        public static void Init(Func<LuaFunction, LuaTable, bool, T> create) { Create = create; }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, v);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckVar(L, pos, typeof(T));
        public static Func<IntPtr, int, T> To = (L, pos) => (T)ToLua.ToVar(L, pos, typeof(T));
    }
}

[AttributeUsage(AttributeTargets.Method)]
public class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type) { }
}
