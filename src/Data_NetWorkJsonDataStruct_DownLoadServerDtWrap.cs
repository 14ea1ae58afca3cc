/*
 * Binds the DownLoadServerDt data class into Lua so scripts can create it and read or write its
 * url_prefix, version, error_code and error_msg fields. Register builds the Lua class table, and
 * the static callbacks run when scripts call New or touch a field. Each callback reads the object
 * from stack slot 1, and setters read the value from slot 2. Any exception inside a callback comes
 * back to the script as a Lua error.
 */
using System;
using LuaInterface;

public class Data_NetWorkJsonDataStruct_DownLoadServerDtWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered before EndClass becomes a member of the DownLoadServerDt class
		// table, with object as the declared base.
		L.BeginClass(typeof(Data.NetWorkJsonDataStruct.DownLoadServerDt), typeof(object), null);
		L.RegFunction("New", _CreateData_NetWorkJsonDataStruct_DownLoadServerDt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("url_prefix", get_url_prefix, set_url_prefix);
		L.RegVar("version", get_version, set_version);
		L.RegVar("error_code", get_error_code, set_error_code);
		L.RegVar("error_msg", get_error_msg, set_error_msg);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_NetWorkJsonDataStruct_DownLoadServerDt(IntPtr L)
	{
		try
		{
			// The constructor accepts only an empty argument list. Any count above zero falls
			// through to the "invalid arguments" error.
			int n = LuaDLL.lua_gettop(L);

			if (n == 0)
			{
				Data.NetWorkJsonDataStruct.DownLoadServerDt obj = new Data.NetWorkJsonDataStruct.DownLoadServerDt();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.NetWorkJsonDataStruct.DownLoadServerDt.New");
			}
		}
		catch (Exception e)
		{
			// This two-argument form reports the exception itself, since no target object exists
			// yet during construction.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_url_prefix(IntPtr L)
	{
		// Keeping o outside the try lets the catch tell toluaL_exception which object was being
		// indexed. A nil slot 1 yields the nil-value message rather than a bare null-reference
		// error.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			string value = obj.url_prefix;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url_prefix on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			int value = obj.version;
			// Integer fields go to Lua through lua_pushinteger, so scripts see whole numbers.
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			int value = obj.error_code;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			string value = obj.error_msg;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_msg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_url_prefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			string value = ToLua.CheckString(L, 2);
			obj.url_prefix = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url_prefix on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			// Lua numbers arrive as doubles. The int cast drops the fraction toward zero, so a
			// script assigning 7.8 to version stores 7.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.version = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_error_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			// error_code is converted the same way as version: luaL_checknumber errors on a
			// non-number, and -1.5 becomes -1.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.error_code = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_error_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.DownLoadServerDt obj = (Data.NetWorkJsonDataStruct.DownLoadServerDt)o;
			// CheckString errors out when slot 2 is not a string Lua can supply, so error_msg
			// keeps its old value in that case.
			string value = ToLua.CheckString(L, 2);
			obj.error_msg = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_msg on a nil value");
		}
	}
}
