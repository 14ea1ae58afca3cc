/*
 * Exposes the DOTween path component DG.Tweening.DOTweenPath to Lua through tolua#. Register
 * builds the Lua class once, binding method names and property names to the static callbacks
 * below, which Lua later invokes with an IntPtr. Method callbacks take the component from stack
 * slot 1 (the self of a colon call), forward to the matching C# method and return how many results
 * they pushed. Property callbacks come in get_/set_ pairs joined by RegVar: a getter pushes one
 * value and returns 1, and a setter reads the new value from slot 2 and returns 0. Every callback
 * catches any exception and hands it to LuaDLL.toluaL_exception, so errors reach Lua as Lua
 * errors. The class keeps no state of its own, and Lua code can reach these names only after
 * Register has run.
 */
using System;
using LuaInterface;

/// <summary>
/// Has no fields; everything Lua can see goes through the static callbacks that Register passes to
/// the LuaState as LuaCSFunction delegates.
/// </summary>
public class DG_Tweening_DOTweenPathWrap
{
	/// <summary>
	/// Opens the class with BeginClass, which records DOTweenPath with ABSAnimationComponent as its
	/// base type, adds every method and property entry, then closes it with EndClass. All
	/// registrations must stay between that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTweenPath), typeof(DG.Tweening.Core.ABSAnimationComponent), null);
		// Each RegFunction name maps to the callback of the same name below. Apart from DORestart,
		// each one checks the argument count and calls the C# method with that name.
		L.RegFunction("DOPlay", new LuaCSFunction(DOPlay));
		L.RegFunction("DOPlayBackwards", new LuaCSFunction(DOPlayBackwards));
		L.RegFunction("DOPlayForward", new LuaCSFunction(DOPlayForward));
		L.RegFunction("DOPause", new LuaCSFunction(DOPause));
		L.RegFunction("DOTogglePause", new LuaCSFunction(DOTogglePause));
		L.RegFunction("DORewind", new LuaCSFunction(DORewind));
		L.RegFunction("DORestart", new LuaCSFunction(DORestart));
		L.RegFunction("DOComplete", new LuaCSFunction(DOComplete));
		L.RegFunction("DOKill", new LuaCSFunction(DOKill));
		L.RegFunction("GetTween", new LuaCSFunction(GetTween));
		L.RegFunction("GetDrawPoints", new LuaCSFunction(GetDrawPoints));
		// __eq and __tostring are Lua metamethods. == between two wrapped objects runs
		// op_Equality, and tostring() uses the shared ToLua.op_ToString helper instead of a
		// callback in this class.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so a read such as path.delay goes to get_delay
		// and a write such as path.delay = 1 goes to set_delay. All 36 properties registered here
		// are both readable and writable.
		L.RegVar("delay", new LuaCSFunction(get_delay), new LuaCSFunction(set_delay));
		L.RegVar("duration", new LuaCSFunction(get_duration), new LuaCSFunction(set_duration));
		L.RegVar("easeType", new LuaCSFunction(get_easeType), new LuaCSFunction(set_easeType));
		L.RegVar("easeCurve", new LuaCSFunction(get_easeCurve), new LuaCSFunction(set_easeCurve));
		L.RegVar("loops", new LuaCSFunction(get_loops), new LuaCSFunction(set_loops));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("loopType", new LuaCSFunction(get_loopType), new LuaCSFunction(set_loopType));
		L.RegVar("orientType", new LuaCSFunction(get_orientType), new LuaCSFunction(set_orientType));
		L.RegVar("lookAtTransform", new LuaCSFunction(get_lookAtTransform), new LuaCSFunction(set_lookAtTransform));
		L.RegVar("lookAtPosition", new LuaCSFunction(get_lookAtPosition), new LuaCSFunction(set_lookAtPosition));
		L.RegVar("lookAhead", new LuaCSFunction(get_lookAhead), new LuaCSFunction(set_lookAhead));
		L.RegVar("autoPlay", new LuaCSFunction(get_autoPlay), new LuaCSFunction(set_autoPlay));
		L.RegVar("autoKill", new LuaCSFunction(get_autoKill), new LuaCSFunction(set_autoKill));
		L.RegVar("relative", new LuaCSFunction(get_relative), new LuaCSFunction(set_relative));
		L.RegVar("isLocal", new LuaCSFunction(get_isLocal), new LuaCSFunction(set_isLocal));
		L.RegVar("isClosedPath", new LuaCSFunction(get_isClosedPath), new LuaCSFunction(set_isClosedPath));
		L.RegVar("pathResolution", new LuaCSFunction(get_pathResolution), new LuaCSFunction(set_pathResolution));
		L.RegVar("pathMode", new LuaCSFunction(get_pathMode), new LuaCSFunction(set_pathMode));
		L.RegVar("lockRotation", new LuaCSFunction(get_lockRotation), new LuaCSFunction(set_lockRotation));
		L.RegVar("assignForwardAndUp", new LuaCSFunction(get_assignForwardAndUp), new LuaCSFunction(set_assignForwardAndUp));
		L.RegVar("forwardDirection", new LuaCSFunction(get_forwardDirection), new LuaCSFunction(set_forwardDirection));
		L.RegVar("upDirection", new LuaCSFunction(get_upDirection), new LuaCSFunction(set_upDirection));
		L.RegVar("wps", new LuaCSFunction(get_wps), new LuaCSFunction(set_wps));
		L.RegVar("fullWps", new LuaCSFunction(get_fullWps), new LuaCSFunction(set_fullWps));
		L.RegVar("path", new LuaCSFunction(get_path), new LuaCSFunction(set_path));
		L.RegVar("inspectorMode", new LuaCSFunction(get_inspectorMode), new LuaCSFunction(set_inspectorMode));
		L.RegVar("pathType", new LuaCSFunction(get_pathType), new LuaCSFunction(set_pathType));
		L.RegVar("handlesType", new LuaCSFunction(get_handlesType), new LuaCSFunction(set_handlesType));
		L.RegVar("livePreview", new LuaCSFunction(get_livePreview), new LuaCSFunction(set_livePreview));
		L.RegVar("handlesDrawMode", new LuaCSFunction(get_handlesDrawMode), new LuaCSFunction(set_handlesDrawMode));
		L.RegVar("perspectiveHandleSize", new LuaCSFunction(get_perspectiveHandleSize), new LuaCSFunction(set_perspectiveHandleSize));
		L.RegVar("showIndexes", new LuaCSFunction(get_showIndexes), new LuaCSFunction(set_showIndexes));
		L.RegVar("showWpLength", new LuaCSFunction(get_showWpLength), new LuaCSFunction(set_showWpLength));
		L.RegVar("pathColor", new LuaCSFunction(get_pathColor), new LuaCSFunction(set_pathColor));
		L.RegVar("lastSrcPosition", new LuaCSFunction(get_lastSrcPosition), new LuaCSFunction(set_lastSrcPosition));
		L.RegVar("wpsDropdown", new LuaCSFunction(get_wpsDropdown), new LuaCSFunction(set_wpsDropdown));
		// Closes the class opened by BeginClass, so it has to stay after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks this static method as callable from native Lua in ahead-of-time
	/// compiled builds. The int it returns is the number of results left on the Lua stack; 0 here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOPlay(IntPtr L)
	{
		try
		{
			// Only the component itself is accepted. A colon call such as path:DOPlay() supplies
			// it as argument 1, while path.DOPlay() passes zero arguments and fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> rejects anything in slot 1 that is not a DOTweenPath, so the call
			// below only runs on a matching object.
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlay();
			return 0;
		}
		catch(Exception e)
		{
			// Any exception from the argument checks or from the call itself is turned into a Lua
			// error. The return value is what this C function hands back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as DOPlay: one self argument and no results, calling DOPlayBackwards on the
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOPlayBackwards(IntPtr L)
	{
		try
		{
			// A second argument, such as path:DOPlayBackwards(x), makes the count 2 and is refused
			// here rather than ignored.
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlayBackwards();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as DOPlay, calling DOPlayForward: one self argument and 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOPlayForward(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPlayForward();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps DOPause with the single-argument check used by the other playback callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOPause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps DOTogglePause. It takes no flag from Lua, so calling it twice in a row flips the state
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOTogglePause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOTogglePause();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps DORewind: one self argument and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DORewind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DORewind();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua has no overloading, so this single callback serves both C# overloads of DORestart and
	/// picks one by counting the arguments on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DORestart(IntPtr L)
	{
		try
		{
			// lua_gettop counts every argument, self included: path:DORestart() gives 1 and
			// path:DORestart(true) gives 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// With one argument only the component is present, so the parameterless overload
				// is used.
				DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
				obj.DORestart();
				return 0;
			}
			else if (count == 2)
			{
				DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
				// luaL_checkboolean reads slot 2 as the flag that is passed to DORestart(bool).
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.DORestart(arg0);
				return 0;
			}
			// Any other count, for example path:DORestart(true, 1) with 3 values or a bare call
			// with 0, ends here with an error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.DOTweenPath.DORestart");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps DOComplete with the usual one-argument check and no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOComplete();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wraps DOKill. Only the call is forwarded; the Lua reference to the component is left as it
	/// is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DOKill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			obj.DOKill();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one result: the Tween that obj.GetTween() gives back, pushed as an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTween(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			DG.Tweening.Tween o = obj.GetTween();
			// PushObject wraps the C# reference for Lua. The return of 1 tells Lua that exactly
			// one result sits on the stack.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the array produced by obj.GetDrawPoints() as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDrawPoints(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)ToLua.CheckObject<DG.Tweening.DOTweenPath>(L, 1);
			UnityEngine.Vector3[] o = obj.GetDrawPoints();
			// The Vector3[] goes through the ToLua.Push overload for arrays. The count returned
			// below stays 1 whatever the array length is.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod. Both operands are read with ToObject, which performs no type
	/// check, and are cast to UnityEngine.Object so the comparison uses Unity's overloaded ==
	/// operator instead of plain reference equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// The metamethod always receives exactly two operands, so the count is fixed at 2.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed object as equal to null, so this result can differ
			// from a reference comparison of the two wrappers.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pattern shared by every get_ callback: o is declared before try so that the catch can pass
	/// whatever sat in slot 1 to toluaL_exception along with the message naming the property. If
	/// slot 1 holds nil, obj is null and the field read throws, which lands in that catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject takes slot 1 without a type check; the cast on the next line is what
			// requires a DOTweenPath.
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret = obj.delay;
			// The float is widened to a Lua number (a double), so 0.5f arrives as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern as get_delay, reading duration as a float and pushing it as a Lua
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Enum getters such as this one push through the ToLua.Push overload for their type, not
	/// through lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Ease ret = obj.easeType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeType on a nil value");
		}
	}

	/// <summary>
	/// AnimationCurve is pushed with PushSealed, the same helper this file uses for the wps and
	/// fullWps lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.AnimationCurve ret = obj.easeCurve;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeCurve on a nil value");
		}
	}

	/// <summary>
	/// The int goes out through lua_pushinteger, so Lua receives an integer value rather than a
	/// float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int ret = obj.loops;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	/// <summary>
	/// Reads the id string and pushes it with lua_pushstring as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			string ret = obj.id;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Enum getter pushing loopType through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loopType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.LoopType ret = obj.loopType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopType on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for orientType, whose type comes from the DG.Tweening.Plugins.Options namespace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orientType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Options.OrientType ret = obj.orientType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientType on a nil value");
		}
	}

