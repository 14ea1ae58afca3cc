/*
 * Registers checkConfigSubInfoDt with Lua, giving scripts a zero-argument New constructor and
 * get/set access to its version string and version_code integer. These objects are the elements of
 * CheckConfigSubDt.all_version. Each callback takes its object from stack slot 1, and setters take
 * the value from slot 2. Errors return to the script as Lua errors.
 */
using System;
using LuaInterface;

public class Data_NetWorkJsonDataStruct_checkConfigSubInfoDtWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.NetWorkJsonDataStruct.checkConfigSubInfoDt), typeof(object), null);
		L.RegFunction("New", _CreateData_NetWorkJsonDataStruct_checkConfigSubInfoDt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("version", get_version, set_version);
		L.RegVar("version_code", get_version_code, set_version_code);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_NetWorkJsonDataStruct_checkConfigSubInfoDt(IntPtr L)
	{
		try
		{
			// New succeeds only with zero arguments. Passing any argument, even nil, makes the
			// count nonzero and triggers the ctor error.
			int n = LuaDLL.lua_gettop(L);

			if (n == 0)
			{
				Data.NetWorkJsonDataStruct.checkConfigSubInfoDt obj = new Data.NetWorkJsonDataStruct.checkConfigSubInfoDt();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.NetWorkJsonDataStruct.checkConfigSubInfoDt.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		// o stays null when slot 1 holds nil, so the catch reports "attempt to index version on a
		// nil value" for that case.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt obj = (Data.NetWorkJsonDataStruct.checkConfigSubInfoDt)o;
			string value = obj.version;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt obj = (Data.NetWorkJsonDataStruct.checkConfigSubInfoDt)o;
			int value = obj.version_code;
			// version_code reaches Lua as an integer, matching the integer parsing its setter
			// applies.
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt obj = (Data.NetWorkJsonDataStruct.checkConfigSubInfoDt)o;
			string value = ToLua.CheckString(L, 2);
			obj.version = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt obj = (Data.NetWorkJsonDataStruct.checkConfigSubInfoDt)o;
			// A fractional Lua number is truncated toward zero before storing, for example 12.9
			// becomes 12.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.version_code = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version_code on a nil value");
		}
	}
}
