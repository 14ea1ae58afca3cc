/*
 * Exposes Vectrosity.VectorLine to Lua through ToLua: Register binds Lua names to static
 * callbacks, and each callback reads its arguments from the Lua stack, calls the matching
 * VectorLine member and pushes any results back. Overloads are chosen at run time, first by the
 * argument count from lua_gettop and, where counts collide, by TypeChecker tests tried in the
 * written order, so the first matching branch wins. For instance members the VectorLine sits in
 * stack slot 1, which a Lua colon call supplies, while static members read their own arguments
 * from slot 1. Each callback returns the number of values it pushed, and C# exceptions are turned
 * into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields; all state lives in the Lua state passed to each callback and in VectorLine
/// itself, including its static members.
/// </summary>
public class Vectrosity_VectorLineWrap
{
	/// <summary>
	/// BeginClass opens the VectorLine type with System.Object as its Lua base, each RegFunction
	/// and RegVar in between attaches a name to that open class, and EndClass closes it, so new
	/// bindings go between those two calls. The callbacks are reachable from Lua only after this
	/// has run.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Vectrosity.VectorLine), typeof(System.Object));
		// Methods are registered under their C# names, so one Lua name such as SetColor or
		// MakeCircle covers every C# overload; the callback itself picks the overload from the
		// arguments it receives.
		L.RegFunction("Version", Version);
		L.RegFunction("GetCanvas3D", GetCanvas3D);
		L.RegFunction("Resize", Resize);
		L.RegFunction("AddNormals", AddNormals);
		L.RegFunction("AddTangents", AddTangents);
		L.RegFunction("SetCanvasCamera", SetCanvasCamera);
		L.RegFunction("SetCamera3D", SetCamera3D);
		L.RegFunction("CameraHasMoved", CameraHasMoved);
		L.RegFunction("UpdateCameraInfo", UpdateCameraInfo);
		L.RegFunction("GetSegmentNumber", GetSegmentNumber);
		L.RegFunction("SetColor", SetColor);
		L.RegFunction("SetColors", SetColors);
		L.RegFunction("GetColor", GetColor);
		L.RegFunction("SetWidth", SetWidth);
		L.RegFunction("SetWidths", SetWidths);
		L.RegFunction("GetWidth", GetWidth);
		L.RegFunction("SetLine", SetLine);
		L.RegFunction("SetLine3D", SetLine3D);
		L.RegFunction("SetRay", SetRay);
		L.RegFunction("SetRay3D", SetRay3D);
		L.RegFunction("Draw", Draw);
		L.RegFunction("Draw3D", Draw3D);
		L.RegFunction("LineManagerCheckDistance", LineManagerCheckDistance);
		L.RegFunction("LineManagerDisable", LineManagerDisable);
		L.RegFunction("LineManagerEnable", LineManagerEnable);
		L.RegFunction("Draw3DAuto", Draw3DAuto);
		L.RegFunction("StopDrawing3DAuto", StopDrawing3DAuto);
		L.RegFunction("BytesToVector3Array", BytesToVector3Array);
		L.RegFunction("BytesToVector2Array", BytesToVector2Array);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("MakeRect", MakeRect);
		L.RegFunction("MakeCircle", MakeCircle);
		L.RegFunction("MakeEllipse", MakeEllipse);
		L.RegFunction("MakeCurve", MakeCurve);
		L.RegFunction("MakeSpline", MakeSpline);
		L.RegFunction("MakeText", MakeText);
		L.RegFunction("MakeWireframe", MakeWireframe);
		L.RegFunction("MakeCube", MakeCube);
		L.RegFunction("SetDistances", SetDistances);
		L.RegFunction("GetLength", GetLength);
		L.RegFunction("GetPoint01", GetPoint01);
		L.RegFunction("GetPoint", GetPoint);
		L.RegFunction("GetPoint3D01", GetPoint3D01);
		L.RegFunction("GetPoint3D", GetPoint3D);
		L.RegFunction("SetEndCap", SetEndCap);
		L.RegFunction("RemoveEndCap", RemoveEndCap);
		L.RegFunction("Selected", Selected);
		// New is the Lua spelling of the constructor, and __tostring is a metamethod, so
		// tostring(line) in Lua goes through ToLua's generic conversion rather than any callback
		// in this class.
		L.RegFunction("New", _CreateVectrosity_VectorLine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar gives a Lua field a getter and a setter; a null setter, as for
		// rectTransform, points2, points3, continuous and isAutoDrawing, leaves the field readable
		// but with no setter callback registered.
		L.RegVar("canvas3D", get_canvas3D, set_canvas3D);
		L.RegVar("rectTransform", get_rectTransform, null);
		L.RegVar("color", get_color, set_color);
		L.RegVar("points2", get_points2, null);
		L.RegVar("points3", get_points3, null);
		L.RegVar("lineWidth", get_lineWidth, set_lineWidth);
		L.RegVar("maxWeldDistance", get_maxWeldDistance, set_maxWeldDistance);
		L.RegVar("name", get_name, set_name);
		L.RegVar("material", get_material, set_material);
		L.RegVar("active", get_active, set_active);
		L.RegVar("capLength", get_capLength, set_capLength);
		L.RegVar("smoothWidth", get_smoothWidth, set_smoothWidth);
		L.RegVar("smoothColor", get_smoothColor, set_smoothColor);
		L.RegVar("continuous", get_continuous, null);
		L.RegVar("joins", get_joins, set_joins);
		L.RegVar("isAutoDrawing", get_isAutoDrawing, null);
		L.RegVar("drawStart", get_drawStart, set_drawStart);
		L.RegVar("drawEnd", get_drawEnd, set_drawEnd);
		L.RegVar("endPointsUpdate", get_endPointsUpdate, set_endPointsUpdate);
		L.RegVar("endCap", get_endCap, set_endCap);
		L.RegVar("continuousTexture", get_continuousTexture, set_continuousTexture);
		L.RegVar("drawTransform", get_drawTransform, set_drawTransform);
		L.RegVar("useViewportCoords", get_useViewportCoords, set_useViewportCoords);
		L.RegVar("textureScale", get_textureScale, set_textureScale);
		L.RegVar("textureOffset", get_textureOffset, set_textureOffset);
		L.RegVar("matrix", get_matrix, set_matrix);
		L.RegVar("drawDepth", get_drawDepth, set_drawDepth);
		L.RegVar("collider", get_collider, set_collider);
		L.RegVar("trigger", get_trigger, set_trigger);
		L.RegVar("physicsMaterial", get_physicsMaterial, set_physicsMaterial);
		// These four read static members of VectorLine, so their getters take nothing from the
		// stack and all have null setters.
		L.RegVar("canvas", get_canvas, null);
		L.RegVar("camTransformPosition", get_camTransformPosition, null);
		L.RegVar("camTransformExists", get_camTransformExists, null);
		L.RegVar("lineManager", get_lineManager, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the callback so native Lua code can call it through a function pointer under
	/// ahead-of-time compilation; every callback here carries this attribute and the LuaCSFunction
	/// shape of an IntPtr state in and a result count out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateVectrosity_VectorLine(IntPtr L)
	{
		try
		{
			// The constructor overloads are told apart first by argument count: four arguments are
			// a string, a point collection, a Material and a number; five add a LineType; six add
			// a LineType and a Joins. Within one count, the type of the point collection in slot 2
			// decides.
			int count = LuaDLL.lua_gettop(L);

			// TypeChecker starts at stack slot 2, so the string in slot 1 plays no part in
			// choosing the branch; CheckString inside the branch raises a Lua error if it is not a
			// string rather than letting the next overload be tried.
			if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector2>, UnityEngine.Material, System.Single>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				// The List forms cast the object returned by ToObject, so they only match a List
				// already held as userdata, while the array forms build their array through
				// ToStructArray.
				System.Collections.Generic.List<UnityEngine.Vector2> arg1 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				// An unchecked lua_tonumber read is enough because CheckTypes has already accepted
				// slot 4 as a Single; the Lua double is narrowed to float.
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3);
				// Returning 1 tells Lua that exactly one result, the new VectorLine, sits on top
				// of the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2[], UnityEngine.Material, System.Single>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector2[] arg1 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3[], UnityEngine.Material, System.Single>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector3[] arg1 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector3>, UnityEngine.Material, System.Single>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg1 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector2[], UnityEngine.Material, System.Single, Vectrosity.LineType>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector2[] arg1 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3[], UnityEngine.Material, System.Single, Vectrosity.LineType>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector3[] arg1 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector3>, UnityEngine.Material, System.Single, Vectrosity.LineType>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg1 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector2>, UnityEngine.Material, System.Single, Vectrosity.LineType>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector2> arg1 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector2>, UnityEngine.Material, System.Single, Vectrosity.LineType, Vectrosity.Joins>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector2> arg1 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.Joins arg5 = (Vectrosity.Joins)ToLua.ToObject(L, 6);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector2[], UnityEngine.Material, System.Single, Vectrosity.LineType, Vectrosity.Joins>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector2[] arg1 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.Joins arg5 = (Vectrosity.Joins)ToLua.ToObject(L, 6);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3[], UnityEngine.Material, System.Single, Vectrosity.LineType, Vectrosity.Joins>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				UnityEngine.Vector3[] arg1 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.Joins arg5 = (Vectrosity.Joins)ToLua.ToObject(L, 6);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Vector3>, UnityEngine.Material, System.Single, Vectrosity.LineType, Vectrosity.Joins>(L, 2))
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector3> arg1 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				Vectrosity.LineType arg4 = (Vectrosity.LineType)ToLua.ToObject(L, 5);
				Vectrosity.Joins arg5 = (Vectrosity.Joins)ToLua.ToObject(L, 6);
				Vectrosity.VectorLine obj = new Vectrosity.VectorLine(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached when no branch matched, such as a call with three or seven arguments or a
			// slot-2 value that is none of the four point containers; luaL_throw raises a Lua
			// error carrying this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Vectrosity.VectorLine.New");
		}
		catch(Exception e)
		{
			// Exceptions thrown by the constructor or by a failed read or cast are handed to
			// toluaL_exception, which reports them to Lua as an error; its return value becomes
			// the callback's.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Version(IntPtr L)
	{
		try
		{
			// Version is static and takes no arguments, so it must be called with a dot;
			// line:Version() passes the line as an argument and fails this count check.
			ToLua.CheckArgsCount(L, 0);
			System.String o = Vectrosity.VectorLine.Version();
			// The returned C# string is pushed as a Lua string, the only result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCanvas3D(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The cast truncates the Lua number toward zero, so 1.9 becomes 1; luaL_checknumber
			// raises a Lua error if slot 1 is not a number.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Canvas o = Vectrosity.VectorLine.GetCanvas3D(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Resize(IntPtr L)
	{
		try
		{
			// An instance call: slot 1 is the receiver and slot 2 the Int32 argument, so a colon
			// call line:Resize(n) supplies exactly the two arguments this check demands.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<VectorLine> raises a Lua error if slot 1 holds a value of another type.
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.Resize(arg0);
			// Returning 0 pushes no results; Resize runs only for its effect on the line.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNormals(IntPtr L)
	{
		try
		{
			// The receiver is the only argument; AddNormals acts on the line and the callback
			// pushes nothing back.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.AddNormals();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddTangents(IntPtr L)
	{
		try
		{
			// Same shape as AddNormals: one receiver argument and no results.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.AddTangents();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCanvasCamera(IntPtr L)
	{
		try
		{
			// Static: the Camera comes straight from slot 1, so the call must use a dot; the Type
			// argument makes CheckObject reject values that are not a Camera with a Lua error.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
			Vectrosity.VectorLine.SetCanvasCamera(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCamera3D(IntPtr L)
	{
		try
		{
			// Two overloads separated only by count: none selects the parameterless SetCamera3D
			// and one selects the Camera overload. A colon call puts the line in slot 1, which the
			// Camera check then rejects, and any larger count reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Vectrosity.VectorLine.SetCamera3D();
				return 0;
			}
			else if (count == 1)
			{
				UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(UnityEngine.Camera));
				Vectrosity.VectorLine.SetCamera3D(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetCamera3D");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CameraHasMoved(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The C# bool becomes a Lua boolean; like UpdateCameraInfo below, this is static and
			// takes no arguments.
			System.Boolean o = Vectrosity.VectorLine.CameraHasMoved();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateCameraInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Takes no arguments and returns none; whatever it updates is held inside VectorLine.
			Vectrosity.VectorLine.UpdateCameraInfo();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSegmentNumber(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			// Pushed with lua_pushinteger, so Lua receives an integer rather than a float.
			System.Int32 o = obj.GetSegmentNumber();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		try
		{
			// The three SetColor overloads have different lengths, so count alone picks one: 2 is
			// receiver and Color, 3 adds one Int32, 4 adds two. With no type pre-check, each
			// numeric slot is read with luaL_checknumber, which raises a Lua error for a
			// non-number.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// ToColor reads slot 2 as a Color with no type test before it in this branch.
				UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
				obj.SetColor(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
				// The cast truncates toward zero, so 3.7 becomes 3.
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				obj.SetColor(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				obj.SetColor(arg0, arg1, arg2);
				return 0;
			}
			// Counts of 0, 1, or 5 and more land here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetColor");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColors(IntPtr L)
	{
		try
		{
			// Both overloads take the receiver plus one value, so the slot-2 type decides: a
			// Color[] is tried before a List<Color>.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Color[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// ToStructArray builds the Color[] from slot 2; the List form below instead casts
				// the existing List object.
				UnityEngine.Color[] arg0 = ToLua.ToStructArray<UnityEngine.Color>(L, 2);
				obj.SetColors(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<UnityEngine.Color>>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Collections.Generic.List<UnityEngine.Color> arg0 = (System.Collections.Generic.List<UnityEngine.Color>)ToLua.ToObject(L, 2);
				obj.SetColors(arg0);
				return 0;
			}
			// Reached when slot 2 is neither a Color[] nor a List<Color>, or when the count is not
			// 2.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetColors");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			// Receiver plus one Int32; the Color result is pushed with ToLua.Push as the single
			// result.
			ToLua.CheckArgsCount(L, 2);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color o = obj.GetColor(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWidth(IntPtr L)
	{
		try
		{
			// Mirrors SetColor: count 2 passes a float, 3 adds one Int32, 4 adds two, each taken
			// with a checked number read so a non-number raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// The Lua double is narrowed to float.
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.SetWidth(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				obj.SetWidth(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				obj.SetWidth(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetWidth");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWidths(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four overloads share count 2 and are tested in the order Single[], Int32[],
			// List<Single>, List<Int32>; a value that passes more than one test goes to the
			// earliest.
			if (count == 2 && TypeChecker.CheckTypes<System.Single[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// ToNumberArray converts slot 2 into a C# array of the element type given.
				System.Single[] arg0 = ToLua.ToNumberArray<System.Single>(L, 2);
				obj.SetWidths(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Int32[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Int32[] arg0 = ToLua.ToNumberArray<System.Int32>(L, 2);
				obj.SetWidths(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<System.Single>>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Collections.Generic.List<System.Single> arg0 = (System.Collections.Generic.List<System.Single>)ToLua.ToObject(L, 2);
				obj.SetWidths(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<System.Int32>>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.ToObject(L, 2);
				obj.SetWidths(arg0);
				return 0;
			}
			// Reached for any count other than 2, or a slot-2 value matching none of the four
			// types.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetWidths");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWidth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			// The Int32 argument is truncated from the Lua number; the float result is returned as
			// a Lua number.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj.GetWidth(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLine(IntPtr L)
	{
		try
		{
			// SetLine is static and variadic: the first argument is a Color, optionally followed
			// by a number, and every remaining slot is a point. No count test comes first; the
			// number of points is the count minus the fixed arguments.
			int count = LuaDLL.lua_gettop(L);

			// Example: SetLine(c, 2, p, q) with p and q as Vector3 has count 4; slot 2 is a
			// number, and CheckParamsType<Vector3>(L, 3, 2) checks slots 3 and 4, so this branch
			// collects them into a two-element Vector3[].
			if (TypeChecker.CheckTypes<UnityEngine.Color, System.Single>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector3>(L, 3, count - 2))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				// ToParamsObject gathers count - 2 values starting at slot 3 into one array,
				// matching the C# params parameter.
				UnityEngine.Vector3[] arg2 = ToLua.ToParamsObject<UnityEngine.Vector3>(L, 3, count - 2);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Color, System.Single>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector2>(L, 3, count - 2))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector2[] arg2 = ToLua.ToParamsObject<UnityEngine.Vector2>(L, 3, count - 2);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Color>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector2>(L, 2, count - 1))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				UnityEngine.Vector2[] arg1 = ToLua.ToParamsObject<UnityEngine.Vector2>(L, 2, count - 1);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Color>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector3>(L, 2, count - 1))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				UnityEngine.Vector3[] arg1 = ToLua.ToParamsObject<UnityEngine.Vector3>(L, 2, count - 1);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Reached when slot 1 is not a Color or the trailing slots are not all points of one
			// type.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetLine");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLine3D(IntPtr L)
	{
		try
		{
			// The 3D variant accepts only Vector3 points, with or without a number after the
			// Color, and counts points the same way as SetLine.
			int count = LuaDLL.lua_gettop(L);

			// Example: SetLine3D(c, p, q, r) with vector points has count 4; if this
			// Color-plus-number test fails on slot 2, the branch below collects count - 1 = 3
			// points from slots 2 to 4.
			if (TypeChecker.CheckTypes<UnityEngine.Color, System.Single>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector3>(L, 3, count - 2))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 2);
				UnityEngine.Vector3[] arg2 = ToLua.ToParamsObject<UnityEngine.Vector3>(L, 3, count - 2);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine3D(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (TypeChecker.CheckTypes<UnityEngine.Color>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Vector3>(L, 2, count - 1))
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				UnityEngine.Vector3[] arg1 = ToLua.ToParamsObject<UnityEngine.Vector3>(L, 2, count - 1);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetLine3D(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetLine3D");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRay(IntPtr L)
	{
		try
		{
			// SetRay overloads differ only in count: 3 is a Color and two Vector3 values, 4
			// inserts a number after the Color, checked with luaL_checknumber.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				// The static call returns a VectorLine, which is pushed as the single result.
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetRay(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetRay(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetRay");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRay3D(IntPtr L)
	{
		try
		{
			// Same layout as SetRay: 3 arguments for a Color and two Vector3 values, 4 with a
			// number in slot 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetRay3D(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				Vectrosity.VectorLine o = Vectrosity.VectorLine.SetRay3D(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetRay3D");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Draw(IntPtr L)
	{
		try
		{
			// One argument, the receiver; Draw is called for its effect and nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.Draw();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Draw3D(IntPtr L)
	{
		try
		{
			// Same shape as Draw, calling Draw3D instead.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.Draw3D();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LineManagerCheckDistance(IntPtr L)
	{
		try
		{
			// Static with no arguments; a colon call adds a receiver and fails this count check.
			// The two LineManager callbacks below follow the same rule.
			ToLua.CheckArgsCount(L, 0);
			Vectrosity.VectorLine.LineManagerCheckDistance();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LineManagerDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Static, no arguments and no results, like the enable call below.
			Vectrosity.VectorLine.LineManagerDisable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LineManagerEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Vectrosity.VectorLine.LineManagerEnable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Draw3DAuto(IntPtr L)
	{
		try
		{
			// Count 1 calls Draw3DAuto with no argument; count 2 passes the number in slot 2,
			// narrowed to float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				obj.Draw3DAuto();
				return 0;
			}
			else if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.Draw3DAuto(arg0);
				return 0;
			}
			// Any other count, such as a dot call with no arguments, lands here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.Draw3DAuto");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopDrawing3DAuto(IntPtr L)
	{
		try
		{
			// One receiver argument and no results.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.StopDrawing3DAuto();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BytesToVector3Array(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckByteBuffer reads slot 1 as a byte array and raises a Lua error if it cannot;
			// the conversion to vectors happens inside VectorLine.
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			UnityEngine.Vector3[] o = Vectrosity.VectorLine.BytesToVector3Array(arg0);
			// The resulting Vector3[] is pushed as one result.
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BytesToVector2Array(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same as the Vector3 form, but the result is a Vector2[].
			System.Byte[] arg0 = ToLua.CheckByteBuffer(L, 1);
			UnityEngine.Vector2[] o = Vectrosity.VectorLine.BytesToVector2Array(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// Destroy is static with eight overloads: one argument is a single VectorPoints or
			// VectorLine, an array, or a List of either; two arguments add a GameObject in slot 2.
			// Tests run in the written order and the first match wins.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && TypeChecker.CheckTypes<Vectrosity.VectorPoints>(L, 1))
			{
				Vectrosity.VectorPoints arg0 = (Vectrosity.VectorPoints)ToLua.ToObject(L, 1);
				// Destroy takes its argument by ref, so the callback hands it a local and then
				// pushes whatever the call left there; the Lua variable used for the call is not
				// changed, so a caller that wants the updated value must assign the result, as in
				// p = VectorLine.Destroy(p).
				Vectrosity.VectorLine.Destroy(ref arg0);
				ToLua.PushObject(L, arg0);
				// One result: the value of the ref argument after the call.
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Vectrosity.VectorPoints[]>(L, 1))
			{
				Vectrosity.VectorPoints[] arg0 = ToLua.ToObjectArray<Vectrosity.VectorPoints>(L, 1);
				// Array and List forms have no ref parameter, so nothing is pushed and the Lua
				// values passed in are left as they were.
				Vectrosity.VectorLine.Destroy(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.List<Vectrosity.VectorPoints>>(L, 1))
			{
				System.Collections.Generic.List<Vectrosity.VectorPoints> arg0 = (System.Collections.Generic.List<Vectrosity.VectorPoints>)ToLua.ToObject(L, 1);
				Vectrosity.VectorLine.Destroy(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Vectrosity.VectorLine>(L, 1))
			{
				Vectrosity.VectorLine arg0 = (Vectrosity.VectorLine)ToLua.ToObject(L, 1);
				Vectrosity.VectorLine.Destroy(ref arg0);
				ToLua.PushObject(L, arg0);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<Vectrosity.VectorLine[]>(L, 1))
			{
				Vectrosity.VectorLine[] arg0 = ToLua.ToObjectArray<Vectrosity.VectorLine>(L, 1);
				Vectrosity.VectorLine.Destroy(arg0);
				return 0;
			}
			else if (count == 1 && TypeChecker.CheckTypes<System.Collections.Generic.List<Vectrosity.VectorLine>>(L, 1))
			{
				System.Collections.Generic.List<Vectrosity.VectorLine> arg0 = (System.Collections.Generic.List<Vectrosity.VectorLine>)ToLua.ToObject(L, 1);
				Vectrosity.VectorLine.Destroy(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Vectrosity.VectorPoints, UnityEngine.GameObject>(L, 1))
			{
				Vectrosity.VectorPoints arg0 = (Vectrosity.VectorPoints)ToLua.ToObject(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
				Vectrosity.VectorLine.Destroy(ref arg0, arg1);
				ToLua.PushObject(L, arg0);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Vectrosity.VectorLine, UnityEngine.GameObject>(L, 1))
			{
				Vectrosity.VectorLine arg0 = (Vectrosity.VectorLine)ToLua.ToObject(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
				Vectrosity.VectorLine.Destroy(ref arg0, arg1);
				ToLua.PushObject(L, arg0);
				return 1;
			}
			// Reached when the count is not 1 or 2, or the slots match none of the eight type
			// patterns.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.Destroy");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeRect(IntPtr L)
	{
		try
		{
			// Count 2 is receiver and a Rect; count 3 is either two Vector3 values or a Rect with
			// an Int32, decided by slot 2; count 4 is two Vector3 values and an Int32.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// With only one form at count 2, the Rect is read with the checked StackTraits
				// Check, whereas the count-3 Rect branch uses the unchecked To because TypeChecker
				// has already tested it.
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.Check(L, 2);
				obj.MakeRect(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3, UnityEngine.Vector3>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				obj.MakeRect(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Rect, System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Rect arg0 = StackTraits<UnityEngine.Rect>.To(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.MakeRect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				// Checked read, because count alone chose this branch.
				System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
				obj.MakeRect(arg0, arg1, arg2);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeRect");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeCircle(IntPtr L)
	{
		try
		{
			// MakeCircle takes a Vector3 in slot 2 and up to five more values; counts 4, 5 and 6
			// each have two forms, told apart by whether slot 3 is a Vector3 or a number, while
			// counts 3 and 7 have one form each and use checked number reads.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.MakeCircle(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Single>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				obj.MakeCircle(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<System.Single, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				// Truncating cast: 32.9 would become 32.
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.MakeCircle(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Single, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.lua_tonumber(L, 5);
				obj.MakeCircle(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				obj.MakeCircle(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Single, System.Int32, System.Single>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.lua_tonumber(L, 5);
				System.Single arg4 = (float)LuaDLL.lua_tonumber(L, 6);
				obj.MakeCircle(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Single, System.Int32, System.Single, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.lua_tonumber(L, 6);
				obj.MakeCircle(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (System.Int32)LuaDLL.luaL_checknumber(L, 7);
				obj.MakeCircle(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Reached for counts below 3 or above 7, or a slot pattern matching none of the forms.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeCircle");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeEllipse(IntPtr L)
	{
		try
		{
			// MakeEllipse covers counts 4 to 8: count 4 is a Vector3 and two numbers; counts 5 and
			// 6 each have one form with a second Vector3 in slot 3 and one without; counts 7 and 8
			// always have two Vector3 values and use checked number reads.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.MakeEllipse(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Single, System.Single>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				obj.MakeEllipse(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<System.Single, System.Single, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.lua_tonumber(L, 5);
				obj.MakeEllipse(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<UnityEngine.Vector3, System.Single, System.Single, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.lua_tonumber(L, 6);
				obj.MakeEllipse(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<System.Single, System.Single, System.Int32, System.Int32>(L, 3))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				System.Single arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaDLL.lua_tonumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.lua_tonumber(L, 6);
				obj.MakeEllipse(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (System.Int32)LuaDLL.luaL_checknumber(L, 7);
				obj.MakeEllipse(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
				System.Single arg5 = (float)LuaDLL.luaL_checknumber(L, 7);
				System.Int32 arg6 = (System.Int32)LuaDLL.luaL_checknumber(L, 8);
				obj.MakeEllipse(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeEllipse");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeCurve(IntPtr L)
	{
		try
		{
			// Counts 2 to 4 take a point array in slot 2, Vector3[] tried before Vector2[], plus
			// zero to two Int32 values; counts 5 to 7 take four Vector3 values in slots 2 to 5
			// plus zero to two Int32 values.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				obj.MakeCurve(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector2[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				obj.MakeCurve(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				// An unchecked number read is enough because CheckTypes has already accepted slot
				// 3 as an Int32.
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.MakeCurve(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.MakeCurve(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32, System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.MakeCurve(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32, System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.MakeCurve(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				// Count alone picks this branch, so the four Vector3 reads from slots 2 to 5 are
				// not preceded by any TypeChecker test.
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				obj.MakeCurve(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				// The trailing Int32 comes from a checked read and is truncated, so 10.5 gives 10.
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
				obj.MakeCurve(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (System.Int32)LuaDLL.luaL_checknumber(L, 7);
				obj.MakeCurve(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			// Reached for counts below 2 or above 7, or an array-form count whose slots match no
			// test.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeCurve");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeSpline(IntPtr L)
	{
		try
		{
			// At counts 3 and 4 MakeSpline has four forms each, mixing Vector3[] or Vector2[] with
			// Int32 and Boolean trailers; the order is not symmetric, for example at count 4 the
			// Vector2[] plus two Int32 form is tried before the Vector3[] plus two Int32 form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector3[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				obj.MakeSpline(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Vector2[]>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				obj.MakeSpline(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.MakeSpline(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				// CheckTypes has already required a Boolean in slot 3, so lua_toboolean gives back
				// the value passed.
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.MakeSpline(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.MakeSpline(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				obj.MakeSpline(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32, System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.MakeSpline(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32, System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Boolean arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.MakeSpline(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32, System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.MakeSpline(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32, System.Int32>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				obj.MakeSpline(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector3[], System.Int32, System.Int32, System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3[] arg0 = ToLua.ToStructArray<UnityEngine.Vector3>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Boolean arg3 = LuaDLL.lua_toboolean(L, 5);
				obj.MakeSpline(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<UnityEngine.Vector2[], System.Int32, System.Int32, System.Boolean>(L, 2))
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2[] arg0 = ToLua.ToStructArray<UnityEngine.Vector2>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaDLL.lua_tonumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaDLL.lua_tonumber(L, 4);
				System.Boolean arg3 = LuaDLL.lua_toboolean(L, 5);
				obj.MakeSpline(arg0, arg1, arg2, arg3);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeSpline");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeText(IntPtr L)
	{
		try
		{
			// MakeText always starts with a string, a Vector3 and a number in slots 2 to 4; count
			// 5 adds a Boolean, 6 adds two numbers, 7 adds two numbers and a Boolean. Counts do
			// not overlap, so each slot uses a checked read.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.MakeText(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// luaL_checkboolean is the checked boolean read, unlike the lua_toboolean reads in
				// MakeSpline that rely on a prior type test.
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.MakeText(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				obj.MakeText(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Single arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 7);
				obj.MakeText(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeText");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeWireframe(IntPtr L)
	{
		try
		{
			// Receiver plus a Mesh, which CheckObject checks against the Mesh type.
			ToLua.CheckArgsCount(L, 2);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			UnityEngine.Mesh arg0 = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
			obj.MakeWireframe(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeCube(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 5 is a Vector3 and three numbers; count 6 adds an Int32, truncated from the
			// Lua number.
			if (count == 5)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.MakeCube(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				System.Single arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaDLL.luaL_checknumber(L, 6);
				obj.MakeCube(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.MakeCube");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDistances(IntPtr L)
	{
		try
		{
			// One receiver argument and no results.
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			obj.SetDistances();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLength(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
			// Float result returned as a Lua number.
			System.Single o = obj.GetLength();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoint01(IntPtr L)
	{
		try
		{
			// Count 2 calls GetPoint01 with one float and pushes one result. Count 3 selects the
			// overload with an out Int32: the value in slot 3 is never read, only its presence
			// matters, and the out value is pushed after the point, so the callback returns 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector2 o = obj.GetPoint01(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1;
				// Example: local p, i = line:GetPoint01(0.5, 0) reaches here with count 3; the 0
				// is ignored, p receives the Vector2 and i the out integer.
				UnityEngine.Vector2 o = obj.GetPoint01(arg0,out arg1);
				ToLua.Push(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.GetPoint01");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoint(IntPtr L)
	{
		try
		{
			// Same two forms as GetPoint01: with a third argument present, its value is ignored
			// and the out Int32 comes back as a second result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector2 o = obj.GetPoint(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1;
				UnityEngine.Vector2 o = obj.GetPoint(arg0,out arg1);
				ToLua.Push(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.GetPoint");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoint3D01(IntPtr L)
	{
		try
		{
			// The 3D forms return a Vector3; a third argument again only selects the overload with
			// the out Int32.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 o = obj.GetPoint3D01(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1;
				UnityEngine.Vector3 o = obj.GetPoint3D01(arg0,out arg1);
				ToLua.Push(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.GetPoint3D01");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPoint3D(IntPtr L)
	{
		try
		{
			// Same dispatch as GetPoint3D01, with two Lua results when a third argument is given.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 o = obj.GetPoint3D(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1;
				UnityEngine.Vector3 o = obj.GetPoint3D(arg0,out arg1);
				ToLua.Push(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.GetPoint3D");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEndCap(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// SetEndCap is static. A count of 2 with a string and an EndCap takes the
			// two-parameter form; otherwise the form with a number in slot 4 is tried before the
			// one without, and every slot after the fixed ones must be a Texture2D.
			if (count == 2 && TypeChecker.CheckTypes<System.String, Vectrosity.EndCap>(L, 1))
			{
				// ToString is unchecked because CheckTypes has already accepted slot 1 as a
				// string.
				System.String arg0 = ToLua.ToString(L, 1);
				Vectrosity.EndCap arg1 = (Vectrosity.EndCap)ToLua.ToObject(L, 2);
				Vectrosity.VectorLine.SetEndCap(arg0, arg1);
				return 0;
			}
			else if (TypeChecker.CheckTypes<System.String, Vectrosity.EndCap, UnityEngine.Material, System.Single>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Texture2D>(L, 5, count - 4))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				Vectrosity.EndCap arg1 = (Vectrosity.EndCap)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				System.Single arg3 = (float)LuaDLL.lua_tonumber(L, 4);
				UnityEngine.Texture2D[] arg4 = ToLua.ToParamsObject<UnityEngine.Texture2D>(L, 5, count - 4);
				Vectrosity.VectorLine.SetEndCap(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (TypeChecker.CheckTypes<System.String, Vectrosity.EndCap, UnityEngine.Material>(L, 1) && TypeChecker.CheckParamsType<UnityEngine.Texture2D>(L, 4, count - 3))
			{
				System.String arg0 = ToLua.ToString(L, 1);
				Vectrosity.EndCap arg1 = (Vectrosity.EndCap)ToLua.ToObject(L, 2);
				UnityEngine.Material arg2 = (UnityEngine.Material)ToLua.ToObject(L, 3);
				UnityEngine.Texture2D[] arg3 = ToLua.ToParamsObject<UnityEngine.Texture2D>(L, 4, count - 3);
				Vectrosity.VectorLine.SetEndCap(arg0, arg1, arg2, arg3);
				return 0;
			}
			// Reached when slot 1 is not a string, slot 2 is not an EndCap, or the trailing slots
			// are not all textures.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.SetEndCap");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEndCap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Static: the string in slot 1 is required and checked; a colon call adds a second
			// argument and fails CheckArgsCount.
			System.String arg0 = ToLua.CheckString(L, 1);
			Vectrosity.VectorLine.RemoveEndCap(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Selected(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 2 passes a Vector2 and returns one boolean. Count 3 ignores the value in slot
			// 3 and returns the boolean plus the out Int32. Count 4 reads slot 3 as an Int32
			// input, ignores slot 4, and likewise returns two results.
			if (count == 2)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				System.Boolean o = obj.Selected(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				System.Int32 arg1;
				System.Boolean o = obj.Selected(arg0,out arg1);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushinteger(L, arg1);
				return 2;
			}
			else if (count == 4)
			{
				Vectrosity.VectorLine obj = (Vectrosity.VectorLine)ToLua.CheckObject<Vectrosity.VectorLine>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				// Checked read truncated toward zero; slot 4 only signals the out overload.
				System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2;
				System.Boolean o = obj.Selected(arg0,arg1,out arg2);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushinteger(L, arg2);
				// Two results: the boolean first, then the integer from the out parameter.
				return 2;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Vectrosity.VectorLine.Selected");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canvas3D(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver to toluaL_exception
		// together with a property-specific message; every instance getter and setter below
		// follows this shape.
		object o = null;

		try
		{
			// ToObject does no type test; a receiver of another type fails the cast with
			// InvalidCastException, and a nil receiver gives null, whose member access throws;
			// both land in the catch.
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.Canvas ret = obj.canvas3D;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the property for the case where the receiver was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvas3D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rectTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.RectTransform ret = obj.rectTransform;
			// Registration gave rectTransform no setter, so this getter is its only callback.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rectTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.Color ret = obj.color;
			// The Color is pushed with ToLua.Push as a single value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_points2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Collections.Generic.List<UnityEngine.Vector2> ret = obj.points2;
			// No setter is registered for points2, so Lua cannot assign the field; the list the
			// property returns is pushed as one value.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index points2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_points3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.points3;
			// Same as points2 but for the Vector3 list, and likewise registered without a setter.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index points3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lineWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single ret = obj.lineWidth;
			// The float is pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxWeldDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single ret = obj.maxWeldDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxWeldDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.String ret = obj.name;
			// The C# string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.Material ret = obj.material;
			// The material is pushed through the general Push overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.active;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_capLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single ret = obj.capLength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index capLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_smoothWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.smoothWidth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index smoothWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_smoothColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.smoothColor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index smoothColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_continuous(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// continuous has no setter, so Lua can read it but not assign it.
			System.Boolean ret = obj.continuous;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index continuous on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_joins(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			Vectrosity.Joins ret = obj.joins;
			// The Joins value is pushed with Push; set_joins reads it back with a Type-checked
			// CheckObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index joins on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoDrawing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// isAutoDrawing is registered without a setter, so it is read-only from Lua.
			System.Boolean ret = obj.isAutoDrawing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoDrawing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 ret = obj.drawStart;
			// Int32 properties such as drawStart, drawEnd, endPointsUpdate and drawDepth are
			// pushed with lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 ret = obj.drawEnd;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endPointsUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 ret = obj.endPointsUpdate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endPointsUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_endCap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.String ret = obj.endCap;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endCap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_continuousTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.continuousTexture;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index continuousTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.Transform ret = obj.drawTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useViewportCoords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.useViewportCoords;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useViewportCoords on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_textureScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single ret = obj.textureScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_textureOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single ret = obj.textureOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_matrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			UnityEngine.Matrix4x4 ret = obj.matrix;
			// Matrix4x4 is a struct pushed with PushValue; set_matrix reads it back with
			// StackTraits<Matrix4x4>.Check.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 ret = obj.drawDepth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawDepth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// A bool property, pushed as a Lua boolean like trigger below.
			System.Boolean ret = obj.collider;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_trigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean ret = obj.trigger;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_physicsMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// Pushed with PushSealed; set_physicsMaterial assigns it back through a Type-checked
			// CheckObject.
			UnityEngine.PhysicsMaterial2D ret = obj.physicsMaterial;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index physicsMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canvas(IntPtr L)
	{
		// Static property: no receiver is read, so the catch uses the plain toluaL_exception
		// without a message.
		try
		{
			ToLua.PushSealed(L, Vectrosity.VectorLine.canvas);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_camTransformPosition(IntPtr L)
	{
		try
		{
			// Static value pushed with ToLua.Push; nothing is read from the stack.
			ToLua.Push(L, Vectrosity.VectorLine.camTransformPosition);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_camTransformExists(IntPtr L)
	{
		try
		{
			// Static bool pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, Vectrosity.VectorLine.camTransformExists);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lineManager(IntPtr L)
	{
		try
		{
			// Static lineManager, pushed without reading any argument and registered without a
			// setter.
			ToLua.Push(L, Vectrosity.VectorLine.lineManager);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_canvas3D(IntPtr L)
	{
		// Setters receive the receiver in slot 1 and the assigned value in slot 2, so
		// line.canvas3D = c reaches here with both.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// The Type argument makes CheckObject raise a Lua error when slot 2 is not a Canvas.
			UnityEngine.Canvas arg0 = (UnityEngine.Canvas)ToLua.CheckObject(L, 2, typeof(UnityEngine.Canvas));
			obj.canvas3D = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canvas3D on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// ToColor reads slot 2 without a preceding type test, unlike the checked reads in most
			// setters below.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lineWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// luaL_checknumber raises a Lua error for a non-number; the double is narrowed to
			// float.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lineWidth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxWeldDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxWeldDistance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxWeldDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// CheckString requires a string in slot 2.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// Generic CheckObject<Material> checks slot 2 against Material before the cast.
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.material = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// The checked boolean read is used for every bool setter in this class.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.active = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index active on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_capLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.capLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index capLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_smoothWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.smoothWidth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index smoothWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_smoothColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.smoothColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index smoothColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_joins(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// The Joins value arrives as an object and is checked against the Joins type before
			// the cast.
			Vectrosity.Joins arg0 = (Vectrosity.Joins)ToLua.CheckObject(L, 2, typeof(Vectrosity.Joins));
			obj.joins = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index joins on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drawStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// The cast truncates toward zero, so assigning 4.8 stores 4.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.drawStart = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drawEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.drawEnd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endPointsUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.endPointsUpdate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endPointsUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_endCap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// endCap is assigned from a checked string read.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.endCap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endCap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_continuousTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.continuousTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index continuousTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drawTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// Generic CheckObject<Transform> checks slot 2 against Transform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.drawTransform = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useViewportCoords(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useViewportCoords = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useViewportCoords on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textureScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.textureScale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textureOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.textureOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_matrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// StackTraits Check reads the struct from slot 2 with a type check.
			UnityEngine.Matrix4x4 arg0 = StackTraits<UnityEngine.Matrix4x4>.Check(L, 2);
			obj.matrix = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drawDepth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// Truncating cast, as for drawStart.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.drawDepth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawDepth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// collider and trigger use the same checked boolean read as the other bool setters.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.collider = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.trigger = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_physicsMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Vectrosity.VectorLine obj = (Vectrosity.VectorLine)o;
			// Type-checked read against PhysicsMaterial2D before the assignment.
			UnityEngine.PhysicsMaterial2D arg0 = (UnityEngine.PhysicsMaterial2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.PhysicsMaterial2D));
			obj.physicsMaterial = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index physicsMaterial on a nil value");
		}
	}
}