	/// <summary>
	/// Transform is a UnityEngine.Object, so the ToLua.Push overload for that type is used.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAtTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Transform ret = obj.lookAtTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtTransform on a nil value");
		}
	}

	/// <summary>
	/// Vector3 is a C# struct, so the field is read by value. Editing the pushed Lua value does not
	/// change the component; writing it back requires set_lookAtPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAtPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret = obj.lookAtPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtPosition on a nil value");
		}
	}

	/// <summary>
	/// Float getter, the same conversion as get_delay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAhead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret = obj.lookAhead;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAhead on a nil value");
		}
	}

	/// <summary>
	/// Boolean getters such as this one push through lua_pushboolean, giving Lua true or false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoPlay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.autoPlay;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoPlay on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for autoKill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoKill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.autoKill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoKill on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for relative.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_relative(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.relative;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relative on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for isLocal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLocal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.isLocal;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocal on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for isClosedPath.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isClosedPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.isClosedPath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClosedPath on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for pathResolution, pushed with lua_pushinteger like loops.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int ret = obj.pathResolution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathResolution on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for pathMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathMode ret = obj.pathMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathMode on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for lockRotation, of type AxisConstraint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lockRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.AxisConstraint ret = obj.lockRotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockRotation on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for assignForwardAndUp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assignForwardAndUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.assignForwardAndUp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assignForwardAndUp on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter. As with lookAtPosition, changes must go back through the setter to take
	/// effect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forwardDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret = obj.forwardDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forwardDirection on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter for upDirection, read by value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_upDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret = obj.upDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upDirection on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;Vector3&gt; held in wps with PushSealed, as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.wps;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wps on a nil value");
		}
	}

	/// <summary>
	/// Same as get_wps, but for the fullWps list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullWps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.fullWps;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullWps on a nil value");
		}
	}

	/// <summary>
	/// Path is pushed with PushObject, like the Tween in GetTween, rather than with PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Core.PathCore.Path ret = obj.path;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for inspectorMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inspectorMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.DOTweenInspectorMode ret = obj.inspectorMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inspectorMode on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for pathType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathType ret = obj.pathType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathType on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for handlesType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_handlesType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesType ret = obj.handlesType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesType on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for livePreview.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_livePreview(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.livePreview;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index livePreview on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for handlesDrawMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_handlesDrawMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesDrawMode ret = obj.handlesDrawMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesDrawMode on a nil value");
		}
	}

	/// <summary>
	/// Float getter for perspectiveHandleSize, widened to a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_perspectiveHandleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float ret = obj.perspectiveHandleSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index perspectiveHandleSize on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for showIndexes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showIndexes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.showIndexes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showIndexes on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for showWpLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showWpLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.showWpLength;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showWpLength on a nil value");
		}
	}

	/// <summary>
	/// UnityEngine.Color is a struct, pushed through its own ToLua.Push overload and read by value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Color ret = obj.pathColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathColor on a nil value");
		}
	}

	/// <summary>
	/// Vector3 getter for lastSrcPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastSrcPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 ret = obj.lastSrcPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSrcPosition on a nil value");
		}
	}

	/// <summary>
	/// Boolean getter for wpsDropdown, the last getter in the file.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wpsDropdown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool ret = obj.wpsDropdown;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wpsDropdown on a nil value");
		}
	}

	/// <summary>
	/// Pattern shared by every set_ callback: slot 1 is the component (path in path.delay = 2) and
	/// slot 2 is the new value; returning 0 means no results. A nil component makes the assignment
	/// throw and reports the same nil-index message as the getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			// luaL_checknumber raises a Lua error for a value that is not a number. The double is
			// then narrowed to float, so 0.1 is stored as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	/// <summary>
	/// Float setter for duration, with the same check and narrowing as set_delay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Enum setters such as this one call ToLua.CheckObject with the enum's Type, so slot 2 is
	/// checked against DG.Tweening.Ease before it is unboxed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Ease arg0 = (DG.Tweening.Ease)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Ease));
			obj.easeType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeType on a nil value");
		}
	}

	/// <summary>
	/// CheckObject with typeof(AnimationCurve) checks slot 2 before the cast and assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject(L, 2, typeof(UnityEngine.AnimationCurve));
			obj.easeCurve = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeCurve on a nil value");
		}
	}

	/// <summary>
	/// Integer setter. The Lua number is read as a double and then cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loops(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			// The (int) cast truncates toward zero, so 3.7 becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.loops = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loops on a nil value");
		}
	}

	/// <summary>
	/// ToLua.CheckString reads slot 2 as the new id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for loopType, checked against DG.Tweening.LoopType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loopType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.LoopType arg0 = (DG.Tweening.LoopType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.LoopType));
			obj.loopType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loopType on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for orientType, checked against its OrientType type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orientType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Options.OrientType arg0 = (DG.Tweening.Plugins.Options.OrientType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.Plugins.Options.OrientType));
			obj.orientType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orientType on a nil value");
		}
	}

	/// <summary>
	/// The generic CheckObject&lt;Transform&gt; checks that slot 2 is a Transform before it is
	/// assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAtTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.lookAtTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtTransform on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter. This is how Lua changes the field that get_lookAtPosition only reads by
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAtPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			// ToVector3 is a To- read, unlike the Check- reads the enum and object setters use for
			// slot 2.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lookAtPosition = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAtPosition on a nil value");
		}
	}

	/// <summary>
	/// Float setter for lookAhead, narrowed from the Lua double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAhead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lookAhead = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lookAhead on a nil value");
		}
	}

	/// <summary>
	/// Boolean setters such as this one read slot 2 with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoPlay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoPlay = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoPlay on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for autoKill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoKill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoKill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoKill on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for relative.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_relative(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.relative = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relative on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isLocal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLocal(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isLocal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocal on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for isClosedPath.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isClosedPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isClosedPath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isClosedPath on a nil value");
		}
	}

	/// <summary>
	/// Integer setter. Like set_loops, a fractional value such as 10.9 is truncated to 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pathResolution = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathResolution on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for pathMode, checked against DG.Tweening.PathMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathMode arg0 = (DG.Tweening.PathMode)ToLua.CheckObject(L, 2, typeof(DG.Tweening.PathMode));
			obj.pathMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathMode on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for lockRotation, checked against AxisConstraint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lockRotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.AxisConstraint arg0 = (DG.Tweening.AxisConstraint)ToLua.CheckObject(L, 2, typeof(DG.Tweening.AxisConstraint));
			obj.lockRotation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockRotation on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for assignForwardAndUp.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_assignForwardAndUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.assignForwardAndUp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assignForwardAndUp on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter for forwardDirection, read with ToVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forwardDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.forwardDirection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index forwardDirection on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter for upDirection, read with ToVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_upDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.upDirection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upDirection on a nil value");
		}
	}

	/// <summary>
	/// Assigns a whole list. The value in slot 2 must pass CheckObject for List&lt;Vector3&gt;, and
	/// the reference then replaces the component's wps list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.wps = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wps on a nil value");
		}
	}

	/// <summary>
	/// Same as set_wps, for the fullWps list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullWps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.fullWps = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullWps on a nil value");
		}
	}

	/// <summary>
	/// Path setter using the generic CheckObject&lt;Path&gt; before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.Plugins.Core.PathCore.Path arg0 = (DG.Tweening.Plugins.Core.PathCore.Path)ToLua.CheckObject<DG.Tweening.Plugins.Core.PathCore.Path>(L, 2);
			obj.path = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index path on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for inspectorMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inspectorMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.DOTweenInspectorMode arg0 = (DG.Tweening.DOTweenInspectorMode)ToLua.CheckObject(L, 2, typeof(DG.Tweening.DOTweenInspectorMode));
			obj.inspectorMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inspectorMode on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for pathType, checked against DG.Tweening.PathType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.PathType arg0 = (DG.Tweening.PathType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.PathType));
			obj.pathType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathType on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for handlesType.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_handlesType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesType arg0 = (DG.Tweening.HandlesType)ToLua.CheckObject(L, 2, typeof(DG.Tweening.HandlesType));
			obj.handlesType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesType on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for livePreview.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_livePreview(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.livePreview = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index livePreview on a nil value");
		}
	}

	/// <summary>
	/// Enum setter for handlesDrawMode.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_handlesDrawMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			DG.Tweening.HandlesDrawMode arg0 = (DG.Tweening.HandlesDrawMode)ToLua.CheckObject(L, 2, typeof(DG.Tweening.HandlesDrawMode));
			obj.handlesDrawMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handlesDrawMode on a nil value");
		}
	}

	/// <summary>
	/// Float setter for perspectiveHandleSize, narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_perspectiveHandleSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.perspectiveHandleSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index perspectiveHandleSize on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for showIndexes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showIndexes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showIndexes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showIndexes on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for showWpLength.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showWpLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showWpLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showWpLength on a nil value");
		}
	}

	/// <summary>
	/// ToColor reads slot 2 as a UnityEngine.Color struct, which is then assigned by value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.pathColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathColor on a nil value");
		}
	}

	/// <summary>
	/// Vector3 setter for lastSrcPosition.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastSrcPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lastSrcPosition = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSrcPosition on a nil value");
		}
	}

	/// <summary>
	/// Boolean setter for wpsDropdown, the last callback that RegVar binds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wpsDropdown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DG.Tweening.DOTweenPath obj = (DG.Tweening.DOTweenPath)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.wpsDropdown = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wpsDropdown on a nil value");
		}
	}
}
