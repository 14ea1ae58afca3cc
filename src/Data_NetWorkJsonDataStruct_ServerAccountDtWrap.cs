/*
 * Exposes the ServerAccountDt data class to Lua: Register builds its class table with a
 * zero-argument New, string conversion and a getter/setter pair for five fields. Getters read the
 * instance at stack slot 1 and push one value, and setters read the instance at slot 1 and the new
 * value at slot 2. Every callback catches exceptions and returns them as Lua errors through
 * toluaL_exception. Register must run on the LuaState before Lua code can call New or touch the
 * fields.
 */
using System;
using LuaInterface;

public class Data_NetWorkJsonDataStruct_ServerAccountDtWrap
{
	/// <summary>
	/// Every RegFunction and RegVar between BeginClass and EndClass attaches to the ServerAccountDt
	/// table, and each RegVar pairs the getter used on read with the setter used on assignment.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.NetWorkJsonDataStruct.ServerAccountDt), typeof(System.Object), null);
		L.RegFunction("New", _CreateData_NetWorkJsonDataStruct_ServerAccountDt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("error_code", get_error_code, set_error_code);
		L.RegVar("access_info", get_access_info, set_access_info);
		L.RegVar("token", get_token, set_token);
		L.RegVar("error_msg", get_error_msg, set_error_msg);
		L.RegVar("account_type", get_account_type, set_account_type);
		L.EndClass();
	}

	/// <summary>
	/// Builds a new instance only when Lua passes no arguments, pushes it, and returns 1 to tell
	/// Lua that one result is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_NetWorkJsonDataStruct_ServerAccountDt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With dot syntax, ServerAccountDt.New() gives a count of 0 and succeeds. With colon
			// syntax, ServerAccountDt:New() passes the class table as an argument, gives a count
			// of 1 and falls through to the error below.
			if (count == 0)
			{
				Data.NetWorkJsonDataStruct.ServerAccountDt obj = new Data.NetWorkJsonDataStruct.ServerAccountDt();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.NetWorkJsonDataStruct.ServerAccountDt.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads error_code from the instance Lua passed as the receiver and pushes it as a Lua
	/// integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error_code(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver to toluaL_exception together
		// with the nil-index message; it is still null if ToObject threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver casts to null without error, so the field read on the next line
			// throws NullReferenceException, which the catch reports as an error. A receiver of
			// another type fails here with InvalidCastException.
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			int ret = obj.error_code;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_access_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string ret = obj.access_info;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index access_info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string ret = obj.token;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string ret = obj.error_msg;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_msg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_account_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string ret = obj.account_type;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index account_type on a nil value");
		}
	}

	/// <summary>
	/// Setters take the instance at slot 1 and the new value at slot 2, assign the field, and
	/// return 0 because they leave no results on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_error_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The double is then
			// cast to int, which drops the fraction, so assigning 3.7 stores 3 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.error_code = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_access_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			// CheckString validates slot 2 before the assignment runs, so a value that fails the
			// check raises an error and leaves access_info unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.access_info = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index access_info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_error_msg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.error_msg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error_msg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_account_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.ServerAccountDt obj = (Data.NetWorkJsonDataStruct.ServerAccountDt)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.account_type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index account_type on a nil value");
		}
	}
}
