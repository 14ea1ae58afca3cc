/*
 * Creates C# delegates that forward each invocation to a Lua function. The delegate types covered
 * come from System, UnityEngine, DOTween and Spine, plus local handler types. Each nested
 * LuaDelegate subclass pairs a LuaFunction with an optional LuaTable and offers Call and
 * CallWithSelf, whose parameters and return type match one delegate signature. Most of these
 * methods run BeginPCall, push arguments in order, PCall, read any result and then EndPCall. Each
 * public factory method takes (func, self, flag) and returns one of three delegates: a stub when
 * func is null, one bound to the wrapper's Call when flag is false, or one bound to CallWithSelf
 * when flag is true. Each factory has a Check_ helper that tests a Lua stack slot for that
 * delegate type and a Push_ helper that sends such a delegate back to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using DG.Tweening;

public partial class DelegateFactory {
    /// <summary>
    /// Signature a creator must have to be stored in dict: a Lua function, an optional Lua table
    /// and a flag. It returns the untyped Delegate base, so creators for unrelated delegate types
    /// share one value type. The typed factory methods below take the same three parameters, with
    /// flag choosing whether the table reaches the Lua function as its first argument.
    /// </summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>
    /// Lookup from a delegate Type to its creator. It is public, static and mutable, so a single
    /// table is shared by every DelegateFactory instance and by any code that writes to it. A Type
    /// key holds only one creator: Add with an existing key throws, while the indexer replaces the
    /// old entry.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// Single instance built during static initialization. The typed factory, Check_ and Push_
    /// methods are instance members, so binding them as delegates needs an object such as this one.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Lets a Lua function stand in for a parameterless void callback. The one-argument constructor
    /// gives the base only the function and suits Call. The two-argument constructor also hands
    /// over the table that CallWithSelf pushes. func and self are inherited from LuaDelegate.
    /// </summary>
    private class System_Action_Event : LuaDelegate {
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call() {
            // With nothing to push and nothing to read back, the library's single-step call is
            // enough here.
            func.Call();
        }

        /// <summary>
        /// Needs the explicit begin, push, call, end sequence because the stored table has to go on
        /// the stack. The table becomes the only argument, which a Lua function declared with colon
        /// syntax receives as self.
        /// </summary>
        public void CallWithSelf() {
            // Every explicit invocation in this class keeps the same order: BeginPCall, then
            // arguments left to right, then PCall, then EndPCall. Arguments count for this call
            // only when pushed between BeginPCall and PCall.
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same parameterless, void shape as System_Action_Event, with methods meant to be bound to
    /// UnityAction delegates. A delegate is made from a method group, so the method's signature,
    /// not the wrapper class, has to match the delegate type.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaDelegate {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call() {
            func.Call();
        }

        /// <summary>
        /// Only the table is pushed, so the Lua side sees exactly one argument.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Bridges an int predicate: the int goes to Lua, and the first value the Lua function returns
    /// comes back as a bool.
    /// </summary>
    private class System_Predicate_int_Event : LuaDelegate {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(Int32 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The result is read after PCall and before EndPCall, while the returned values are
            // still held for this call. CheckBoolean reads that value as a boolean.
            bool __o = func.CheckBoolean();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// Argument order is the table, then the int, so a Lua method sees (self, n).
        /// </summary>
        public bool CallWithSelf(Int32 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool __o = func.CheckBoolean();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Void counterpart of System_Predicate_int_Event: the int is pushed and nothing is read back,
    /// so any values the Lua function returns are not used.
    /// </summary>
    private class System_Action_int_Event : LuaDelegate {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Int32 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Int32 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Bridges an int comparison: both ints go to Lua in order, and the sign of the returned number
    /// sets the ordering. Negative means the first comes before the second, zero means equal and
    /// positive means after, following the Comparison convention.
    /// </summary>
    private class System_Comparison_int_Event : LuaDelegate {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call(Int32 param0, Int32 param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The Lua number is cast to Int32, which truncates toward zero: 2.7 becomes 2 and -0.4
            // becomes 0. A Lua comparator therefore needs whole-number results, or results at
            // least 1 in size, for the sign to come through.
            Int32 __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// With the table, the stack holds self, then param0, then param1, and a Lua method
        /// receives them as (self, a, b).
        /// </summary>
        public Int32 CallWithSelf(Int32 param0, Int32 param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // Same truncating cast as in Call, applied after the extra self argument has been
            // consumed by the Lua side.
            Int32 __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// DOTween callback with no arguments and no result. It has the same shape as
    /// System_Action_Event, and Call again uses the single-step invocation.
    /// </summary>
    private class DG_Tweening_TweenCallback_Event : LuaDelegate {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call() {
            func.Call();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// DOTween getter for a float. The Lua function receives no arguments, or only the table in
    /// CallWithSelf, and must return the current value.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public float Call() {
            func.BeginPCall();
            func.PCall();
            // CheckNumber yields a double-precision number, narrowed here to float, so digits
            // beyond about seven significant places are lost; 0.1 comes back as the nearest float,
            // 0.100000001490116.
            float __o = (float)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        public float CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            float __o = (float)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// DOTween setter for a float. The new value is pushed as the single argument, after the table
    /// in CallWithSelf, and no result is read.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Double getter: no cast is needed because the number from CheckNumber is already
    /// double-precision, so the value passes through unchanged.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public double Call() {
            func.BeginPCall();
            func.PCall();
            double __o = func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        public double CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            double __o = func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Double setter, using the same push-only sequence as the float setter but with a double
    /// argument.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(double param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(double param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Int getter: the number is truncated toward zero, so a Lua value of 3.99 is seen as 3 and
    /// -3.99 as -3.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public Int32 Call() {
            func.BeginPCall();
            func.PCall();
            Int32 __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        public Int32 CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            Int32 __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Int setter: the Int32 reaches Lua through the library's Push overload for ints.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Int32 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Int32 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Uint getter: the number is cast to uint with any fraction dropped, so 7.8 arrives as 7.
    /// Whole values from 0 to 4294967295 come through exactly.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public uint Call() {
            func.BeginPCall();
            func.PCall();
            uint __o = (uint)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        public uint CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            uint __o = (uint)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Uint setter: one uint argument, pushed after the table only in CallWithSelf.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(uint param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(uint param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Long getter: reads through CheckLong, which returns a long directly. CheckNumber is not used
    /// because its double-precision result cannot represent every 64-bit integer exactly.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public long Call() {
            func.BeginPCall();
            func.PCall();
            long __o = func.CheckLong();
            func.EndPCall();
            return __o;
        }

        public long CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            long __o = func.CheckLong();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Long setter: the long is handed to the library's long overload of Push, which decides how
    /// Lua represents it.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(long param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(long param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Ulong getter: reads a long with CheckLong and converts it to ulong. In C#'s default
    /// unchecked context the bit pattern is kept, so a value read as -1 becomes
    /// 18446744073709551615.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public ulong Call() {
            func.BeginPCall();
            func.PCall();
            ulong __o = (ulong)func.CheckLong();
            func.EndPCall();
            return __o;
        }

        public ulong CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            ulong __o = (ulong)func.CheckLong();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Ulong setter: passes the ulong to the matching Push overload as the single argument.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(ulong param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(ulong param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// String getter: the Lua return value is read with CheckString before EndPCall closes the
    /// call.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call() {
            func.BeginPCall();
            func.PCall();
            string __o = func.CheckString();
            func.EndPCall();
            return __o;
        }

        public string CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            string __o = func.CheckString();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// String setter: the string is the only pushed argument, after the table in CallWithSelf.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Vector2 getter: CheckValue&lt;T&gt; reads the returned Lua value as a Vector2 struct.
    /// Because Vector2 is a value type, the caller receives its own copy.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector2 Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector2 __o = func.CheckValue<UnityEngine.Vector2>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Vector2 CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector2 __o = func.CheckValue<UnityEngine.Vector2>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Vector2 setter: the struct goes to Lua through the Vector2 overload of Push.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Vector3 getter, the same sequence as the Vector2 getter with Vector3 as the type argument to
    /// CheckValue.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector3 Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector3 __o = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Vector3 CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector3 __o = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Vector3 setter. In each setter, the argument's static type selects the matching Push
    /// overload at compile time.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Vector4 getter: a value type read with CheckValue&lt;Vector4&gt; before EndPCall.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Vector4 Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector4 __o = func.CheckValue<UnityEngine.Vector4>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Vector4 CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector4 __o = func.CheckValue<UnityEngine.Vector4>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Vector4 setter: pushes one Vector4, preceded by the table only in CallWithSelf.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector4 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector4 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Quaternion getter: the returned rotation is read as a Quaternion struct. Nothing here
    /// normalizes it, so the Lua function's components are used as given.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Quaternion Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Quaternion __o = func.CheckValue<UnityEngine.Quaternion>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Quaternion CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Quaternion __o = func.CheckValue<UnityEngine.Quaternion>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Quaternion setter: the rotation struct is pushed as the single value argument.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Quaternion param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Quaternion param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Color getter: reads a Color struct from the first Lua return value.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Color Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Color __o = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Color CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Color __o = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Color setter: the Color struct is passed to Push by value.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Color param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Color param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Rect getter: Rect is a struct, so, like the vector getters, it is read with CheckValue.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Rect __o = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return __o;
        }

        public UnityEngine.Rect CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Rect __o = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Rect setter: a single Rect argument after the optional table.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Rect param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Rect param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// RectOffset getter. RectOffset is a class rather than a struct, so the result is read with
    /// CheckObject against its Type and then cast, instead of using CheckValue.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call() {
            func.BeginPCall();
            func.PCall();
            // CheckObject returns an object-typed value, and the explicit cast turns it into the
            // RectOffset reference returned to the caller.
            UnityEngine.RectOffset __o = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return __o;
        }

        public UnityEngine.RectOffset CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.RectOffset __o = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// RectOffset setter: the class-typed argument is handed to Push as the only value after the
    /// optional table.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectOffset param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }


    /// <summary>
    /// Builds a prefabCountDelegate, which takes an int and returns an int, backed by a Lua
    /// function. A null func yields a stub, so the caller always receives a non-null delegate.
    /// Otherwise flag picks Call or CallWithSelf on a newly created wrapper.
    /// </summary>
    public UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Stub body: returns 0 for every input, so passing 5 gives 0.
            UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate fn = delegate (int param0)
            {
                return 0;
            };
            return fn;
        }
        // flag false: the table argument is not used, and the wrapper is built from func alone.
        if (!flag)
        {
            DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event target = new DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event(func);
            UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate result = new UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate(target.Call);
            // Storing result.Method on the wrapper records which of Call or CallWithSelf this
            // delegate invokes. Each factory call creates a new wrapper, so two delegates built
            // from the same func are distinct objects.
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag true: the table is kept and pushed ahead of the argument on every invocation.
            DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event target2 = new DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event(func, self);
            UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate result2 = new UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the Lua value at stack index pos in state L can be used as a
    /// prefabCountDelegate.
    /// </summary>
    private bool Check_UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a prefabCountDelegate onto the stack of Lua state L through ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate(IntPtr L, UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice for WWWRequestDel, which takes a WWW and an object array and returns
    /// nothing. A null func yields a delegate that does nothing.
    /// </summary>
    public WWWRequest.WWWRequestDel WWWRequest_WWWRequestDel(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            WWWRequest.WWWRequestDel fn = delegate (UnityEngine.WWW param0, object[] param1)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.WWWRequest_WWWRequestDel_Event target = new DelegateFactory.WWWRequest_WWWRequestDel_Event(func);
            WWWRequest.WWWRequestDel result = new WWWRequest.WWWRequestDel(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.WWWRequest_WWWRequestDel_Event target2 = new DelegateFactory.WWWRequest_WWWRequestDel_Event(func, self);
            WWWRequest.WWWRequestDel result2 = new WWWRequest.WWWRequestDel(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for WWWRequestDel, built the same way as the other Check_ helpers: delegate
    /// Type, state pointer and stack index go to TypeChecker.
    /// </summary>
    private bool Check_WWWRequest_WWWRequestDel(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWRequest.WWWRequestDel), L, pos);
    }

    
    /// <summary>
    /// Sends a WWWRequestDel to Lua state L.
    /// </summary>
    private void Push_WWWRequest_WWWRequestDel(IntPtr L, WWWRequest.WWWRequestDel o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for WebRequestDel, the UnityWebRequest counterpart of WWWRequestDel. It has the same
    /// object-array second argument and the same null, false and true branches.
    /// </summary>
    public WWWRequest.WebRequestDel WWWRequest_WebRequestDel(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            WWWRequest.WebRequestDel fn = delegate (UnityEngine.Networking.UnityWebRequest param0, object[] param1)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.WWWRequest_WebRequestDel_Event target = new DelegateFactory.WWWRequest_WebRequestDel_Event(func);
            WWWRequest.WebRequestDel result = new WWWRequest.WebRequestDel(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.WWWRequest_WebRequestDel_Event target2 = new DelegateFactory.WWWRequest_WebRequestDel_Event(func, self);
            WWWRequest.WebRequestDel result2 = new WWWRequest.WebRequestDel(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for WebRequestDel.
    /// </summary>
    private bool Check_WWWRequest_WebRequestDel(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(WWWRequest.WebRequestDel), L, pos);
    }

    
    /// <summary>
    /// Sends a WebRequestDel to Lua state L.
    /// </summary>
    private void Push_WWWRequest_WebRequestDel(IntPtr L, WWWRequest.WebRequestDel o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Predicate&lt;string&gt;. A null func gives a predicate that returns false for
    /// every string, so "abc" gives false. Otherwise the Lua function's boolean result is returned.
    /// </summary>
    public System.Predicate<string> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<string> fn = delegate (string param0)
            {
                return false;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func);
            System.Predicate<string> result = new System.Predicate<string>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Predicate_string_Event target2 = new DelegateFactory.System_Predicate_string_Event(func, self);
            System.Predicate<string> result2 = new System.Predicate<string>(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for Predicate&lt;string&gt;, keyed on the closed generic type.
    /// </summary>
    private bool Check_System_Predicate_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<string>), L, pos);
    }

    
    /// <summary>
    /// Sends a Predicate&lt;string&gt; to Lua state L.
    /// </summary>
    private void Push_System_Predicate_string(IntPtr L, System.Predicate<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;string&gt;. In the null case the string is accepted and discarded.
    /// </summary>
    public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<string> fn = delegate (string param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
            System.Action<string> result = new System.Action<string>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_string_Event target2 = new DelegateFactory.System_Action_string_Event(func, self);
            System.Action<string> result2 = new System.Action<string>(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for Action&lt;string&gt;.
    /// </summary>
    private bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    
    /// <summary>
    /// Sends an Action&lt;string&gt; to Lua state L.
    /// </summary>
    private void Push_System_Action_string(IntPtr L, System.Action<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Comparison&lt;string&gt;. The null stub returns 0 for every pair, so all strings
    /// compare as equal. A Lua comparator's number is truncated to int by
    /// System_Comparison_string_Event.
    /// </summary>
    public System.Comparison<string> System_Comparison_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<string> fn = delegate (string param0, string param1)
            {
                return 0;
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func);
            System.Comparison<string> result = new System.Comparison<string>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Comparison_string_Event target2 = new DelegateFactory.System_Comparison_string_Event(func, self);
            System.Comparison<string> result2 = new System.Comparison<string>(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for Comparison&lt;string&gt;.
    /// </summary>
    private bool Check_System_Comparison_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<string>), L, pos);
    }

    
    /// <summary>
    /// Sends a Comparison&lt;string&gt; to Lua state L.
    /// </summary>
    private void Push_System_Comparison_string(IntPtr L, System.Comparison<string> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for ButtonHandler.VoidDelegate, whose signature takes a Vector2 and returns nothing.
    /// A null func gives an empty handler.
    /// </summary>
    public ButtonHandler.VoidDelegate ButtonHandler_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            ButtonHandler.VoidDelegate fn = delegate (UnityEngine.Vector2 param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.ButtonHandler_VoidDelegate_Event target = new DelegateFactory.ButtonHandler_VoidDelegate_Event(func);
            ButtonHandler.VoidDelegate result = new ButtonHandler.VoidDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.ButtonHandler_VoidDelegate_Event target2 = new DelegateFactory.ButtonHandler_VoidDelegate_Event(func, self);
            ButtonHandler.VoidDelegate result2 = new ButtonHandler.VoidDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for ButtonHandler.VoidDelegate.
    /// </summary>
    private bool Check_ButtonHandler_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ButtonHandler.VoidDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a ButtonHandler.VoidDelegate to Lua state L.
    /// </summary>
    private void Push_ButtonHandler_VoidDelegate(IntPtr L, ButtonHandler.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Spine's UpdateBonesDelegate, which passes an ISkeletonAnimation. As with every
    /// factory here, the flag-true form pushes the table before that argument.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.Unity.UpdateBonesDelegate fn = delegate (Spine.Unity.ISkeletonAnimation param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target2 = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result2 = new Spine.Unity.UpdateBonesDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for UpdateBonesDelegate.
    /// </summary>
    private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends an UpdateBonesDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SkeletonRendererDelegate, whose single argument is the SkeletonRenderer. A null
    /// func yields an empty body.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fn = delegate (Spine.Unity.SkeletonRenderer param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target2 = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result2 = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for SkeletonRendererDelegate.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a SkeletonRendererDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MeshGeneratorDelegate, whose single argument is a MeshGeneratorBuffers. A null
    /// func yields an empty body.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.Unity.MeshGeneratorDelegate fn = delegate (Spine.Unity.MeshGeneratorBuffers param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target2 = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result2 = new Spine.Unity.MeshGeneratorDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for MeshGeneratorDelegate.
    /// </summary>
    private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a MeshGeneratorDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for InstructionDelegate, whose single argument is a SkeletonRendererInstruction. A
    /// null func yields an empty body.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.InstructionDelegate fn = delegate (Spine.Unity.SkeletonRendererInstruction param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target2 = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result2 = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for InstructionDelegate.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends an InstructionDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for TrackEntryDelegate, whose single argument is the TrackEntry. A null func yields
    /// an empty body.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.AnimationState.TrackEntryDelegate fn = delegate (Spine.TrackEntry param0)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target2 = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate result2 = new Spine.AnimationState.TrackEntryDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for TrackEntryDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a TrackEntryDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for TrackEntryEventDelegate, the only Spine delegate here with two parameters. The
    /// TrackEntry and then the Event are pushed in that order.
    /// </summary>
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Spine.AnimationState.TrackEntryEventDelegate fn = delegate (Spine.TrackEntry param0, Spine.Event param1)
            {
            };
            return fn;
        }
        if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target2 = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryEventDelegate result2 = new Spine.AnimationState.TrackEntryEventDelegate(target2.CallWithSelf);
            target2.method = result2.Method;
            return result2;
        }
    }

    /// <summary>
    /// Stack-slot test for TrackEntryEventDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }

    
    /// <summary>
    /// Sends a TrackEntryEventDelegate to Lua state L.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wrapper for WWWRequestDel: pushes the WWW object and then the object array. The array goes
    /// through the object[] overload of Push, so how its elements appear in Lua depends on that
    /// overload.
    /// </summary>
    private class WWWRequest_WWWRequestDel_Event : LuaDelegate {
        public WWWRequest_WWWRequestDel_Event(LuaFunction func) : base(func) { }
        public WWWRequest_WWWRequestDel_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.WWW param0, object[] param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// With the table, the Lua function receives (self, www, args) in that order.
        /// </summary>
        public void CallWithSelf(UnityEngine.WWW param0, object[] param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for WebRequestDel, identical to the WWWRequestDel wrapper except that the first
    /// argument is a UnityWebRequest.
    /// </summary>
    private class WWWRequest_WebRequestDel_Event : LuaDelegate {
        public WWWRequest_WebRequestDel_Event(LuaFunction func) : base(func) { }
        public WWWRequest_WebRequestDel_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Networking.UnityWebRequest param0, object[] param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Networking.UnityWebRequest param0, object[] param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for Predicate&lt;string&gt;: pushes the string, then reads the first return value as
    /// a bool before EndPCall.
    /// </summary>
    private class System_Predicate_string_Event : LuaDelegate {
        public System_Predicate_string_Event(LuaFunction func) : base(func) { }
        public System_Predicate_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            bool __o = func.CheckBoolean();
            func.EndPCall();
            return __o;
        }

        public bool CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool __o = func.CheckBoolean();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Wrapper for Action&lt;string&gt;: pushes the string and reads nothing back.
    /// </summary>
    private class System_Action_string_Event : LuaDelegate {
        public System_Action_string_Event(LuaFunction func) : base(func) { }
        public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for Comparison&lt;string&gt;: pushes both strings in order and truncates the numeric
    /// result to int. A Lua result of -1.5 gives -1, and 0.5 gives 0, which means equal.
    /// </summary>
    private class System_Comparison_string_Event : LuaDelegate {
        public System_Comparison_string_Event(LuaFunction func) : base(func) { }
        public System_Comparison_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(string param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        public int CallWithSelf(string param0, string param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Wrapper for ButtonHandler.VoidDelegate: one Vector2 argument, no result.
    /// </summary>
    private class ButtonHandler_VoidDelegate_Event : LuaDelegate {
        public ButtonHandler_VoidDelegate_Event(LuaFunction func) : base(func) { }
        public ButtonHandler_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for UpdateBonesDelegate. The argument is pushed under its declared interface type,
    /// and that static type, not the runtime class, decides which Push overload is called.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.Unity.ISkeletonAnimation param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for SkeletonRendererDelegate: pushes the renderer object as the only value after the
    /// optional table.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.Unity.SkeletonRenderer param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for MeshGeneratorDelegate: pushes the MeshGeneratorBuffers argument; nothing is read
    /// back.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaDelegate {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.Unity.MeshGeneratorBuffers param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for InstructionDelegate: pushes the SkeletonRendererInstruction argument; nothing is
    /// read back.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.Unity.SkeletonRendererInstruction param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for TrackEntryDelegate: pushes the TrackEntry; a Lua method receives (self, entry)
    /// when the table is used.
    /// </summary>
    private class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.TrackEntry param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wrapper for TrackEntryEventDelegate: pushes the TrackEntry and then the Event, so Lua sees
    /// (entry, event), or (self, entry, event) with the table.
    /// </summary>
    private class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaDelegate {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Spine.TrackEntry param0, Spine.Event param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

}
