/*
 * Exposes the static state of the Global class to Lua scripts through the tolua runtime. Register
 * fills a Global class table with a constructor, a tostring hook, getter and setter callbacks, and
 * two numeric constants. Each callback is a static method that Lua calls with a raw state pointer.
 * A callback reads its argument from the Lua stack, reads or writes a static field of Global, and
 * returns how many values it pushed. Assignments from Lua write straight into Global's static
 * fields, so C# code reading those fields sees the change at once, and the reverse also holds.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static binding methods and keeps no state of its own; every value either lives in
/// Global or is a literal written in a getter below.
/// </summary>
public class GlobalWrap
{
	/// <summary>
	/// Every registration sits between BeginClass and EndClass, which open and close the Global
	/// class table, with System.Object given as its base type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Global), typeof(System.Object));
		// Lua's Global.New maps to _CreateGlobal, which accepts no arguments at all.
		L.RegFunction("New", _CreateGlobal);
        L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter binds only a getter, so Lua can read this name but has no C#
		// method to call on assignment. The other entries registered with null behave the same
		// way.
		L.RegVar("BundleExtName", get_BundleExtName, null);
		L.RegVar("MainGameName", get_MainGameName, null);
		L.RegVar("AssetVersionFileName", get_AssetVersionFileName, null);
		L.RegVar("AssetListFileName", get_AssetListFileName, null);
		L.RegVar("RunModeConfigName", get_RunModeConfigName, null);
		L.RegVar("ASSET_BASE_PATH", get_ASSET_BASE_PATH, set_ASSET_BASE_PATH);
		L.RegVar("AssetUpdateVesionName", get_AssetUpdateVesionName, null);
		L.RegVar("UNITY_KEY_HOTSERVERURL", get_UNITY_KEY_HOTSERVERURL, null);
		// These are copied into Lua as numbers at registration. Lua sees 8 and 1.5 from these
		// literals, not from any Global field, so changing them means editing these two lines.
		L.RegConstant("NET_TIME_OUT", 8d);
		L.RegConstant("LOADING_SHOW_TIME", 1.5d);
		// From here down, each name has both a getter and a setter, so an assignment in Lua writes
		// into the matching Global static field.
		L.RegVar("LuaBundleMode", get_LuaBundleMode, set_LuaBundleMode);
		L.RegVar("UNITY_IPHONE", get_UNITY_IPHONE, set_UNITY_IPHONE);
		L.RegVar("UNITY_ANDROID", get_UNITY_ANDROID, set_UNITY_ANDROID);
		L.RegVar("IS_EDITOR", get_IS_EDITOR, set_IS_EDITOR);
		L.RegVar("IS_INITLUA", get_IS_INITLUA, set_IS_INITLUA);
		L.RegVar("version", get_version, set_version);
		L.RegVar("channel", get_channel, set_channel);
		L.RegVar("autoLogin", get_autoLogin, set_autoLogin);
		L.RegVar("playerid", get_playerid, set_playerid);
		L.RegVar("package", get_package, set_package);
		L.RegVar("IS_USEBUNDLES", get_IS_USEBUNDLES, set_IS_USEBUNDLES);
		// luaCodeBundel holds an AssetBundle object rather than a string or boolean, so its getter
		// and setter use ToLua's object push and check instead of pushstring or pushboolean.
		L.RegVar("luaCodeBundel", get_luaCodeBundel, set_luaCodeBundel);
		L.EndClass();
	}

    /// <summary>
    /// The attribute marks the method as callable from native Lua code, which ahead-of-time
    /// compiled platforms such as iOS require for static callbacks passed as function pointers.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGlobal(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments Lua passed. Global.New() gives 0 and
            // creates an object, while Global:New() passes the class table itself, gives 1, and
            // takes the error branch.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                Global obj = new Global();
                // Returning 1 tells Lua that one value, the new userdata, is on the stack as the
                // call's result.
                ToLua.PushSealed(L, obj);
                return 1;
            }
            else
            {
                // Any argument count other than zero is rejected here with a Lua error naming the
                // constructor.
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Global.New");
            }
        }
        catch(Exception e)
        {
            // Each callback ends this way so that a C# exception becomes a Lua error instead of
            // unwinding across the native call boundary into the Lua runtime.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_BundleExtName(IntPtr L)
    {
        try
        {
            // The value pushed is this literal, not a read of Global. Changing a matching field in
            // Global does not change what Lua reads, and every getter registered with a null
            // setter pushes a literal in the same way.
            LuaDLL.lua_pushstring(L, ".unity3d");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_MainGameName(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "mainshell");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_AssetVersionFileName(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "assetVersion.txt");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_AssetListFileName(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "assetList.txt");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_RunModeConfigName(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "runmodeconfig.txt");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ASSET_BASE_PATH(IntPtr L)
    {
        try
        {
            // Unlike the read-only names, this value is read from Global on every access, so a
            // path set from C# or through set_ASSET_BASE_PATH shows up on the next read.
            LuaDLL.lua_pushstring(L, Global.ASSET_BASE_PATH);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_AssetUpdateVesionName(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "updataversion.txt");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_UNITY_KEY_HOTSERVERURL(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, "HOTSERVERURL");
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_LuaBundleMode(IntPtr L)
    {
        try
        {
            // Boolean fields go back to Lua as true Lua booleans, so a Lua test on the field
            // follows the C# value directly.
            LuaDLL.lua_pushboolean(L, Global.LuaBundleMode);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_UNITY_IPHONE(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.UNITY_IPHONE);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_UNITY_ANDROID(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.UNITY_ANDROID);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_IS_EDITOR(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.IS_EDITOR);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_IS_INITLUA(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.IS_INITLUA);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_version(IntPtr L)
    {
        try
        {
            // version is read live from Global, so Lua always sees the most recent value set by
            // either side.
            LuaDLL.lua_pushstring(L, Global.version);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_channel(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, Global.channel);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_autoLogin(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.autoLogin);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_playerid(IntPtr L)
    {
        try
        {
            // playerid is pushed as a string, so Lua code comparing it with a number must convert
            // first.
            LuaDLL.lua_pushstring(L, Global.playerid);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_package(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, Global.package);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_IS_USEBUNDLES(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushboolean(L, Global.IS_USEBUNDLES);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_luaCodeBundel(IntPtr L)
    {
        try
        {
            // PushSealed pushes the bundle as userdata using the AssetBundle type directly, with
            // no lookup of a derived type.
            ToLua.PushSealed(L, Global.luaCodeBundel);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ASSET_BASE_PATH(IntPtr L)
    {
        try
        {
            // Setter callbacks receive the assigned value at stack index 2 and return 0, because
            // an assignment yields no Lua results.
            string arg0 = ToLua.CheckString(L, 2);
            Global.ASSET_BASE_PATH = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_LuaBundleMode(IntPtr L)
    {
        try
        {
            // The value at index 2 is checked as a boolean, so Lua code is expected to assign true
            // or false here.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            Global.LuaBundleMode = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_UNITY_IPHONE(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            Global.UNITY_IPHONE = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_UNITY_ANDROID(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // Like every boolean setter here, this overwrites the static flag with no further
            // check, so any later C# read sees the value Lua assigned.
            Global.UNITY_ANDROID = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_IS_EDITOR(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            Global.IS_EDITOR = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_IS_INITLUA(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            Global.IS_INITLUA = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_version(IntPtr L)
    {
        try
        {
            string arg0 = ToLua.CheckString(L, 2);
            // The string from index 2 replaces Global.version outright; nothing here compares it
            // with the previous value.
            Global.version = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_channel(IntPtr L)
    {
        try
        {
            string arg0 = ToLua.CheckString(L, 2);
            // channel is written the same way as version, as a direct overwrite of the static
            // string.
            Global.channel = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_autoLogin(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            Global.autoLogin = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_playerid(IntPtr L)
    {
        try
        {
            string arg0 = ToLua.CheckString(L, 2);
            Global.playerid = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_package(IntPtr L)
    {
        try
        {
            string arg0 = ToLua.CheckString(L, 2);
            // package follows the same pattern: one string argument checked at index 2, stored,
            // and zero results returned.
            Global.package = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_IS_USEBUNDLES(IntPtr L)
    {
        try
        {
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // IS_USEBUNDLES can be switched from Lua at any time, and C# code reading it
            // afterwards sees the new value.
            Global.IS_USEBUNDLES = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_luaCodeBundel(IntPtr L)
    {
        try
        {
            // CheckObject checks that index 2 holds an AssetBundle before the cast, so the cast
            // applies only to a value that passed that check.
            UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
            // Assignment only replaces the reference Global holds; this setter does not unload or
            // otherwise touch the previous bundle.
            Global.luaCodeBundel = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
