/*
 * Exposes Facebook.Unity.AccessToken to Lua through tolua. Register declares the class with a
 * ToString method, a __tostring metamethod and six read-only properties. Each static callback
 * reads its arguments from Lua stack slots starting at 1, pushes its result, and returns how many
 * values it pushed. Any exception becomes a Lua error through toluaL_exception instead of escaping
 * into native code.
 */
using System;

public class Facebook_Unity_AccessTokenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Facebook.Unity.AccessToken), typeof(System.Object), null);
		L.RegFunction("ToString", ToString);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Every property is registered with a null setter, so Lua can read these values but cannot
		// assign them.
		L.RegVar("CurrentAccessToken", get_CurrentAccessToken, null);
		L.RegVar("TokenString", get_TokenString, null);
		L.RegVar("ExpirationTime", get_ExpirationTime, null);
		L.RegVar("Permissions", get_Permissions, null);
		L.RegVar("UserId", get_UserId, null);
		L.RegVar("LastRefresh", get_LastRefresh, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the token itself, is required; a colon call such as
			// tok:ToString() supplies it as slot 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)LuaInterface.ToLua.CheckObject<Facebook.Unity.AccessToken>(L, 1);
			System.String o = obj.ToString();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentAccessToken(System.IntPtr L)
	{
		try
		{
			// CurrentAccessToken is static, so no object is read from the stack; whatever value it
			// holds, null included, is handed straight to PushObject.
			LuaInterface.ToLua.PushObject(L, Facebook.Unity.AccessToken.CurrentAccessToken);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TokenString(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception,
		// together with a message naming the property, when the self slot did not hold a usable
		// token.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil self surfaces as an exception from the
			// property read and a wrong type as an exception from the cast below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)o;
			System.String ret = obj.TokenString;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TokenString on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ExpirationTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)o;
			System.DateTime ret = obj.ExpirationTime;
			LuaInterface.ToLua.PushValue<System.DateTime>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ExpirationTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Permissions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)o;
			System.Collections.Generic.IEnumerable<System.String> ret = obj.Permissions;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Permissions on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UserId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)o;
			System.String ret = obj.UserId;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UserId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LastRefresh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Facebook.Unity.AccessToken obj = (Facebook.Unity.AccessToken)o;
			System.Nullable<System.DateTime> ret = obj.LastRefresh;
			// LastRefresh may have no value, so it goes through the nullable push helper rather
			// than PushValue as ExpirationTime does.
			LuaInterface.ToLua.PusNullable<System.DateTime>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LastRefresh on a nil value");
		}
	}
}
