/*
 * Exposes StartServerDtSub to Lua: Register builds its class table with a zero-argument New,
 * string conversion and a getter/setter pair for seven fields, each held as an object array.
 * Getters read the instance at stack slot 1 and push the array. Setters read the instance at slot
 * 1, check that slot 2 converts to an object array, and assign it. Every callback catches
 * exceptions and returns them as Lua errors through toluaL_exception, with a message that names
 * the field being indexed.
 */
using System;
using LuaInterface;

public class Data_NetWorkJsonDataStruct_StartServerDtSubWrap
{
	/// <summary>
	/// Each RegVar name is the key Lua code indexes, and the error text in the matching getter and
	/// setter repeats that name, so a renamed field needs the same change here and in both
	/// callbacks.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.NetWorkJsonDataStruct.StartServerDtSub), typeof(System.Object), null);
		L.RegFunction("New", _CreateData_NetWorkJsonDataStruct_StartServerDtSub);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("payment", get_payment, set_payment);
		L.RegVar("mail", get_mail, set_mail);
		L.RegVar("slots", get_slots, set_slots);
		L.RegVar("patch", get_patch, set_patch);
		L.RegVar("rank", get_rank, set_rank);
		L.RegVar("account", get_account, set_account);
		L.RegVar("support", get_support, set_support);
		L.EndClass();
	}

	/// <summary>
	/// Any argument makes the count nonzero and raises the invalid-arguments error, including the
	/// class table that colon-call syntax passes. With no arguments, a new instance is pushed and
	/// one result is reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_NetWorkJsonDataStruct_StartServerDtSub(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.NetWorkJsonDataStruct.StartServerDtSub obj = new Data.NetWorkJsonDataStruct.StartServerDtSub();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.NetWorkJsonDataStruct.StartServerDtSub.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the instance's payment array with ToLua.Push and returns 1 for the single result; the
	/// other six getters differ only in the field they read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_payment(IntPtr L)
	{
		// Kept outside the try so the catch can pass the receiver to toluaL_exception with the
		// field-specific message; it stays null when ToObject threw before assigning it.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			// For a nil receiver obj is null, so this read throws NullReferenceException. The
			// catch converts it, and Lua sees an error rather than a nil result.
			object[] ret = obj.payment;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index payment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.mail;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slots(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.slots;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slots on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_patch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.patch;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index patch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.rank;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_account(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.account;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index account on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_support(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] ret = obj.support;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index support on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole payment array with the value from slot 2. It returns 0 because a setter
	/// pushes no results, and the remaining setters repeat this for their own fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_payment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			// CheckObjectArray runs before the assignment, so a value in slot 2 that fails the
			// check raises an error and leaves payment as it was.
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.payment = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index payment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.mail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slots(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.slots = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slots on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_patch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.patch = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index patch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.rank = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_account(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			obj.account = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index account on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_support(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.NetWorkJsonDataStruct.StartServerDtSub obj = (Data.NetWorkJsonDataStruct.StartServerDtSub)o;
			object[] arg0 = ToLua.CheckObjectArray(L, 2);
			// A nil receiver reaches this assignment as null and throws. The catch reports it as
			// an attempt to index support on a nil value.
			obj.support = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index support on a nil value");
		}
	}
}
