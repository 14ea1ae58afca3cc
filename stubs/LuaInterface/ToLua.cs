// Stands in for ToLua's ToLua, LuaDLL and TypeChecker: values across the Lua stack (on KeraLua).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using KeraLua;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static KLua S(IntPtr L) { return KLua.FromIntPtr(L); }

        public static int lua_gettop(IntPtr L) { return S(L).GetTop(); }
        public static void lua_pushstring(IntPtr L, string s) { if (s == null) S(L).PushNil(); else S(L).PushString(s); }
        public static void lua_pushboolean(IntPtr L, bool b) { S(L).PushBoolean(b); }
        public static void lua_pushinteger(IntPtr L, long n) { S(L).PushInteger(n); }
        // Integral numbers go as Lua integers, so 73 reads and prints as 73 (ToLua's LuaJIT had one number type).
        public static void lua_pushnumber(IntPtr L, double n)
        {
            if (n == Math.Floor(n) && Math.Abs(n) < 9e15) S(L).PushInteger((long)n);
            else S(L).PushNumber(n);
        }
        public static double lua_tonumber(IntPtr L, int pos) { return S(L).ToNumber(pos); }
        public static bool lua_toboolean(IntPtr L, int pos) { return S(L).ToBoolean(pos); }
        /// <summary>
        /// Pushes a plain Lua integer, whereas ToLua pushes int64 values as its own int64 userdata
        /// because LuaJIT numbers are doubles.
        /// </summary>
        public static void tolua_pushint64(IntPtr L, long n) { S(L).PushInteger(n); }

        /// <summary>
        /// A failed check throws a C# LuaException here, which the wrapper made in LuaState.PushFn
        /// turns into the error mark, whereas the native luaL_checknumber raises a Lua argument
        /// error itself.
        /// </summary>
        public static double luaL_checknumber(IntPtr L, int pos)
        {
            if (!S(L).IsNumber(pos)) throw ToLua.ArgError(L, pos, "number");
            return S(L).ToNumber(pos);
        }

        public static bool luaL_checkboolean(IntPtr L, int pos)
        {
            if (S(L).Type(pos) != LuaType.Boolean) throw ToLua.ArgError(L, pos, "boolean");
            return S(L).ToBoolean(pos);
        }

        public static long tolua_checkint64(IntPtr L, int pos)
        {
            KLua lua = S(L);
            if (lua.IsInteger(pos)) return lua.ToInteger(pos);
            long v;
            if (lua.Type(pos) == LuaType.Number && lua.ToNumber(pos) == Math.Floor(lua.ToNumber(pos))) return (long)lua.ToNumber(pos);
            if (lua.Type(pos) == LuaType.String && long.TryParse(lua.ToString(pos, false), out v)) return v;
            throw ToLua.ArgError(L, pos, "int64");
        }

        /// <summary>Leaves the error mark and the message; the Lua-side wrapper of the function raises it.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            KLua lua = S(L);
            lua.SetTop(0);
            lua.PushLightUserData(LuaState.Mark);
            lua.PushString(message);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            return luaL_throw(L, o == null && msg != null ? msg : e.Message);
        }
    }

    public static class ToLua
    {
        static KLua S(IntPtr L) { return KLua.FromIntPtr(L); }

        internal static LuaException ArgError(IntPtr L, int pos, string expected)
        {
            KLua lua = S(L);
            object o = ToObject(L, pos);
            string got = o != null ? o.GetType().FullName : lua.TypeName(lua.Type(pos));
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, got));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments (expected {1})", n, count));
        }

        // ---- push

        public static void Push(IntPtr L, object o)
        {
            KLua lua = S(L);
            if (o == null || (o is UnityEngine.Object && (UnityEngine.Object)o == null)) lua.PushNil();
            else if (o is string) lua.PushString((string)o);
            else if (o is bool) lua.PushBoolean((bool)o);
            else if (o is LuaBaseRef) ((LuaBaseRef)o).PushRef(L);
            else if (o is double || o is float || o is decimal) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            else if (o is ulong) lua.PushInteger((long)(ulong)o);
            else if (o.GetType().IsPrimitive && !(o is char) && !(o is IntPtr)) lua.PushInteger(Convert.ToInt64(o));
            else if (o is Vector2) PushFields(lua, "xy", ((Vector2)o).x, ((Vector2)o).y);
            else if (o is Vector3) { Vector3 v = (Vector3)o; PushFields(lua, "xyz", v.x, v.y, v.z); }
            else if (o is Vector4) { Vector4 v = (Vector4)o; PushFields(lua, "xyzw", v.x, v.y, v.z, v.w); }
            else if (o is Quaternion) { Quaternion q = (Quaternion)o; PushFields(lua, "xyzw", q.x, q.y, q.z, q.w); }
            else if (o is Color) { Color c = (Color)o; PushFields(lua, "rgba", c.r, c.g, c.b, c.a); }
            else LuaState.Get(L).PushObject(L, o);
        }

        static void PushFields(KLua lua, string names, params float[] v)
        {
            lua.CreateTable(0, v.Length);
            for (int i = 0; i < v.Length; i++)
            {
                lua.PushNumber(v[i]);
                lua.SetField(-2, names[i].ToString());
            }
        }

        public static void PushObject(IntPtr L, object o) { Push(L, o); }
        public static void PushSealed<T>(IntPtr L, T o) { Push(L, o); }
        public static void PushValue<T>(IntPtr L, T o) where T : struct { Push(L, o); }
        public static void PusNullable<T>(IntPtr L, T? o) where T : struct { Push(L, o.HasValue ? (object)o.Value : null); }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            S(L).PushString(o != null ? o.ToString() : "nil");
            return 1;
        }

        // ---- read

        /// <summary>The C# object of a userdata, else null.</summary>
        public static object ToObject(IntPtr L, int pos)
        {
            KLua lua = S(L);
            return lua.Type(pos) == LuaType.UserData ? LuaState.Get(L).GetObject(lua.ToUserData(pos)) : null;
        }

        /// <summary>Any Lua value as C#: number (long if integral, else double), string, bool, object, LuaTable, LuaFunction.</summary>
        public static object ToVarObject(IntPtr L, int pos)
        {
            KLua lua = S(L);
            switch (lua.Type(pos))
            {
                case LuaType.Number: return lua.IsInteger(pos) ? (object)lua.ToInteger(pos) : lua.ToNumber(pos);
                case LuaType.String: return lua.ToString(pos, false);
                case LuaType.Boolean: return lua.ToBoolean(pos);
                case LuaType.UserData: return ToObject(L, pos);
                case LuaType.Table: return new LuaTable(Ref(lua, pos), LuaState.Get(L));
                case LuaType.Function: return new LuaFunction(Ref(lua, pos), LuaState.Get(L));
                default: return null;
            }
        }

        static int Ref(KLua lua, int pos)
        {
            lua.PushCopy(pos);
            return lua.Ref(LuaRegistry.Index);
        }

        public static string ToString(IntPtr L, int pos)
        {
            KLua lua = S(L);
            return lua.IsStringOrNumber(pos) ? lua.ToString(pos, false) : null;
        }

        public static string CheckString(IntPtr L, int pos)
        {
            KLua lua = S(L);
            switch (lua.Type(pos))
            {
                case LuaType.String: return lua.ToString(pos, false);
                case LuaType.Nil: return null;
                case LuaType.UserData: if (ToObject(L, pos) is string) return (string)ToObject(L, pos); break;
            }
            throw ArgError(L, pos, "string");
        }

        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            KLua lua = S(L);
            if (lua.IsNil(pos)) return null;
            object o = ToObject(L, pos);
            if (o == null || !t.IsInstanceOfType(o)) throw ArgError(L, pos, t.FullName);
            return o;
        }

        public static object CheckObject<T>(IntPtr L, int pos) { return CheckObject(L, pos, typeof(T)); }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            KLua lua = S(L);
            if (lua.IsNil(pos)) return null;
            if (lua.Type(pos) != LuaType.Function) throw ArgError(L, pos, "function");
            return (LuaFunction)ToVarObject(L, pos);
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int pos)
        {
            if (S(L).Type(pos) == LuaType.Function)
            {
                if (DelegateTraits<T>.Create == null) throw new LuaException("no delegate factory for " + typeof(T).FullName);
                return (Delegate)(object)DelegateTraits<T>.Create(CheckLuaFunction(L, pos), null, false);
            }
            return (Delegate)CheckObject(L, pos, typeof(T));
        }

        public static Type CheckMonoType(IntPtr L, int pos) { return (Type)CheckObject(L, pos, typeof(Type)); }

        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            KLua lua = S(L);
            if (lua.Type(pos) == LuaType.String) return lua.ToBuffer(pos, false);
            return (byte[])CheckObject(L, pos, typeof(byte[]));
        }

        public static Vector2 ToVector2(IntPtr L, int pos) { float[] f = Fields(L, pos, "x", "y"); return new Vector2(f[0], f[1]); }
        public static Vector3 ToVector3(IntPtr L, int pos) { float[] f = Fields(L, pos, "x", "y", "z"); return new Vector3(f[0], f[1], f[2]); }
        public static Vector4 ToVector4(IntPtr L, int pos) { float[] f = Fields(L, pos, "x", "y", "z", "w"); return new Vector4(f[0], f[1], f[2], f[3]); }
        public static Quaternion ToQuaternion(IntPtr L, int pos) { float[] f = Fields(L, pos, "x", "y", "z", "w"); return new Quaternion(f[0], f[1], f[2], f[3]); }
        public static Color ToColor(IntPtr L, int pos) { float[] f = Fields(L, pos, "r", "g", "b", "a"); return new Color(f[0], f[1], f[2], f[3]); }

        static float[] Fields(IntPtr L, int pos, params string[] names)
        {
            KLua lua = S(L);
            float[] f = new float[names.Length];
            if (lua.Type(pos) != LuaType.Table) return f;
            pos = lua.AbsIndex(pos);
            for (int i = 0; i < names.Length; i++)
            {
                lua.PushString(names[i]);
                lua.RawGet(pos);
                f[i] = (float)lua.ToNumber(-1);
                lua.Pop(1);
            }
            return f;
        }

        /// <summary>A Lua value converted to type t (Lua errors on a value that does not fit).</summary>
        public static object CheckVar(IntPtr L, int pos, Type t)
        {
            if (!TypeChecker.CheckType(t, L, pos)) throw ArgError(L, pos, t.FullName);
            return ToVar(L, pos, t);
        }

        public static object ToVar(IntPtr L, int pos, Type t)
        {
            KLua lua = S(L);
            LuaType lt = lua.Type(pos);
            if (lt == LuaType.Nil || lt == LuaType.None) return t.IsValueType ? Activator.CreateInstance(t) : null;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u == typeof(Vector2)) return ToVector2(L, pos);
            if (u == typeof(Vector3)) return ToVector3(L, pos);
            if (u == typeof(Vector4)) return ToVector4(L, pos);
            if (u == typeof(Quaternion)) return ToQuaternion(L, pos);
            if (u == typeof(Color)) return ToColor(L, pos);
            if (u == typeof(string)) return ToString(L, pos);
            if (u == typeof(bool)) return lua.ToBoolean(pos);
            if (u == typeof(byte[]) && lt == LuaType.String) return lua.ToBuffer(pos, false);
            if (lt == LuaType.Number && u.IsEnum) return Enum.ToObject(u, lua.ToInteger(pos));
            if (lt == LuaType.Number && (u == typeof(long) || u == typeof(ulong))) return Convert.ChangeType(tolua_int64(lua, pos), u);
            if (lt == LuaType.Number && u.IsPrimitive) return Convert.ChangeType(lua.ToNumber(pos), u);
            if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(u))
            {
                object create = typeof(DelegateTraits<>).MakeGenericType(u).GetField("Create").GetValue(null);
                if (create == null) throw new LuaException("no delegate factory for " + u.FullName);
                return ((Delegate)create).DynamicInvoke(CheckLuaFunction(L, pos), null, false);
            }
            if (lt == LuaType.Table && u.IsArray) return ToArray(L, pos, u.GetElementType());
            return ToVarObject(L, pos);
        }

        static long tolua_int64(KLua lua, int pos) { return lua.IsInteger(pos) ? lua.ToInteger(pos) : (long)lua.ToNumber(pos); }

        static Array ToArray(IntPtr L, int pos, Type elem)
        {
            KLua lua = S(L);
            pos = lua.AbsIndex(pos);
            int n = (int)lua.RawLen(pos);
            Array a = Array.CreateInstance(elem, n);
            for (int i = 0; i < n; i++)
            {
                lua.RawGetInteger(pos, i + 1);
                try { a.SetValue(elem == typeof(object) ? ToVarObject(L, -1) : CheckVar(L, lua.GetTop(), elem), i); }
                finally { lua.Pop(1); }
            }
            return a;
        }

        static T[] CheckArray<T>(IntPtr L, int pos)
        {
            KLua lua = S(L);
            if (lua.IsNil(pos)) return null;
            if (lua.Type(pos) == LuaType.Table) return (T[])ToArray(L, pos, typeof(T));
            return (T[])CheckObject(L, pos, typeof(T[]));
        }

        public static string[] CheckStringArray(IntPtr L, int pos) { return CheckArray<string>(L, pos); }
        public static object[] CheckObjectArray(IntPtr L, int pos) { return CheckArray<object>(L, pos); }
        public static T[] CheckObjectArray<T>(IntPtr L, int pos) { return CheckArray<T>(L, pos); }
        public static T[] ToObjectArray<T>(IntPtr L, int pos) { return CheckArray<T>(L, pos); }
        public static T[] ToNumberArray<T>(IntPtr L, int pos) { return CheckArray<T>(L, pos); }
        public static T[] ToStructArray<T>(IntPtr L, int pos) { return CheckArray<T>(L, pos); }

        /// <summary>The count values from pos on, as a params array.</summary>
        public static T[] ToParamsObject<T>(IntPtr L, int pos, int count)
        {
            T[] a = new T[Math.Max(0, count)];
            for (int i = 0; i < a.Length; i++) a[i] = (T)ToVar(L, pos + i, typeof(T));
            return a;
        }
    }

    public static class TypeChecker
    {
        static KLua S(IntPtr L) { return KLua.FromIntPtr(L); }

        /// <summary>Whether the Lua value at pos can be taken as a t.</summary>
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            KLua lua = S(L);
            LuaType lt = lua.Type(pos);
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (lt == LuaType.Nil || lt == LuaType.None) return !t.IsValueType || u != t;
            if (u == typeof(object)) return true;
            switch (lt)
            {
                case LuaType.Number: return (u.IsPrimitive && u != typeof(bool)) || u == typeof(decimal);
                case LuaType.String: return u == typeof(string) || u == typeof(byte[]);
                case LuaType.Boolean: return u == typeof(bool);
                case LuaType.Function: return u == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(u);
                case LuaType.Table:
                    return u == typeof(LuaTable) || u.IsArray || u == typeof(Vector2) || u == typeof(Vector3) || u == typeof(Vector4)
                        || u == typeof(Quaternion) || u == typeof(Color);
                case LuaType.UserData: return u.IsInstanceOfType(ToLua.ToObject(L, pos));
            }
            return false;
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int pos) { return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos) { return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3); }
        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos) { return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4); }

        public static bool CheckParamsType<T>(IntPtr L, int pos, int count)
        {
            for (int i = 0; i < count; i++) if (!TypeTraits<T>.Check(L, pos + i)) return false;
            return true;
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == t;
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            LuaType lt = S(L).Type(pos);
            return lt == LuaType.Nil || lt == LuaType.Function || t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }
    }
}
