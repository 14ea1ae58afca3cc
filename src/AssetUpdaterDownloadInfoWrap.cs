/*
 * Exposes AssetUpdaterDownloadInfo to Lua through ToLua bindings. Register builds the Lua class
 * table, mapping New to a zero-argument constructor and the names total, downloaded and Progress
 * to static getter and setter callbacks. Each callback takes the object from Lua stack slot 1,
 * casts it, reads or writes one member, and returns how many values it pushed. Exceptions in any
 * callback are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

public class AssetUpdaterDownloadInfoWrap
{
	public static void Register(LuaState L)
	{
		// Every registration below must sit between BeginClass and EndClass.
		L.BeginClass(typeof(AssetUpdaterDownloadInfo), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateAssetUpdaterDownloadInfo));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("total", new LuaCSFunction(get_total), new LuaCSFunction(set_total));
		L.RegVar("downloaded", new LuaCSFunction(get_downloaded), new LuaCSFunction(set_downloaded));
		// A null setter leaves Progress read-only from Lua.
		L.RegVar("Progress", new LuaCSFunction(get_Progress), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAssetUpdaterDownloadInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object, so New(5) reaches the throw below.
			if (count == 0)
			{
				AssetUpdaterDownloadInfo obj = new AssetUpdaterDownloadInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AssetUpdaterDownloadInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_total(IntPtr L)
	{
		// Declared outside the try block so the catch can pass whatever was fetched to the error
		// report.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AssetUpdaterDownloadInfo obj = (AssetUpdaterDownloadInfo)o;
			int ret = obj.total;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index total on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_downloaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AssetUpdaterDownloadInfo obj = (AssetUpdaterDownloadInfo)o;
			int ret = obj.downloaded;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloaded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Progress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AssetUpdaterDownloadInfo obj = (AssetUpdaterDownloadInfo)o;
			float ret = obj.Progress;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Progress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_total(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AssetUpdaterDownloadInfo obj = (AssetUpdaterDownloadInfo)o;
			// luaL_checknumber yields a double and the cast truncates toward zero, so setting
			// total to 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.total = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index total on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_downloaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AssetUpdaterDownloadInfo obj = (AssetUpdaterDownloadInfo)o;
			// Truncates the same way as set_total; returning 0 sends no values back to Lua.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.downloaded = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index downloaded on a nil value");
		}
	}
}
