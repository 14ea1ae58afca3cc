/*
 * Exposes HttpHandle to Lua through the ToLua binding layer. Register declares the class and maps
 * each static and instance method, a constructor and the Address property to Lua names. Each
 * callback reads its arguments from the Lua stack by position and checks their count and types. It
 * then calls the matching HttpHandle member and returns how many values it pushed back. Exceptions
 * are caught and turned into Lua errors by toluaL_exception rather than left to escape the
 * callback.
 */
using System;
using LuaInterface;

public class HttpHandleWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered before EndClass is attached to the HttpHandle class table.
		L.BeginClass(typeof(HttpHandle), typeof(System.Object), null);
		L.RegFunction("SetHttp", SetHttp);
		L.RegFunction("SetDafault", SetDafault);
		L.RegFunction("RequestCall", RequestCall);
		L.RegFunction("SetAddress", SetAddress);
		L.RegFunction("Request", Request);
		L.RegFunction("New", _CreateHttpHandle);
		// Lets Lua's tostring print a handle using ToLua's generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Address", get_Address, set_Address);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method for use as a native Lua callback, as every function registered above is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateHttpHandle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only argument-free construction is supported; HttpHandle.New with any arguments
			// raises a Lua error.
			if (count == 0)
			{
				HttpHandle obj = new HttpHandle();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HttpHandle.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetHttp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			HttpHandle o = HttpHandle.SetHttp(arg0);
			// The handle returned by the static SetHttp becomes the single Lua result, hence the
			// return of 1.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetDafault(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			HttpHandle.SetDafault(arg0);
			// Nothing is pushed, so Lua receives no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int RequestCall(IntPtr L)
	{
		try
		{
			// The argument count picks the overload, and missing trailing booleans default to
			// true. For example, RequestCall(a, b, f) calls RequestCall(a, b, f, true, true),
			// while four arguments supply only the first flag.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				HttpHandle.RequestCall(arg0, arg1, arg2, true, true);
				return 0;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				HttpHandle.RequestCall(arg0, arg1, arg2, arg3, true);
				return 0;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
				HttpHandle.RequestCall(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HttpHandle.RequestCall");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetAddress(IntPtr L)
	{
		try
		{
			// Slot 1 holds the handle itself, as in a colon call h:SetAddress(s), so two arguments
			// are expected.
			ToLua.CheckArgsCount(L, 2);
			HttpHandle obj = (HttpHandle)ToLua.CheckObject<HttpHandle>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.SetAddress(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Request(IntPtr L)
	{
		try
		{
			// Same defaulting as RequestCall, shifted by one because slot 1 is the instance: 4, 5
			// or 6 arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				HttpHandle obj = (HttpHandle)ToLua.CheckObject<HttpHandle>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				obj.Request(arg0, arg1, arg2, true, true);
				return 0;
			}
			else if (count == 5)
			{
				HttpHandle obj = (HttpHandle)ToLua.CheckObject<HttpHandle>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Request(arg0, arg1, arg2, arg3, true);
				return 0;
			}
			else if (count == 6)
			{
				HttpHandle obj = (HttpHandle)ToLua.CheckObject<HttpHandle>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.Request(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HttpHandle.Request");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Address(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver to toluaL_exception, which
		// pairs it with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A non-HttpHandle receiver throws InvalidCastException here, and a nil one throws on
			// the next line. Both are reported through the catch.
			HttpHandle obj = (HttpHandle)o;
			string ret = obj.Address;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Address on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Address(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HttpHandle obj = (HttpHandle)o;
			// In a Lua assignment h.Address = s, the value arrives in slot 2 after the object.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Address = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Address on a nil value");
		}
	}
}
