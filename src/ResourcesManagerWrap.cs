/*
 * Exposes ResourcesManager's static loading and unloading calls to Lua scripts through ToLua.
 * Register must run on a LuaState to build the class table and bind each Lua name to a static
 * callback. Each callback reads its arguments from the Lua stack, calls ResourcesManager, pushes
 * any result, and returns how many values it pushed. Where there are overloads, the callback picks
 * one by counting arguments with lua_gettop. Any C# exception is turned into a Lua error rather
 * than escaping into the native Lua runtime.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class ResourcesManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction between BeginClass and EndClass is attached to the ResourcesManager
		// table, so these calls must stay inside that pair.
		L.BeginClass(typeof(ResourcesManager), typeof(object), null);
		L.RegFunction("Initalize", new LuaCSFunction(Initalize));
		L.RegFunction("Load", new LuaCSFunction(Load));
		L.RegFunction("UnloadAsset", new LuaCSFunction(UnloadAsset));
		L.RegFunction("ForceUnloadBundle", new LuaCSFunction(ForceUnloadBundle));
		L.RegFunction("LoadAsync", new LuaCSFunction(LoadAsync));
		L.RegFunction("LoadAssetAsync", new LuaCSFunction(LoadAssetAsync));
		L.RegFunction("LoadAssetAsyncByGroup", new LuaCSFunction(LoadAssetAsyncByGroup));
		// Lua code creates instances by calling New, not a C# constructor name.
		L.RegFunction("New", new LuaCSFunction(_CreateResourcesManager));
		// Lets Lua's tostring format an instance through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback the native Lua runtime can invoke, which ahead-of-time builds
	/// need for reverse calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResourcesManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
	
			// Only a call with no arguments builds an object, so New(x) falls through to the error
			// below.
			if (count == 0)
			{
				ResourcesManager obj = new ResourcesManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
		
			// luaL_throw raises a Lua error, and its return value is handed back as the callback
			// result.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResourcesManager.New");
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error so it does not unwind across the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Initalize(IntPtr L)
    {
        try
        {
            // Raises a Lua error if any argument was passed.
            ToLua.CheckArgsCount(L, 0);
            ResourcesManager.Initalize();
            // Zero means no values were pushed back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Load(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The argument count picks the overload: Load("path") takes this branch, and
            // Load("path", type) takes the next one.
            if (count == 1)
            {
                string arg0 = ToLua.CheckString(L, 1);
                UnityEngine.Object o = ResourcesManager.Load(arg0);
                ToLua.Push(L, o);
                return 1;
            }
            else if (count == 2)
            {
                string arg0 = ToLua.CheckString(L, 1);
                // The second argument must be a System.Type value on the Lua side, not a type name
                // string.
                Type arg1 = ToLua.CheckMonoType(L, 2);
                UnityEngine.Object o = ResourcesManager.Load(arg0, arg1);
                ToLua.Push(L, o);
                return 1;
            }
            // Any other count, such as zero or three arguments, raises a Lua error.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ResourcesManager.Load");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int UnloadAsset(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            ResourcesManager.UnloadAsset(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ForceUnloadBundle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string arg0 = ToLua.CheckString(L, 1);
            ResourcesManager.ForceUnloadBundle(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int LoadAsync(IntPtr L)
    {
        try
        {
            // Requires exactly three arguments: a path, a Lua function and an object array, which
            // are passed through to ResourcesManager unchanged.
            ToLua.CheckArgsCount(L, 3);
            string arg0 = ToLua.CheckString(L, 1);
            LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
            object[] arg2 = ToLua.CheckObjectArray(L, 3);
            ResourcesManager.LoadAsync(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int LoadAssetAsync(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            string arg0 = ToLua.CheckString(L, 1);
            // The Lua function at position 2 is converted into a C# Action delegate, so
            // ResourcesManager can call it like any .NET callback.
            Action<UnityEngine.Object, object[]> arg1 = (Action<UnityEngine.Object, object[]>)ToLua.CheckDelegate<Action<UnityEngine.Object, object[]>>(L, 2);
            ResourcesManager.LoadAssetAsync(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int LoadAssetAsyncByGroup(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Two arguments select the Lua-function overload, which returns nothing to Lua; three
            // select the typed overload, which returns an enumerator.
            if (count == 2)
            {
                string[] arg0 = ToLua.CheckStringArray(L, 1);
                LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
                ResourcesManager.LoadAssetAsyncByGroup(arg0, arg1);
                return 0;
            }
            else if (count == 3)
            {
                string[] arg0 = ToLua.CheckStringArray(L, 1);
                Type arg1 = ToLua.CheckMonoType(L, 2);
                Action<List<UnityEngine.Object>> arg2 = (Action<List<UnityEngine.Object>>)ToLua.CheckDelegate<Action<List<UnityEngine.Object>>>(L, 3);
                System.Collections.IEnumerator o = ResourcesManager.LoadAssetAsyncByGroup(arg0, arg1, arg2);
                // The enumerator is pushed to Lua as the single return value.
                ToLua.Push(L, o);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ResourcesManager.LoadAssetAsyncByGroup");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
