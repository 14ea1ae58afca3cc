/*
 * Exposes the UIDepth enum to Lua as a table of six read-only named members plus an IntToEnum
 * conversion. Register also installs check and push delegates so that generic ToLua marshalling
 * can handle UIDepth values.
 */
using System;
using LuaInterface;

public class CManager_UIDefine_UIDepthWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(CManager.UIDefine.UIDepth));
		L.RegVar("UIBase", get_UIBase, null);
		L.RegVar("UIPop", get_UIPop, null);
		L.RegVar("UITopBar", get_UITopBar, null);
		L.RegVar("UITips", get_UITips, null);
		L.RegVar("UIMessage", get_UIMessage, null);
		L.RegVar("UIStory", get_UIStory, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These generic delegates are assigned after the enum table is closed and route UIDepth
		// checks and pushes to the two helpers below.
		TypeTraits<CManager.UIDefine.UIDepth>.Check = CheckType;
		StackTraits<CManager.UIDefine.UIDepth>.Push = Push;
	}

	static void Push(IntPtr L, CManager.UIDefine.UIDepth arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(CManager.UIDefine.UIDepth), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIBase(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UIBase);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIPop(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UIPop);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UITopBar(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UITopBar);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UITips(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UITips);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIMessage(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UIMessage);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIStory(IntPtr L)
	{
		ToLua.Push(L, CManager.UIDefine.UIDepth.UIStory);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number argument, and the cast truncates fractions, so
		// 2.7 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The enum cast accepts any integer, including values with no named member.
		CManager.UIDefine.UIDepth o = (CManager.UIDefine.UIDepth)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
