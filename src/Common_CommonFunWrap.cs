/*
 * Exposes the static methods and the two static vector fields of Common.CommonFun to Lua scripts
 * as one library table named CommonFun. Register must run against a LuaState to build that table;
 * after that, each private function serves one Lua call. It reads the arguments from the Lua
 * stack, converts them to C# types, calls the matching CommonFun member, pushes any result back
 * and returns how many values it pushed. Every function catches any C# exception and turns it into
 * a Lua error through toluaL_exception, so the exception does not propagate out of the callback
 * into the native Lua caller. The vc2 and vc3 fields are shared state that Lua reads and writes
 * through getter and setter functions on each access.
 */
using System;

public class Common_CommonFunWrap
{
	/// <summary>
	/// Must run once for a LuaState before any script uses CommonFun, because none of the functions
	/// below can be reached from Lua until they are registered here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the CommonFun static library table. Every RegFunction and RegVar call up to
		// EndStaticLibs adds an entry to it, so the Begin/End pair must stay balanced and in this
		// order.
		L.BeginStaticLibs("CommonFun");
		// Each Lua-side name string maps to the wrapper of the same name below. Changing only the
		// string renames the function for scripts without touching CommonFun.
		L.RegFunction("DEBUG_RET", DEBUG_RET);
		L.RegFunction("GetStreamingAssetsURLPath", GetStreamingAssetsURLPath);
		L.RegFunction("GetTemporaryCachePathURLPath", GetTemporaryCachePathURLPath);
		L.RegFunction("GetPersistentDataPathURLPath", GetPersistentDataPathURLPath);
		L.RegFunction("SetGameObjectParent", SetGameObjectParent);
		L.RegFunction("GetSpeed", GetSpeed);
		L.RegFunction("GetFixedSpeed", GetFixedSpeed);
		L.RegFunction("DestroyObjectByParent", DestroyObjectByParent);
		L.RegFunction("InStanceGameObject", InStanceGameObject);
		L.RegFunction("GetTimeTicks", GetTimeTicks);
		L.RegFunction("CheckPointInQua", CheckPointInQua);
		L.RegFunction("CheckPointIsInSector", CheckPointIsInSector);
		L.RegFunction("AngleToRadian", AngleToRadian);
		L.RegFunction("RadianToAngle", RadianToAngle);
		L.RegFunction("GetBetweenPoint", GetBetweenPoint);
		L.RegFunction("GetLinePoint", GetLinePoint);
		L.RegFunction("LookAt", LookAt);
		L.RegFunction("LookAtPos", LookAtPos);
		L.RegFunction("angle_360", angle_360);
		L.RegFunction("GetWorldPointToUIPos", GetWorldPointToUIPos);
		L.RegFunction("NormalTransform", NormalTransform);
		L.RegFunction("GetPointByCenter", GetPointByCenter);
		L.RegFunction("IsValidPoint", IsValidPoint);
		L.RegFunction("GetSpacePos", GetSpacePos);
		L.RegFunction("GetTransform", GetTransform);
		L.RegFunction("EncodeBase64", EncodeBase64);
		L.RegFunction("Base64Encode", Base64Encode);
		L.RegFunction("DecodeBase64", DecodeBase64);
		L.RegFunction("Base64Decode", Base64Decode);
		L.RegFunction("StringToMD5", StringToMD5);
		L.RegFunction("Asc", Asc);
		L.RegFunction("PixelsToResolution", PixelsToResolution);
		// The Lua names keep the spelling of the C# members, so scripts must call
		// SeralizationVc3ToLong and SeralizationLongToVc3 exactly as written here.
		L.RegFunction("SeralizationVc3ToLong", SeralizationVc3ToLong);
		L.RegFunction("SeralizationLongToVc3", SeralizationLongToVc3);
		L.RegFunction("ComputeVerticalPos", ComputeVerticalPos);
		L.RegFunction("Hash_SHA_1", Hash_SHA_1);
		L.RegFunction("ComputeSHA1", ComputeSHA1);
		L.RegFunction("Bianma", Bianma);
		L.RegFunction("Jiema", Jiema);
		L.RegFunction("GetAccessInfo", GetAccessInfo);
		L.RegFunction("SetAccessInfo", SetAccessInfo);
		L.RegFunction("GetDeviceUID", GetDeviceUID);
		L.RegFunction("GetChainID", GetChainID);
		L.RegFunction("GetDeviceName", GetDeviceName);
		L.RegFunction("GetIp", GetIp);
		L.RegFunction("GetMacAd", GetMacAd);
		L.RegFunction("GetOSName", GetOSName);
		L.RegFunction("GetOSVersion", GetOSVersion);
		L.RegFunction("GetIDFA", GetIDFA);
		L.RegFunction("GetIDFV", GetIDFV);
		L.RegFunction("GetResolution", GetResolution);
		L.RegFunction("GetPlatform", GetPlatform);
		L.RegFunction("GetWorldCorners", GetWorldCorners);
		L.RegFunction("EffectSetMask", EffectSetMask);
		L.RegFunction("ToObject", ToObject);
		L.RegFunction("GetStrList", GetStrList);
		L.RegFunction("GetStrStrDictionary", GetStrStrDictionary);
		L.RegFunction("GetStrByteDictionary", GetStrByteDictionary);
		L.RegFunction("GetStrObjDictionary", GetStrObjDictionary);
		L.RegFunction("Unicode2String", Unicode2String);
		L.RegFunction("MustCanvasGroup", MustCanvasGroup);
		L.RegFunction("ScaleTexture", ScaleTexture);
		L.RegFunction("GetTexByTargetWidth", GetTexByTargetWidth);
		L.RegFunction("SetCanvasOrder", SetCanvasOrder);
		L.RegFunction("OpenUrl", OpenUrl);
		L.RegFunction("GetInputPosition", GetInputPosition);
		L.RegFunction("GetAdaptionScale", GetAdaptionScale);
		L.RegFunction("TweenFade", TweenFade);
		L.RegFunction("ConvertUTCDateTime", ConvertUTCDateTime);
		L.RegFunction("TextureLoadImage", TextureLoadImage);
		L.RegFunction("DelFile", DelFile);
		L.RegFunction("DelDir", DelDir);
		L.RegFunction("ReadFile", ReadFile);
		L.RegFunction("CreateDir", CreateDir);
		L.RegFunction("CreateFile", CreateFile);
		// vc2 and vc3 are registered as variables rather than functions. Reading CommonFun.vc2 in
		// Lua invokes get_vc2 and assigning to it invokes set_vc2, so each access reaches the live
		// static field.
		L.RegVar("vc2", get_vc2, set_vc2);
		L.RegVar("vc3", get_vc3, set_vc3);
		// Closes the table opened by BeginStaticLibs, finishing the CommonFun library.
		L.EndStaticLibs();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// LuaCSFunction delegate. Ahead-of-time compiled builds need it for callbacks that native code
	/// invokes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DEBUG_RET(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument was passed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises an error on a non-number and returns a double. The cast to
			// int truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			int message = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			Common.CommonFun.DEBUG_RET(message);
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error on this state, and its
			// return value becomes this function's result. Every wrapper below ends in the same
			// way.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStreamingAssetsURLPath(IntPtr L)
	{
		try
		{
			// Zero arguments are required, so passing any argument raises an error instead of
			// being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = Common.CommonFun.GetStreamingAssetsURLPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			// The return count must match the number of values pushed. Here one string was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTemporaryCachePathURLPath(IntPtr L)
	{
		try
		{
			// Same zero-argument, single-string pattern as GetStreamingAssetsURLPath. Only the
			// CommonFun method differs.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = Common.CommonFun.GetTemporaryCachePathURLPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPersistentDataPathURLPath(IntPtr L)
	{
		try
		{
			// Same zero-argument, single-string pattern as the two path getters above.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = Common.CommonFun.GetPersistentDataPathURLPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGameObjectParent(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. That count chooses between
			// the two-argument form and the three-argument form.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				// With only two arguments, the third parameter is supplied as true.
				Common.CommonFun.SetGameObjectParent(arg0, arg1, true);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
				UnityEngine.RectTransform arg1 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
				// luaL_checkboolean requires an actual boolean at index 3.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Common.CommonFun.SetGameObjectParent(arg0, arg1, arg2);
				return 0;
			}

			// Any argument count other than 2 or 3 falls through to luaL_throw, which raises a Lua
			// error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Common.CommonFun.SetGameObjectParent");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSpeed(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The Lua number arrives as a double and is narrowed to float before the call. The
			// float result is widened back to a double when pushed, so it can differ slightly from
			// a value computed in Lua.
			float mileagePerSec = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float o = Common.CommonFun.GetSpeed(mileagePerSec);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetFixedSpeed(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			float mileagePerSec = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			// Marshals the same way as GetSpeed. Only the CommonFun method called differs.
			float o = Common.CommonFun.GetFixedSpeed(mileagePerSec);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DestroyObjectByParent(IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// TypeChecker.CheckTypes tests the argument's type without raising an error. That lets
			// the code try the RectTransform overload first and then the GameObject overload, and
			// the first branch that matches wins.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.RectTransform>(L, 1))
			{
				// ToObject without a further check is enough here, because CheckTypes has just
				// confirmed the type.
				UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.ToObject(L, 1);
				Common.CommonFun.DestroyObjectByParent(arg0);
				return 0;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.GameObject>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.ToObject(L, 1);
				Common.CommonFun.DestroyObjectByParent(arg0);
				return 0;
			}

			// Reached when the call does not have exactly one argument or the argument matches
			// neither type.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Common.CommonFun.DestroyObjectByParent");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int InStanceGameObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error if index 1 does not hold a RectTransform, and index 2
			// must hold a GameObject. The parent comes first in the Lua call.
			UnityEngine.RectTransform parent = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject o = Common.CommonFun.InStanceGameObject(parent, go);
			// Pushes the GameObject returned by CommonFun as userdata that Lua can keep and pass
			// back later.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTimeTicks(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// The int result is pushed as a Lua integer rather than a floating number.
			int o = Common.CommonFun.GetTimeTicks();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckPointInQua(IntPtr L)
	{
		try
		{
			// Takes five arguments, read by position: four Vector2 values followed by one Vector3.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector2 vc1 = LuaInterface.ToLua.ToVector2(L, 1);
			UnityEngine.Vector2 vc2 = LuaInterface.ToLua.ToVector2(L, 2);
			UnityEngine.Vector2 vc3 = LuaInterface.ToLua.ToVector2(L, 3);
			UnityEngine.Vector2 vc4 = LuaInterface.ToLua.ToVector2(L, 4);
			// The fifth argument is read as a Vector3, although the first four are Vector2.
			UnityEngine.Vector3 vc5 = LuaInterface.ToLua.ToVector3(L, 5);
			bool o = Common.CommonFun.CheckPointInQua(vc1, vc2, vc3, vc4, vc5);
			// Pushes the boolean result as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CheckPointIsInSector(IntPtr L)
	{
		try
		{
			// The arguments, in order, are two Vector3 values, two numbers narrowed to float and a
			// final Vector3. Swapping them in Lua would put numbers where vectors are expected.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			UnityEngine.Vector3 c = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 p = LuaInterface.ToLua.ToVector3(L, 2);
			float angle = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float r = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3 dir = LuaInterface.ToLua.ToVector3(L, 5);
			bool o = Common.CommonFun.CheckPointIsInSector(c, p, angle, r, dir);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AngleToRadian(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The argument is narrowed from double to float, and the result is pushed back as a
			// number.
			float angle = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float o = Common.CommonFun.AngleToRadian(angle);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RadianToAngle(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Marshals like AngleToRadian, with one number in and one number out.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float o = Common.CommonFun.RadianToAngle(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBetweenPoint(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 start = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 end = LuaInterface.ToLua.ToVector3(L, 2);
			float rate = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The Vector3 result is pushed straight from the call. Push picks the Vector3 overload
			// from the static return type.
			LuaInterface.ToLua.Push(L, Common.CommonFun.GetBetweenPoint(start, end, rate));
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLinePoint(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 sTart = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 end = LuaInterface.ToLua.ToVector3(L, 2);
			// dis is narrowed from double to float. Otherwise this marshals like GetBetweenPoint.
			float dis = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			LuaInterface.ToLua.Push(L, Common.CommonFun.GetLinePoint(sTart, end, dis));
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LookAt(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both arguments must be RectTransforms. The first is passed as origin and the second
			// as target.
			UnityEngine.RectTransform origin = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.RectTransform target = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			Common.CommonFun.LookAt(origin, target);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LookAtPos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform origin = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			// Unlike LookAt, the target here is a Vector3 position instead of a RectTransform.
			UnityEngine.Vector3 target = LuaInterface.ToLua.ToVector3(L, 2);
			Common.CommonFun.LookAtPos(origin, target);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int angle_360(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector2 from = LuaInterface.ToLua.ToVector2(L, 1);
			UnityEngine.Vector2 to = LuaInterface.ToLua.ToVector2(L, 2);
			// Two Vector2 arguments go in and one float result comes out, pushed as a Lua number.
			float o = Common.CommonFun.angle_360(from, to);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetWorldPointToUIPos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Camera camera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			// Both arguments must be Camera objects. The first is passed as camera and the second
			// as uiCamera, so their order in the Lua call matters.
			UnityEngine.Camera uiCamera = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.Vector3 trans = LuaInterface.ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 o = Common.CommonFun.GetWorldPointToUIPos(camera, uiCamera, trans);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int NormalTransform(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform trans = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			// Acts on the given RectTransform and pushes nothing, so the Lua call returns no
			// values.
			Common.CommonFun.NormalTransform(trans);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPointByCenter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			float radius = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector3 center = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Vector3[] o = Common.CommonFun.GetPointByCenter(radius, center);
			// Pushes the whole Vector3 array as a single value, so Lua receives one array object
			// rather than several separate results.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IsValidPoint(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 point = LuaInterface.ToLua.ToVector3(L, 1);
			// Pushes the boolean result as a Lua boolean.
			bool o = Common.CommonFun.IsValidPoint(point);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSpacePos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Vector3 flyPos = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 enemyPos = LuaInterface.ToLua.ToVector3(L, 2);
			// Two Vector3 arguments go in and one Vector3 result comes out.
			UnityEngine.Vector3 o = Common.CommonFun.GetSpacePos(flyPos, enemyPos);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTransform(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform trans = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			// CheckString raises an error unless argument 2 is a string.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.RectTransform o = Common.CommonFun.GetTransform(trans, name);
			// Pushes the RectTransform that CommonFun.GetTransform returns for the given name.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EncodeBase64(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The first argument must already be a System.Text.Encoding object held by Lua.
			// CheckObject<Encoding> rejects a value of any other type.
			System.Text.Encoding encode = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 2);
			string o = Common.CommonFun.EncodeBase64(encode, message);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Base64Encode(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Takes only the message. Unlike EncodeBase64, no Encoding argument is passed.
			string message = LuaInterface.ToLua.CheckString(L, 1);
			string o = Common.CommonFun.Base64Encode(message);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DecodeBase64(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Reads its arguments like EncodeBase64: the Encoding object first, then the string.
			System.Text.Encoding encode = (System.Text.Encoding)LuaInterface.ToLua.CheckObject<System.Text.Encoding>(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 2);
			string o = Common.CommonFun.DecodeBase64(encode, message);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Base64Decode(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string message = LuaInterface.ToLua.CheckString(L, 1);
			// Reads a single string, with no Encoding argument, and pushes the string CommonFun
			// returns.
			string o = Common.CommonFun.Base64Decode(message);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StringToMD5(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// One string in and one string out, pushed with lua_pushstring.
			string o = Common.CommonFun.StringToMD5(str);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Asc(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// Same one-string-in, one-string-out pattern as StringToMD5.
			string o = Common.CommonFun.Asc(str);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PixelsToResolution(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector2 pos = LuaInterface.ToLua.ToVector2(L, 1);
			// One Vector2 in and one Vector2 out.
			UnityEngine.Vector2 o = Common.CommonFun.PixelsToResolution(pos);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SeralizationVc3ToLong(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.Vector3 vec = LuaInterface.ToLua.ToVector3(L, 1);
			long o = Common.CommonFun.SeralizationVc3ToLong(vec);
			// tolua_pushint64 pushes the long as ToLua's 64-bit integer value instead of a double.
			// A double holds integers exactly only up to 2^53, so 2^53 + 1 would otherwise be
			// rounded.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SeralizationLongToVc3(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// tolua_checkint64 reads a 64-bit integer argument, so the full long reaches CommonFun
			// without passing through a double.
			long vectorLong = LuaInterface.LuaDLL.tolua_checkint64(L, 1);
			UnityEngine.Vector3 o = Common.CommonFun.SeralizationLongToVc3(vectorLong);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ComputeVerticalPos(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Vector3 start = LuaInterface.ToLua.ToVector3(L, 1);
			UnityEngine.Vector3 end = LuaInterface.ToLua.ToVector3(L, 2);
			// height is narrowed to float. The two Vector3 arguments come first, start then end.
			float height = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector3 o = Common.CommonFun.ComputeVerticalPos(start, end, height);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Hash_SHA_1(IntPtr L)
	{
		try
		{
			// The argument count chooses between the one-argument and two-argument forms.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				// With one argument, the second parameter is supplied as false.
				string o = Common.CommonFun.Hash_SHA_1(arg0, false);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				string o = Common.CommonFun.Hash_SHA_1(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}

			// Any count other than 1 or 2 raises a Lua error naming the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Common.CommonFun.Hash_SHA_1");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ComputeSHA1(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// Takes a single string, with no optional flag as Hash_SHA_1 has.
			string o = Common.CommonFun.ComputeSHA1(str);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Bianma(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// One string in and one string out.
			string o = Common.CommonFun.Bianma(str);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Jiema(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// One string in and one string out, marshalled exactly like Bianma.
			string o = Common.CommonFun.Jiema(str);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAccessInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes the string CommonFun returns.
			string o = Common.CommonFun.GetAccessInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAccessInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Takes one string and pushes nothing back, so the Lua call returns no values.
			Common.CommonFun.SetAccessInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeviceUID(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// This and the device and OS getters that follow each take no arguments and push the
			// single string CommonFun returns.
			string o = Common.CommonFun.GetDeviceUID();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetChainID(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter, like GetDeviceUID.
			string o = Common.CommonFun.GetChainID();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDeviceName(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetDeviceName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIp(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetIp();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMacAd(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetMacAd();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetOSName(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetOSName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetOSVersion(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetOSVersion();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIDFA(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetIDFA();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetIDFV(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Zero-argument string getter.
			string o = Common.CommonFun.GetIDFV();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetResolution(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Returned as a string, not as width and height numbers, so Lua receives whatever
			// format CommonFun builds.
			string o = Common.CommonFun.GetResolution();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPlatform(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = Common.CommonFun.GetPlatform();
			// Pushed as a Lua integer. The meaning of each value is set by CommonFun, not by this
			// wrapper.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetWorldCorners(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.Vector3[] o = Common.CommonFun.GetWorldCorners(arg0);
			// Pushes the Vector3 array as one value, just as GetPointByCenter does.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int EffectSetMask(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform go = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.RectTransform));
			UnityEngine.RectTransform targetMask = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// Both RectTransforms are required. The first is passed as go and the second as
			// targetMask.
			Common.CommonFun.EffectSetMask(go, targetMask);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ToObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string str = LuaInterface.ToLua.CheckString(L, 1);
			// The result is typed only as object, so Push chooses its Lua form from the value's
			// runtime type.
			object o = Common.CommonFun.ToObject(str);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStrList(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.List<string> o = Common.CommonFun.GetStrList();
			// The C# List is pushed as userdata. Lua receives the collection object itself, not a
			// Lua table.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStrStrDictionary(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.Dictionary<string, string> o = Common.CommonFun.GetStrStrDictionary();
			// Pushed as userdata, just as GetStrList is.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStrByteDictionary(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.Dictionary<string, byte[]> o = Common.CommonFun.GetStrByteDictionary();
			// Pushed as userdata. The byte[] values stay C# arrays inside the dictionary.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStrObjDictionary(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			System.Collections.Generic.Dictionary<string, object> o = Common.CommonFun.GetStrObjDictionary();
			// Pushed as userdata, just as the other dictionary getters are.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Unicode2String(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string source = LuaInterface.ToLua.CheckString(L, 1);
			// One string in and one string out.
			string o = Common.CommonFun.Unicode2String(source);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int MustCanvasGroup(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			// Requires a GameObject and pushes the CanvasGroup that CommonFun returns.
			UnityEngine.CanvasGroup o = Common.CommonFun.MustCanvasGroup(go);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ScaleTexture(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.Texture2D source = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// Both sizes are truncated to int, so 255.9 becomes 255.
			int targetWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int targetHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Texture2D o = Common.CommonFun.ScaleTexture(source, targetWidth, targetHeight);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetTexByTargetWidth(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D texture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// The width is truncated to int in the same way, and the resulting Texture2D is pushed
			// back.
			int width = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Texture2D o = Common.CommonFun.GetTexByTargetWidth(texture, width);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetCanvasOrder(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject go = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			int orderInLayer = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// All three arguments are mandatory. Unlike SetGameObjectParent, no form supplies the
			// boolean by default.
			bool resetChildren = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Common.CommonFun.SetCanvasOrder(go, orderInLayer, resetChildren);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenUrl(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string url = LuaInterface.ToLua.CheckString(L, 1);
			// Passes the URL string through and returns no values.
			Common.CommonFun.OpenUrl(url);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetInputPosition(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes a Vector2.
			UnityEngine.Vector2 o = Common.CommonFun.GetInputPosition();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetAdaptionScale(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and pushes a float as a Lua number.
			float o = Common.CommonFun.GetAdaptionScale();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TweenFade(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// The generic CheckObject<Transform> form checks argument 1. Both numbers are narrowed
			// to float.
			UnityEngine.Transform trans = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			float duration = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float targetAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Tween o = Common.CommonFun.TweenFade(trans, duration, targetAlpha);
			// The DOTween Tween result is pushed with PushObject, so Lua holds the tween object
			// itself.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ConvertUTCDateTime(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// dw stays a double, while most numeric arguments in this file are narrowed to float
			// or int. That keeps large values exact, because a float holds integers exactly only
			// up to 2^24, which is 16777216.
			double dw = LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			string dwCode = LuaInterface.ToLua.CheckString(L, 2);
			string o = Common.CommonFun.ConvertUTCDateTime(dw, dwCode);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TextureLoadImage(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D tex = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			// CheckByteBuffer reads argument 2 as a byte[] for the texture data.
			byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
			Common.CommonFun.TextureLoadImage(tex, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DelFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// The path string is handed to CommonFun as given, with no path processing in this
			// wrapper.
			Common.CommonFun.DelFile(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DelDir(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// The path is handed over as given, just as DelFile does.
			Common.CommonFun.DelDir(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ReadFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			// Pushes the string CommonFun returns for the given path.
			string o = Common.CommonFun.ReadFile(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateDir(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// The path is handed over as given, and no value is returned to Lua.
			Common.CommonFun.CreateDir(path);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateFile(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string path = LuaInterface.ToLua.CheckString(L, 1);
			// The path comes first and the content second, and both must be strings.
			string con = LuaInterface.ToLua.CheckString(L, 2);
			Common.CommonFun.CreateFile(path, con);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vc2(IntPtr L)
	{
		try
		{
			// Vector2 is a struct, so Lua receives the field's value at this moment. Later changes
			// on the Lua side reach the field only through set_vc2.
			LuaInterface.ToLua.Push(L, Common.CommonFun.vc2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_vc3(IntPtr L)
	{
		try
		{
			// Pushes the current Vector3 value, with the same copy behaviour as get_vc2.
			LuaInterface.ToLua.Push(L, Common.CommonFun.vc3);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vc2(IntPtr L)
	{
		try
		{
			// The assigned value is read from stack index 2, and this setter performs no argument
			// count check.
			UnityEngine.Vector2 vc2 = LuaInterface.ToLua.ToVector2(L, 2);
			Common.CommonFun.vc2 = vc2;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_vc3(IntPtr L)
	{
		try
		{
			// Reads the new value from index 2 as a Vector3 and writes it straight into the shared
			// static field.
			UnityEngine.Vector3 vc3 = LuaInterface.ToLua.ToVector3(L, 2);
			Common.CommonFun.vc3 = vc3;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
