/*
 * Exposes the Vectrosity enums Joins and LineType to Lua through the ToLua bridge. Each wrapper's
 * Register opens an enum table on the LuaState and binds one getter per member plus an IntToEnum
 * converter. It then closes the table and installs its CheckType and Push into the static per-type
 * trait slots that other bindings use for these enums. Each getter and converter is a native
 * callback that pushes one value and returns 1, the count of results left on the Lua stack.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;
using Debugger = UnityEngine.Debug;

public class Vectrosity_JoinsWrap {
    public Vectrosity_JoinsWrap() {
    }
    public static void Register(LuaInterface.LuaState L) {
        L.BeginEnum(typeof(Vectrosity.Joins));
        // Passing null as the setter makes each member read-only from Lua.
        L.RegVar("Fill", get_Fill, null);
        L.RegVar("Weld", get_Weld, null);
        L.RegVar("None", get_None, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These trait slots are static per enum type, so a later assignment replaces this one.
        LuaInterface.TypeTraits<Vectrosity.Joins>.Check = CheckType;
        LuaInterface.StackTraits<Vectrosity.Joins>.Push = Push;
    }
    private static void Push(System.IntPtr L, Vectrosity.Joins arg) {
        LuaInterface.ToLua.Push(L, arg);
    }
    private static bool CheckType(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(Vectrosity.Joins), L, pos);
    }
    /// <summary>
    /// The attribute lets the static method be handed to native Lua as a callback on ahead-of-time
    /// compiled platforms.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Fill(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, Vectrosity.Joins.Fill);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Weld(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, Vectrosity.Joins.Weld);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_None(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, Vectrosity.Joins.None);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L) {
        // lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2.
        // The enum cast does not check the range, so any integer becomes a Joins value.
        int a = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        Vectrosity.Joins b = (Vectrosity.Joins)a;
        LuaInterface.ToLua.Push(L, b);
        return 1;
    }
}
public class Vectrosity_LineTypeWrap {
    public Vectrosity_LineTypeWrap() {
    }
    public static void Register(LuaInterface.LuaState L) {
        L.BeginEnum(typeof(Vectrosity.LineType));
        L.RegVar("Continuous", get_Continuous, null);
        L.RegVar("Discrete", get_Discrete, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // As for Joins, this replaces any earlier trait assignment for LineType.
        LuaInterface.TypeTraits<Vectrosity.LineType>.Check = CheckType;
        LuaInterface.StackTraits<Vectrosity.LineType>.Push = Push;
    }
    private static void Push(System.IntPtr L, Vectrosity.LineType arg) {
        LuaInterface.ToLua.Push(L, arg);
    }
    private static bool CheckType(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(Vectrosity.LineType), L, pos);
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Continuous(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, Vectrosity.LineType.Continuous);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Discrete(System.IntPtr L) {
        LuaInterface.ToLua.Push(L, Vectrosity.LineType.Discrete);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L) {
        // Same conversion as for Joins: 1.7 truncates to 1, and the enum cast does not range-check
        // the integer.
        int a = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        Vectrosity.LineType b = (Vectrosity.LineType)a;
        LuaInterface.ToLua.Push(L, b);
        return 1;
    }
}
