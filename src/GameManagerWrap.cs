/*
 * Binds GameManager to Lua through tolua, registering it under its singleton base with two
 * instance methods, an equality metamethod and __tostring. Each callback validates its stack
 * arguments, calls into C#, and converts exceptions into Lua errors.
 */
using System;

public class GameManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GameManager), typeof(CTools.Singleton<GameManager>), null);
		L.RegFunction("InitGameManager", InitGameManager);
		L.RegFunction("IpAnalysis", IpAnalysis);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitGameManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameManager obj = (GameManager)LuaInterface.ToLua.CheckObject<GameManager>(L, 1);
			obj.InitGameManager();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IpAnalysis(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameManager obj = (GameManager)LuaInterface.ToLua.CheckObject<GameManager>(L, 1);
			// Slot 2 must convert to a string array through CheckStringArray, or an exception is
			// raised and reported to Lua.
			System.String[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.IpAnalysis(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == decides the
			// result rather than plain reference equality.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
