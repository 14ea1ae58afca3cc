/*
 * Exposes the CheckConfigSubDt data class to Lua scripts. Register declares the class on a
 * LuaState with a zero-argument New constructor, a string conversion and four fields, each bound
 * to a getter and setter callback. Each callback takes its target object from Lua stack slot 1.
 * Setters also read the new value from slot 2, then copy it across the C#/Lua boundary. Exceptions
 * are turned into Lua errors rather than thrown back into native Lua code. The all_version field
 * carries an array of checkConfigSubInfoDt, the type bound by
 * Data_NetWorkJsonDataStruct_checkConfigSubInfoDtWrap.
 */
using System;
using LuaInterface;

public class Data_NetWorkJsonDataStruct_CheckConfigSubDtWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table for this type with object as its base. Every
		// RegFunction and RegVar below attaches to it until EndClass closes it, so new members
		// must be registered between these two calls.
		L.BeginClass(typeof(Data.NetWorkJsonDataStruct.CheckConfigSubDt), typeof(object), null);
		L.RegFunction("New", _CreateData_NetWorkJsonDataStruct_CheckConfigSubDt);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the field name Lua scripts will index with a getter and a setter. The
		// string, not the C# callback name, is what scripts see.
		L.RegVar("publisher_code", get_publisher_code, set_publisher_code);
		L.RegVar("curr_version_code", get_curr_version_code, set_curr_version_code);
		L.RegVar("curr_version", get_curr_version, set_curr_version);
		L.RegVar("all_version", get_all_version, set_all_version);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_NetWorkJsonDataStruct_CheckConfigSubDt(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. Only a call with none builds an
			// object, so New(x) raises the ctor error instead of ignoring x.
			int n = LuaDLL.lua_gettop(L);

			if (n == 0)
			{
				Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = new Data.NetWorkJsonDataStruct.CheckConfigSubDt();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is left on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.NetWorkJsonDataStruct.CheckConfigSubDt.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_publisher_code(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception. If slot 1
		// held nil, the cast gives null, the field read throws, and the nil-value message
		// describes the failure.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			string value = obj.publisher_code;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index publisher_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curr_version_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			int value = obj.curr_version_code;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curr_version_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curr_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			string value = obj.curr_version;
			LuaDLL.lua_pushstring(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curr_version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_all_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt[] value = obj.all_version;
			// The cast to Array selects the array overload of Push for the checkConfigSubInfoDt[]
			// field.
			ToLua.Push(L, (Array)value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index all_version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_publisher_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			// CheckString raises a Lua error when slot 2 does not hold a usable string, so the
			// field is left unchanged.
			string value = ToLua.CheckString(L, 2);
			obj.publisher_code = value;
			// Setters return 0 because they leave no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index publisher_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curr_version_code(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			// luaL_checknumber rejects non-numbers and returns a double. The int cast truncates
			// toward zero, so 3.9 stores 3 and -2.7 stores -2.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curr_version_code = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curr_version_code on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curr_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			string value = ToLua.CheckString(L, 2);
			obj.curr_version = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curr_version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_all_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.CheckConfigSubDt obj = (Data.NetWorkJsonDataStruct.CheckConfigSubDt)o;
			// CheckObjectArray converts the Lua value in slot 2 into a typed
			// checkConfigSubInfoDt[], which then replaces the whole field rather than being merged
			// into it.
			Data.NetWorkJsonDataStruct.checkConfigSubInfoDt[] value = ToLua.CheckObjectArray<Data.NetWorkJsonDataStruct.checkConfigSubInfoDt>(L, 2);
			obj.all_version = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index all_version on a nil value");
		}
	}
}
