/*
 * Registers CTools.Singleton<GameManager> with the Lua state as Singleton_GameManager, derived
 * from MonoBehaviour, with a static Instance that pushes the singleton.
 */
using System;
using LuaInterface;

/// <summary>
/// The base that GameManagerWrap names: CTools.Singleton&lt;GameManager&gt; with its static Instance.
/// </summary>
public class CTools_Singleton_GameManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CTools.Singleton<GameManager>), typeof(UnityEngine.MonoBehaviour), "Singleton_GameManager");
		// The setter is null, so Lua can read Instance but not assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, CTools.Singleton<GameManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
