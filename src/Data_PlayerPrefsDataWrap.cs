/*
 * Exposes PlayerPrefsData to Lua as a class table with a zero-argument New and two static
 * functions. SaveData passes two checked strings to Data.PlayerPrefsData.SaveData and returns
 * nothing. GetData passes one string and pushes the string it gets back.
 */
using System;
using LuaInterface;

public class Data_PlayerPrefsDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.PlayerPrefsData), typeof(System.Object), null);
		L.RegFunction("SaveData", SaveData);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateData_PlayerPrefsData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_PlayerPrefsData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.PlayerPrefsData obj = new Data.PlayerPrefsData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.PlayerPrefsData.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveData(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly two values on the stack, so SaveData must be called
			// with dot syntax; a colon call adds the class table as a third value and fails.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Data.PlayerPrefsData.SaveData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = Data.PlayerPrefsData.GetData(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
