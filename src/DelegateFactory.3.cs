/*
 * Builds CLR delegates of fixed types that wrap a Lua function, along with helpers that test or
 * push each delegate type on a Lua stack. The types are parameterless actions, int predicates,
 * callbacks and comparisons, and tween getter/setter pairs for numbers, strings and Unity types.
 * Each factory method takes a LuaFunction, a LuaTable and a flag, and takes one of three paths. A
 * null func gives a do-nothing delegate that returns the type's default. A false flag gives a
 * delegate bound to Call on a new wrapper built from func. A true flag gives one bound to
 * CallWithSelf on a wrapper that also holds self. After binding, the wrapper's method field
 * receives the MethodInfo the delegate targets. The Check_ helpers ask TypeChecker whether a stack
 * slot fits the type, and the Push_ helpers hand a delegate to ToLua.Push.
 */
using System;
using UnityEngine;
public partial class DelegateFactory
{
    /// <summary>
    /// Returns a System.Action for func. Self is read only when flag is true, and when func is null
    /// neither self nor flag affects the result. Every call builds a new wrapper, so two calls with
    /// the same func give delegates with different targets that do not compare equal; removing one
    /// with -= needs the very instance that was added.
    /// </summary>
    public System.Action System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func yields a working delegate rather than null, so invoking the result on this
        // path cannot throw NullReferenceException for a missing delegate.
        if (func == null)
        {
            System.Action fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // With flag false the wrapper is built from func alone, and the delegate binds to its
            // Call instance method, so invoking the Action runs target.Call with no arguments.
            DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func);
            System.Action result = new System.Action(target.Call);
            // Delegate.Method gives the MethodInfo of the bound instance method, here Call and in
            // the other branch CallWithSelf. It can only be read after the delegate exists, which
            // is why the assignment follows construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self goes into the wrapper constructor beside func, and the delegate
            // binds to CallWithSelf. Self is not checked for null here.
            DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func, self);
            System.Action result = new System.Action(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at index pos in state L fits System.Action by passing that
    /// exact Type to TypeChecker.CheckDelegateType. Nothing is read off the stack as a result.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    /// <summary>
    /// Pushes o onto L's stack through the general ToLua.Push overload; this helper adds no
    /// conversion of its own.
    /// </summary>
    private void Push_System_Action(IntPtr L, System.Action o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice as System_Action, producing UnityEngine.Events.UnityAction. That
    /// delegate type has the same parameterless void shape but is a distinct type, so a
    /// System.Action cannot be assigned where a UnityAction is expected. This factory therefore
    /// builds its own wrapper type.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback UnityAction does nothing when invoked; self and flag are ignored on
            // this path.
            UnityEngine.Events.UnityAction fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
            // Invoking the returned UnityAction runs the wrapper's Call; the func given to the
            // constructor stays held by that wrapper for as long as the delegate is reachable.
            UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Both branches construct a UnityEngine_Events_UnityAction_Event; only the constructor
            // arguments and the method the delegate binds to differ.
            DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Same test as Check_System_Action but against typeof(UnityEngine.Events.UnityAction), so the
    /// answer for one stack slot can differ between the two.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        // The delegate is passed as is; any lookup of an existing Lua value for it happens inside
        // ToLua.Push.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate&lt;int&gt;, which takes one int and returns bool. With a null func the
    /// fallback answers false for every input, so List&lt;int&gt;.FindAll with it returns an empty
    /// list and List&lt;int&gt;.Exists returns false.
    /// </summary>
    public System.Predicate<int> System_Predicate_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Predicate<int> fn = delegate(int param0)
            {
                // Default answer for the no-function case: no int satisfies this predicate.
                return false;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func);
            // Method-group conversion to Predicate<int> compiles only if the wrapper's Call takes
            // an int and returns bool, so changing that signature breaks this line at compile
            // time.
            System.Predicate<int> result = new System.Predicate<int>(target.Call);
            // The stored MethodInfo describes the wrapper's Call, not Predicate<int>.Invoke,
            // because Delegate.Method reports the bound target method.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func, self);
            // CallWithSelf also has the (int) -> bool shape; self reaches it through the wrapper
            // instance, not as a delegate argument.
            System.Predicate<int> result = new System.Predicate<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        // Generic delegate types are checked by their closed Type, so Predicate<int> here is a
        // different Type from any other Predicate<T>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }

    private void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;int&gt;. With a null func the fallback accepts the int and discards it,
    /// so for example an argument of 7 has no effect.
    /// </summary>
    public System.Action<int> System_Action_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<int> fn = delegate(int param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func);
            // Invoking the result with 7 calls target.Call(7) on the wrapper built from func.
            System.Action<int> result = new System.Action<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func, self);
            // Self variant: invoking with 7 calls target.CallWithSelf(7), with self taken from the
            // wrapper.
            System.Action<int> result = new System.Action<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_int(IntPtr L, int pos)
    {
        // Tests the slot against Action<int> specifically; a slot holding a parameterless Action
        // is a different Type.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }

    private void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison&lt;int&gt;, whose result is negative, zero or positive for less, equal
    /// or greater. With a null func every pair compares as 0, meaning equal. List&lt;int&gt;.Sort
    /// with such a comparison imposes no ordering, and because that sort is not stable, equal
    /// elements may still change places.
    /// </summary>
    public System.Comparison<int> System_Comparison_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Comparison<int> fn = delegate(int param0, int param1)
            {
                // Zero for any pair, e.g. (3, 1) and (1, 3) both give 0, so the fallback is
                // symmetric as the Comparison contract expects.
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func);
            // Call must accept two ints and return int to bind here; a sort using the result will
            // call it many times per sort, once per comparison it makes.
            System.Comparison<int> result = new System.Comparison<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func, self);
            // The self path binds CallWithSelf with the same (int, int) -> int shape.
            System.Comparison<int> result = new System.Comparison<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        // Checks against Comparison<int>, a distinct Type from Predicate<int> even though both
        // take int parameters.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }

    private void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween TweenCallback, a parameterless void delegate. With a null func the fallback
    /// does nothing when invoked.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_TweenCallback_Event target = new DelegateFactory.DG_Tweening_TweenCallback_Event(func);
            // Non-self path: the wrapper holds only func, and the callback runs its Call.
            DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_TweenCallback_Event target = new DelegateFactory.DG_Tweening_TweenCallback_Event(func, self);
            // Self path: the wrapper also holds self, and the callback runs CallWithSelf.
            DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        // Checks the slot against DG.Tweening.TweenCallback, a separate delegate Type from
        // System.Action and UnityAction despite the same shape.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        // The TweenCallback is pushed through the same general ToLua.Push overload as the other
        // delegate types.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;float&gt;, a parameterless delegate returning float. With a null func
    /// the fallback always returns 0f.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<float> fn = delegate()
            {
                // The int literal 0 is converted by the compiler to float 0f to match the
                // delegate's return type.
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
            // Call must return float with no parameters for this conversion to compile.
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func, self);
            // Self variant binds CallWithSelf; its return value becomes the getter's result.
            DG.Tweening.Core.DOGetter<float> result = new DG.Tweening.Core.DOGetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        // Checks the slot against the closed type DOGetter<float>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;float&gt; that receives one float. With a null func every value passed
    /// in, such as 0.5f, is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<float> fn = delegate(float param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
            // Invoking the setter with 0.5f calls target.Call(0.5f).
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func, self);
            // Self variant: the setter's float is handed to CallWithSelf, and self comes from the
            // wrapper.
            DG.Tweening.Core.DOSetter<float> result = new DG.Tweening.Core.DOSetter<float>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        // DOSetter<float> and DOGetter<float> are separate Types, so each has its own check.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;double&gt;. With a null func the fallback returns 0.0, produced from
    /// the int literal 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<double> fn = delegate()
            {
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
            // Call must return double to bind here; a float-returning method would not convert to
            // DOGetter<double>.
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> result = new DG.Tweening.Core.DOGetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        // Checks against DOGetter<double>; a slot that passes the float check is tested again here
        // with a different Type.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;double&gt;. With a null func the double argument is ignored.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<double> fn = delegate(double param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
            // Invoking with 2.5 calls target.Call(2.5).
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func, self);
            DG.Tweening.Core.DOSetter<double> result = new DG.Tweening.Core.DOSetter<double>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        // Tests against the closed type DOSetter<double>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;int&gt;. With a null func the fallback returns 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<int> fn = delegate()
            {
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
            // The wrapper's Call returns int with no parameters; the getter returns exactly that
            // value.
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func, self);
            DG.Tweening.Core.DOGetter<int> result = new DG.Tweening.Core.DOGetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        // Tests against DOGetter<int>, separate from the Predicate<int>, Action<int> and
        // Comparison<int> checks above.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;int&gt;. With a null func the int argument is discarded.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<int> fn = delegate(int param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
            // Invoking with 3 runs target.Call(3).
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func, self);
            // Self variant; self is fixed when the wrapper is built, so later changes to which
            // table the caller holds do not reach this delegate.
            DG.Tweening.Core.DOSetter<int> result = new DG.Tweening.Core.DOSetter<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;uint&gt;. With a null func the fallback returns 0, the lowest uint
    /// value.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<uint> fn = delegate()
            {
                // The constant 0 fits uint, so the implicit constant conversion compiles; a
                // negative constant here would not.
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
            // Call must return uint to bind to DOGetter<uint>.
            DG.Tweening.Core.DOGetter<uint> result = new DG.Tweening.Core.DOGetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> result = new DG.Tweening.Core.DOGetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        // Tests against DOGetter<uint>, a different Type from DOGetter<int>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;uint&gt;. With a null func the uint argument is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<uint> fn = delegate(uint param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
            // Invoking with 10u runs target.Call(10u).
            DG.Tweening.Core.DOSetter<uint> result = new DG.Tweening.Core.DOSetter<uint>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> result = new DG.Tweening.Core.DOSetter<uint>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        // Tests against the closed type DOSetter<uint>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;long&gt;. With a null func the fallback returns 0L, widened from the
    /// int literal.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<long> fn = delegate()
            {
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
            // Call must return long; the getter returns exactly what it returns.
            DG.Tweening.Core.DOGetter<long> result = new DG.Tweening.Core.DOGetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> result = new DG.Tweening.Core.DOGetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        // Tests against DOGetter<long>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;long&gt;. With a null func the long argument is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<long> fn = delegate(long param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
            // Invoking with 100L runs target.Call(100L).
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func, self);
            DG.Tweening.Core.DOSetter<long> result = new DG.Tweening.Core.DOSetter<long>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        // Tests against DOSetter<long>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;ulong&gt;. With a null func the fallback returns 0UL, the lowest ulong
    /// value.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<ulong> fn = delegate()
            {
                // The constant 0 converts implicitly to ulong because it is non-negative.
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
            // Call must return ulong to bind here.
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> result = new DG.Tweening.Core.DOGetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        // Tests against DOGetter<ulong>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;ulong&gt;. With a null func the ulong argument is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<ulong> fn = delegate(ulong param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
            // Invoking with 5UL runs target.Call(5UL).
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> result = new DG.Tweening.Core.DOSetter<ulong>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        // Tests against the closed type DOSetter<ulong>, the last of the numeric setter checks.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<ulong> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }


    /// <summary>
    /// Builds a DOGetter&lt;string&gt;. With a null func the fallback returns null, so code reading
    /// through this getter must handle a null string. The fallback from here on is written as a
    /// lambda passed to the delegate constructor rather than with the delegate keyword, with the
    /// same behaviour.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<string> fn = new DG.Tweening.Core.DOGetter<string>(() =>
            {
                // Null is the default for the reference type string.
                return null;
            }

            );

            return fn;
        }
        else
        {
            // Here the flag test is nested inside an else instead of an else-if chain; the three
            // outcomes match the methods above.
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func);
                // The wrapper's Call must return string with no parameters; whatever it returns,
                // null included, is what the getter yields.
                DG.Tweening.Core.DOGetter<string> result = new DG.Tweening.Core.DOGetter<string>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_string_Event target = new DG_Tweening_Core_DOGetter_string_Event(func, self);
                // Self variant binds CallWithSelf on a wrapper holding both func and self.
                DG.Tweening.Core.DOGetter<string> result = new DG.Tweening.Core.DOGetter<string>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        // Tests against DOGetter<string>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<string> o)
    {
        // Pushes the string getter delegate through ToLua.Push.
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;string&gt;. The lambda's param0 is inferred as string from the delegate
    /// type, and with a null func it is ignored, whether null or not.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<string> fn = new DG.Tweening.Core.DOSetter<string>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func);
                // Invoking with "a" runs target.Call("a"); a null argument is passed through
                // unchanged here.
                DG.Tweening.Core.DOSetter<string> result = new DG.Tweening.Core.DOSetter<string>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_string_Event target = new DG_Tweening_Core_DOSetter_string_Event(func, self);
                // Self variant; the string argument goes to CallWithSelf.
                DG.Tweening.Core.DOSetter<string> result = new DG.Tweening.Core.DOSetter<string>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        // Tests against DOSetter<string>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<string> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector2&gt;. With a null func the fallback returns new
    /// Vector2(), the struct default (0, 0).
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(() =>
            {
                // The parameterless constructor of the Vector2 struct zeroes both fields, giving
                // the same value as Vector2.zero.
                return new UnityEngine.Vector2();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
                // Call must return Vector2; as a struct, the value is copied into the getter's
                // result.
                DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Vector2>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector2&gt;. With a null func the Vector2 argument is
    /// dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
                // Invoking with (1, 2) runs target.Call with that Vector2; the struct is passed by
                // value, so Call receives a copy.
                DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Vector2>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector3&gt;. With a null func the fallback returns (0, 0,
    /// 0), equal to Vector3.zero.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(() =>
            {
                return new UnityEngine.Vector3();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
                // Call must return Vector3 with no parameters.
                DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func, self);
                // Self variant binds CallWithSelf.
                DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Vector3>, a different Type from the Vector2 getter.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector3&gt;. With a null func the Vector3 argument is
    /// dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
                // Invoking with (1, 2, 3) runs target.Call with a copy of that Vector3.
                DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Vector3>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Vector4&gt;. With a null func the fallback returns (0, 0,
    /// 0, 0).
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(() =>
            {
                return new UnityEngine.Vector4();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
                // Call must return Vector4.
                DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Vector4>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Vector4&gt;. With a null func the Vector4 argument is
    /// dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
                // Invoking with a Vector4 runs target.Call with a copy of it.
                DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Vector4>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Quaternion&gt;. With a null func the fallback returns new
    /// Quaternion(), all four components 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(() =>
            {
                // The all-zero Quaternion (0, 0, 0, 0) differs from Quaternion.identity, which is
                // (0, 0, 0, 1), so this default is not the no-rotation value.
                return new UnityEngine.Quaternion();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
                // Call must return Quaternion; the getter passes its value on unchanged.
                DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Quaternion>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Quaternion&gt;. With a null func the rotation passed in is
    /// dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
                // Invoking with Quaternion.identity runs target.Call with (0, 0, 0, 1).
                DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Quaternion>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Color&gt;. With a null func the fallback returns new
    /// Color(), (0, 0, 0, 0): black with alpha 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(() =>
            {
                // The struct default has alpha 0, unlike Color.black, whose alpha is 1.
                return new UnityEngine.Color();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
                // Call must return Color.
                DG.Tweening.Core.DOGetter<UnityEngine.Color> result = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Color> result = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Color>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Color&gt;. With a null func the colour argument is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Color> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Color>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
                // Invoking with Color.red runs target.Call with (1, 0, 0, 1).
                DG.Tweening.Core.DOSetter<UnityEngine.Color> result = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Color> result = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Color>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.Rect&gt;. With a null func the fallback returns new Rect(),
    /// with x, y, width and height all 0.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(() =>
            {
                return new UnityEngine.Rect();
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
                // Call must return Rect; the struct is copied out to the getter's caller.
                DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.Rect>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.Rect&gt;. With a null func the Rect argument is dropped.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
                // Invoking with a Rect runs target.Call with a copy of it.
                DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.Rect>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOGetter&lt;UnityEngine.RectOffset&gt;. RectOffset is a class, so with a null func
    /// the fallback returns null rather than a zeroed instance, unlike the struct getters above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(() =>
            {
                // Returning null here means a consumer of the fallback getter gets no RectOffset
                // object at all.
                return null;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
                // Call must return RectOffset; since it is a reference type, the getter hands back
                // the same object Call returns, not a copy.
                DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
                DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        // Tests against DOGetter<UnityEngine.RectOffset>.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOSetter&lt;UnityEngine.RectOffset&gt;. With a null func the fallback receives the
    /// reference and leaves the object untouched.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>((param0) =>
            {
                return;
            }

            );

            return fn;
        }
        else
        {
            if (!flag)
            {
                DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
                // Invoking with a RectOffset passes the reference itself to target.Call, so any
                // changes Call makes to its fields are visible to the caller.
                DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
                target.method = result.Method;
                return result;
            }
            else
            {
                DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
                DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
                target.method = result.Method;
                return result;
            }
        }
    }

    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        // Tests against DOSetter<UnityEngine.RectOffset>, the last delegate Type checked here.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        // Pushes the RectOffset setter delegate with the same general ToLua.Push overload used by
        // every Push_ helper.
        LuaInterface.ToLua.Push(L, o);
    }
}
