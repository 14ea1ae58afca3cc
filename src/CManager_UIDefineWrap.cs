/*
 * Binds the static UIDefine members into Lua. Register builds a static library table named
 * UIDefine that holds one function, two integer constants and a getter-only property. Each
 * callback reads its arguments from the Lua stack, calls the C# member and turns any exception
 * into a Lua error.
 */
using System;
using LuaInterface;

public class CManager_UIDefineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("UIDefine");
		L.RegFunction("AddValueToUIPathPool", AddValueToUIPathPool);
		L.RegConstant("ForceUpdateView", 73);
		L.RegConstant("DebugConsole", 100000);
		// A null setter makes UiPathPool read-only from Lua.
		L.RegVar("UiPathPool", get_UiPathPool, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddValueToUIPathPool(IntPtr L)
	{
		try
		{
			// Exactly five arguments are required; a wrong count or argument type throws, and the
			// catch reports it to Lua.
			ToLua.CheckArgsCount(L, 5);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			System.String arg1 = ToLua.CheckString(L, 2);
			System.String arg2 = ToLua.CheckString(L, 3);
			CManager.UIDefine.UIDepth arg3 = (CManager.UIDefine.UIDepth)ToLua.CheckObject(L, 4, typeof(CManager.UIDefine.UIDepth));
			System.Boolean arg4 = LuaDLL.luaL_checkboolean(L, 5);
			CManager.UIDefine.AddValueToUIPathPool(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UiPathPool(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, CManager.UIDefine.UiPathPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
