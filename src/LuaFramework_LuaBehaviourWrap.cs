/*
 * Exposes the LuaFramework.LuaBehaviour component to Lua scripts through the ToLua binding layer,
 * with MonoBehaviour as its base type. Register adds every entry point to the class table once.
 * Each static function reads its arguments from the Lua stack, with slot 1 always the target
 * behaviour, and forwards the call to the C# method of the same name. It returns how many values
 * it pushed back. Overloaded methods are chosen by argument count and by the Lua type of the
 * fourth argument. Any C# exception is turned into a Lua error rather than escaping into native
 * code.
 */
using System;
using LuaInterface;

public class LuaFramework_LuaBehaviourWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script touches the class. The
	/// RegFunction calls have to sit between BeginClass and EndClass, because they attach to the
	/// class table that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base lets Lua lookups that miss here fall back to the
		// members already bound for the base type.
		L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InitView", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.InitView));
		L.RegFunction("RecoverView", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.RecoverView));
		L.RegFunction("OnClick", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.OnClick));
		L.RegFunction("OnClickEvent", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.OnClickEvent));
		L.RegFunction("OnOpenAnimFinish", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.OnOpenAnimFinish));
		L.RegFunction("AddClick", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddClick));
		L.RegFunction("RemoveClick", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.RemoveClick));
		L.RegFunction("ClearClick", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.ClearClick));
		L.RegFunction("AddToggleListen", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddToggleListen));
		L.RegFunction("AddSliderListen", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddSliderListen));
		L.RegFunction("AddInputFieldListen", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddInputFieldListen));
		L.RegFunction("AddPointUp", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointUp));
		L.RegFunction("AddPress", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPress));
		L.RegFunction("AddPointEnter", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointEnter));
		L.RegFunction("AddPointDown", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointDown));
		L.RegFunction("AddPointUpOnly", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointUpOnly));
		L.RegFunction("AddPointExit", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointExit));
		L.RegFunction("AddPointMove", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.AddPointMove));
		// Lua's equality metamethod is routed to op_Equality so that comparisons in scripts follow
		// UnityEngine.Object equality rules rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(LuaFramework_LuaBehaviourWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which AOT platforms need in order to
	/// call into it from the Lua runtime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitView(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack slots are required: the behaviour and an array argument. A call
			// with any other count raises a Lua error before the behaviour is touched.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			// CheckObjectArray converts the second slot into an object array, and the array is
			// then passed whole to InitView.
			object[] args = ToLua.CheckObjectArray(L, 2);
			luaBehaviour.InitView(args);
			// Zero means no values are left on the Lua stack for the caller.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the exception as a Lua error, so a failure inside the C#
			// method surfaces in the calling script with its message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecoverView(IntPtr L)
	{
		int result;
		try
		{
			// The only argument is self, so a Lua call written with a colon and no further
			// arguments passes this check.
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			luaBehaviour.RecoverView();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			luaBehaviour.OnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClickEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			// CheckObject with an explicit type rejects any value that is not a GameObject before
			// OnClickEvent is reached.
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			luaBehaviour.OnClickEvent(go);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnOpenAnimFinish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			luaBehaviour.OnOpenAnimFinish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddClick(IntPtr L)
	{
		int result;
		try
		{
			// The overload is picked from the raw stack size, because CheckArgsCount would only
			// accept a single count.
			int num = LuaDLL.lua_gettop(L);
			// For example, behaviour:AddClick(go, fn) has three slots and takes this branch. It is
			// the only AddClick form that returns something: the LongPressInfo is pushed, and
			// result is 1.
			if (num == 3)
			{
				LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func = ToLua.CheckLuaFunction(L, 3);
				LuaFramework.LongPressInfo o = luaBehaviour.AddClick(go, func);
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<bool>(L, 4))
			{
				LuaFramework.LuaBehaviour luaBehaviour2 = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 3);
				bool isScale = LuaDLL.lua_toboolean(L, 4);
				luaBehaviour2.AddClick(go2, func2, isScale);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<int>(L, 4))
			{
				LuaFramework.LuaBehaviour luaBehaviour3 = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func3 = ToLua.CheckLuaFunction(L, 3);
				// lua_tonumber returns a double and the cast truncates toward zero, so a sound
				// index of 2.7 passed from Lua arrives as 2.
				int soundIndex = (int)LuaDLL.lua_tonumber(L, 4);
				luaBehaviour3.AddClick(go3, func3, soundIndex);
				result = 0;
			}
			else
			{
				// Reached for any argument count other than three or four, and for a fourth
				// argument that is neither boolean nor number. luaL_throw raises the Lua error and
				// its return value is handed back as is.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.LuaBehaviour.AddClick");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveClick(IntPtr L)
	{
		int result;
		try
		{
			// RemoveClick takes the same GameObject key that AddClick was given, and anything that
			// is not a GameObject fails at the CheckObject below.
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			luaBehaviour.RemoveClick(go);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			luaBehaviour.ClearClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddToggleListen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			// The generic CheckObject form confirms that the value is a Toggle component, not just
			// any Unity object.
			UnityEngine.UI.Toggle toggle = (UnityEngine.UI.Toggle)ToLua.CheckObject<UnityEngine.UI.Toggle>(L, 2);
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			luaBehaviour.AddToggleListen(toggle, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSliderListen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			// Same pattern as the toggle binding. It only accepts a Slider, and the Lua function
			// in slot 3 is what gets registered as the listener.
			UnityEngine.UI.Slider slider = (UnityEngine.UI.Slider)ToLua.CheckObject<UnityEngine.UI.Slider>(L, 2);
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			luaBehaviour.AddSliderListen(slider, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddInputFieldListen(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			// Slot 2 must hold an InputField component, and slot 3 the Lua callback handed on to
			// AddInputFieldListen.
			UnityEngine.UI.InputField input = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 2);
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			luaBehaviour.AddInputFieldListen(input, func);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointUp(IntPtr L)
	{
		int result;
		try
		{
			// AddPointUp has four forms: three slots, four slots ending in a GameObject or a
			// number, or five slots. The first two four-slot forms are told apart by the type in
			// slot 4.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func = ToLua.CheckLuaFunction(L, 3);
				luaBehaviour.AddPointUp(go, func);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 4))
			{
				LuaFramework.LuaBehaviour luaBehaviour2 = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func2 = ToLua.CheckLuaFunction(L, 3);
				UnityEngine.GameObject surchild = (UnityEngine.GameObject)ToLua.ToObject(L, 4);
				luaBehaviour2.AddPointUp(go2, func2, surchild);
				result = 0;
			}
			else if (num == 4 && TypeChecker.CheckTypes<int>(L, 4))
			{
				LuaFramework.LuaBehaviour luaBehaviour3 = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func3 = ToLua.CheckLuaFunction(L, 3);
				// Only reached once slot 4 has passed the int type test. The double is truncated
				// to an int, so 3.9 becomes 3.
				int first = (int)LuaDLL.lua_tonumber(L, 4);
				luaBehaviour3.AddPointUp(go3, func3, first);
				result = 0;
			}
			else if (num == 5)
			{
				LuaFramework.LuaBehaviour luaBehaviour4 = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
				UnityEngine.GameObject go4 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				LuaFunction func4 = ToLua.CheckLuaFunction(L, 3);
				// Order in this form is number then boolean. This differs from AddPointDown,
				// AddPointUpOnly, AddPointExit and AddPointMove, which take the boolean first.
				int first2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool loop = LuaDLL.luaL_checkboolean(L, 5);
				luaBehaviour4.AddPointUp(go4, func4, first2, loop);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.LuaBehaviour.AddPointUp");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPress(IntPtr L)
	{
		int result;
		try
		{
			// All eight slots are required. The order is behaviour, GameObject, main callback, two
			// floats, a loop flag, then the down and up callbacks, and the values are forwarded in
			// that same order.
			ToLua.CheckArgsCount(L, 8);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			// These numbers are cast to float rather than int, so fractional values from Lua keep
			// their fraction here, unlike the integer arguments of the other bindings.
			float first = (float)LuaDLL.luaL_checknumber(L, 4);
			float first2 = (float)LuaDLL.luaL_checknumber(L, 5);
			bool loop = LuaDLL.luaL_checkboolean(L, 6);
			// Each of the three Lua functions is checked separately. Passing nil for any of them
			// fails at its CheckLuaFunction call before AddPress runs.
			LuaFunction downFunc = ToLua.CheckLuaFunction(L, 7);
			LuaFunction upFunc = ToLua.CheckLuaFunction(L, 8);
			luaBehaviour.AddPress(go, func, first, first2, loop, downFunc, upFunc);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointEnter(IntPtr L)
	{
		int result;
		try
		{
			// AddPointEnter takes no loop flag. Its fourth slot is a number truncated to int, so
			// Lua 1.5 arrives as 1.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			int first = (int)LuaDLL.luaL_checknumber(L, 4);
			luaBehaviour.AddPointEnter(go, func, first);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointDown(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			// Here the boolean sits in slot 4 and the number in slot 5. Swapping them from Lua
			// raises a type error from luaL_checkboolean.
			bool loop = LuaDLL.luaL_checkboolean(L, 4);
			int first = (int)LuaDLL.luaL_checknumber(L, 5);
			luaBehaviour.AddPointDown(go, func, loop, first);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointUpOnly(IntPtr L)
	{
		int result;
		try
		{
			// Same five-slot layout as AddPointDown: behaviour, GameObject, callback, loop flag,
			// then an integer.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			bool loop = LuaDLL.luaL_checkboolean(L, 4);
			int first = (int)LuaDLL.luaL_checknumber(L, 5);
			luaBehaviour.AddPointUpOnly(go, func, loop, first);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointExit(IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout and checks as AddPointDown and AddPointUpOnly. Only the C#
			// method that receives the values is different.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			bool loop = LuaDLL.luaL_checkboolean(L, 4);
			int first = (int)LuaDLL.luaL_checknumber(L, 5);
			luaBehaviour.AddPointExit(go, func, loop, first);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPointMove(IntPtr L)
	{
		int result;
		try
		{
			// Same five-slot layout again, with the loop flag before the integer. The callback in
			// slot 3 must be a Lua function.
			ToLua.CheckArgsCount(L, 5);
			LuaFramework.LuaBehaviour luaBehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			LuaFunction func = ToLua.CheckLuaFunction(L, 3);
			bool loop = LuaDLL.luaL_checkboolean(L, 4);
			int first = (int)LuaDLL.luaL_checknumber(L, 5);
			luaBehaviour.AddPointMove(go, func, loop, first);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// The __eq metamethod always receives the two operands, so the count check normally
			// passes when Lua evaluates a == b.
			ToLua.CheckArgsCount(L, 2);
			// ToObject skips type checking. A slot holding something other than a
			// UnityEngine.Object fails at the cast, and the catch block below turns that failure
			// into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded equality operator. A destroyed object
			// therefore compares equal to null, where reference identity would say they differ.
			bool b = x == y;
			// The comparison result is pushed as a Lua boolean, and result is set to 1 so that Lua
			// reads exactly one return value.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
