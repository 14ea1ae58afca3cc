/*
 * Exposes the PurchaseState enum to Lua as four named values plus an IntToEnum converter. Register
 * also installs CheckType and Push into ToLua's TypeTraits and StackTraits, so generic marshalling
 * can test for and push PurchaseState values.
 */
using System;
using LuaInterface;
using SA.IOSNative.StoreKit;

public class SA_IOSNative_StoreKit_PurchaseStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PurchaseState));
		L.RegVar("Purchased", new LuaCSFunction(get_Purchased), null);
		L.RegVar("Failed", new LuaCSFunction(get_Failed), null);
		L.RegVar("Deferred", new LuaCSFunction(get_Deferred), null);
		L.RegVar("Restored", new LuaCSFunction(get_Restored), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<PurchaseState>.Check = CheckType;
		StackTraits<PurchaseState>.Push = Push;
	}

	private static void Push(IntPtr L, PurchaseState arg)
	{
		// Boxing to Enum sends the value through ToLua's general enum push.
		ToLua.Push(L, (Enum)arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(PurchaseState), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Purchased(IntPtr L)
	{
		ToLua.Push(L, PurchaseState.Purchased);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Failed(IntPtr L)
	{
		ToLua.Push(L, PurchaseState.Failed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Deferred(IntPtr L)
	{
		ToLua.Push(L, PurchaseState.Deferred);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Restored(IntPtr L)
	{
		ToLua.Push(L, PurchaseState.Restored);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated by the cast, for example 2.7 becomes 2, and there is no
		// range check, so undefined integers still produce a PurchaseState.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		PurchaseState o = (PurchaseState)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
