/*
 * Exposes ReportManager to Lua through ToLua: Register declares a Lua class whose Initialize,
 * Report, New and __tostring entries are bound to static callbacks here. Each callback reads and
 * type-checks its arguments from the Lua stack, calls ReportManager, and returns how many values
 * it pushed. Any .NET exception is converted into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class ReportManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ReportManager), typeof(System.Object));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Report", Report);
		L.RegFunction("New", _CreateReportManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateReportManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance; it pushes exactly one object,
			// hence the return of 1.
			if (count == 0)
			{
				ReportManager obj = new ReportManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ReportManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly one string argument is required; Initialize pushes no result, so 0 is
			// returned.
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			ReportManager.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Report(IntPtr L)
	{
		try
		{		
			int count = LuaDLL.lua_gettop(L);

			// Dispatches on argument count to the matching overload, e.g. Report("a", "b", "c")
			// has count 3 and takes the three-string branch.
			if (count == 2)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				ReportManager.Report(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				ReportManager.Report(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				ReportManager.Report(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = ToLua.CheckString(L, 2);
				System.String arg2 = ToLua.CheckString(L, 3);
				System.String arg3 = ToLua.CheckString(L, 4);
				// The fifth argument must be a Lua function rather than a string.
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
				ReportManager.Report(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Any count outside 2 to 5 raises a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ReportManager.Report");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
