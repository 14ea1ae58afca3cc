/*
 * Turns Lua functions into typed .NET delegates and moves those delegates onto the Lua stack, for
 * a set of DG.Tweening, UnityEngine, UnityEngine.UI, CTools and scroll-rect delegate types. Each
 * type with a factory also has a Check_ method, which asks TypeChecker whether a Lua stack slot
 * can become that type, and a Push_ method, which hands a delegate to ToLua.Push. The factory
 * returns one of three things: a do-nothing delegate for a null function, a delegate bound to the
 * wrapper's Call when the flag is false, or a delegate bound to CallWithSelf when it is true. The
 * private nested wrappers derive from LuaDelegate and use its func and self fields. Every wrapper
 * method except a bare func.Call() runs BeginPCall, the pushes, PCall, an optional read of the
 * result, and then EndPCall.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds an EaseFunction backed by a Lua function. The flag sets how Lua is called. False
    /// binds the delegate to Call, so Lua gets only the four floats. True binds it to CallWithSelf,
    /// so the table comes first and a function written with colon syntax sees it as self. The self
    /// argument is used only on the true path.
    /// </summary>
    public DG.Tweening.EaseFunction DG_Tweening_EaseFunction(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function does not throw. It gives a placeholder whose every call returns 0, so
        // the delegate maps every input to 0.
        if (func == null)
        {
            DG.Tweening.EaseFunction fn = delegate(float param0, float duration, float overshoot, float period)
            {
                return 0;
            };
            return fn;
        }
        else if (!flag)
        {
            // Without self the wrapper keeps only the function. Lua receives exactly the
            // delegate's own arguments.
            DelegateFactory.DG_Tweening_EaseFunction_Event target = new DelegateFactory.DG_Tweening_EaseFunction_Event(func);
            DG.Tweening.EaseFunction result = new DG.Tweening.EaseFunction(target.Call);
            // Stores on the wrapper the MethodInfo of the method the new delegate points at, here
            // Call. The wrapper then records which of its two entry points is in use.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With the flag set, the table is stored with the function and pushed ahead of the
            // four floats on every call.
            DelegateFactory.DG_Tweening_EaseFunction_Event target = new DelegateFactory.DG_Tweening_EaseFunction_Event(func, self);
            DG.Tweening.EaseFunction result = new DG.Tweening.EaseFunction(target.CallWithSelf);
            // Here the recorded MethodInfo is CallWithSelf. It differs from the false branch even
            // though the wrapper type is the same.
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos can serve as an EaseFunction. The decision
    /// rests entirely with TypeChecker.CheckDelegateType, which is given the delegate type to test
    /// against.
    /// </summary>
    private bool Check_DG_Tweening_EaseFunction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.EaseFunction), L, pos);
    }

    /// <summary>
    /// Pushes an existing EaseFunction onto the stack of state L through ToLua.Push, with no
    /// wrapping in this method.
    /// </summary>
    private void Push_DG_Tweening_EaseFunction(IntPtr L, DG.Tweening.EaseFunction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice as the ease factory, for a void callback that takes one int. Here the
    /// null placeholder returns nothing and simply ignores its int.
    /// </summary>
    public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback<int> fn = delegate(int param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Flag false: the int reaches Lua as the sole argument.
            DelegateFactory.DG_Tweening_TweenCallback_int_Event target = new DelegateFactory.DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Flag true: Lua gets the table first and the int second.
            DelegateFactory.DG_Tweening_TweenCallback_int_Event target = new DelegateFactory.DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Tests the slot against the closed generic type TweenCallback&lt;int&gt;, not the open
    /// generic.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
    }

    /// <summary>
    /// Pushes the delegate unchanged; ToLua.Push picks the overload from the static type of o.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as a RectTransform.ReapplyDrivenProperties handler, using the same
    /// null, no-self and self paths as the factories above.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The placeholder accepts the RectTransform and does nothing with it.
            UnityEngine.RectTransform.ReapplyDrivenProperties fn = delegate(UnityEngine.RectTransform param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The RectTransform passed to the delegate is forwarded to Lua as its only argument.
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
            // Records CallWithSelf so the self-bound case can be told apart from the plain one by
            // the stored method.
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against the nested delegate type declared inside RectTransform.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Camera.CameraCallback from a Lua function. Each invocation passes the Camera it was
    /// given on to Lua.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Placeholder for a null function; the camera argument is ignored.
            UnityEngine.Camera.CameraCallback fn = delegate(UnityEngine.Camera param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The plain wrapper passes just the camera.
            DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self wrapper passes the table, then the camera.
            DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegates the compatibility test to TypeChecker with the Camera.CameraCallback type.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless Application.LowMemoryCallback. With no arguments, the plain path
    /// reaches Lua through a single func.Call() inside the wrapper.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function yields an empty parameterless delegate.
            UnityEngine.Application.LowMemoryCallback fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Binds to Call, which takes the shortest path: one func.Call().
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Binds to CallWithSelf, whose only Lua argument is the table.
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a Lua function as an AdvertisingIdentifierCallback of two strings and a bool, passed
    /// to Lua in declaration order.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The placeholder takes all three values and drops them.
            UnityEngine.Application.AdvertisingIdentifierCallback fn = delegate(System.String param0, System.Boolean param1, System.String param2)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Lua sees (string, boolean, string) with no leading table.
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Lua sees the table followed by the same three values.
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Application.LogCallback. The two strings and the LogType are pushed as three Lua
    /// arguments.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives a handler that discards every log entry it receives.
            UnityEngine.Application.LogCallback fn = delegate(System.String param0, System.String param1, UnityEngine.LogType param2)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Plain path: three arguments, no table.
            DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: the table is argument one and the log values shift to positions two
            // through four.
            DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an AudioClip.PCMReaderCallback that hands its float array to Lua. No value comes back
    /// from Lua.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The placeholder leaves the array untouched.
            UnityEngine.AudioClip.PCMReaderCallback fn = delegate(System.Single[] param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Binds the array-forwarding Call.
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Binds CallWithSelf, which pushes the table before the array.
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an AudioClip.PCMSetPositionCallback that forwards a single int position to Lua.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The placeholder ignores the position.
            UnityEngine.AudioClip.PCMSetPositionCallback fn = delegate(System.Int32 param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The int is the only Lua argument here.
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The table, then the int.
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action taking a UnityEngine.Object and an object array. The two values are pushed
    /// as two separate Lua arguments.
    /// </summary>
    public System.Action<UnityEngine.Object, System.Object[]> System_Action_UnityEngine_Object_objects(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives an action that ignores both values.
            System.Action<UnityEngine.Object, System.Object[]> fn = delegate(UnityEngine.Object param0, System.Object[] param1)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Plain path: (object, array).
            DelegateFactory.System_Action_UnityEngine_Object_objects_Event target = new DelegateFactory.System_Action_UnityEngine_Object_objects_Event(func);
            System.Action<UnityEngine.Object, System.Object[]> result = new System.Action<UnityEngine.Object, System.Object[]>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: (table, object, array).
            DelegateFactory.System_Action_UnityEngine_Object_objects_Event target = new DelegateFactory.System_Action_UnityEngine_Object_objects_Event(func, self);
            System.Action<UnityEngine.Object, System.Object[]> result = new System.Action<UnityEngine.Object, System.Object[]>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against the closed generic Action&lt;UnityEngine.Object, object[]&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Object_objects(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object, System.Object[]>), L, pos);
    }

    private void Push_System_Action_UnityEngine_Object_objects(IntPtr L, System.Action<UnityEngine.Object, System.Object[]> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action over a List&lt;UnityEngine.Object&gt;. The list object is pushed as one Lua
    /// argument.
    /// </summary>
    public System.Action<System.Collections.Generic.List<UnityEngine.Object>> System_Action_System_Collections_Generic_List_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Placeholder for null: the list is accepted and ignored.
            System.Action<System.Collections.Generic.List<UnityEngine.Object>> fn = delegate(System.Collections.Generic.List<UnityEngine.Object> param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The list is the sole argument.
            DelegateFactory.System_Action_System_Collections_Generic_List_UnityEngine_Object_Event target = new DelegateFactory.System_Action_System_Collections_Generic_List_UnityEngine_Object_Event(func);
            System.Action<System.Collections.Generic.List<UnityEngine.Object>> result = new System.Action<System.Collections.Generic.List<UnityEngine.Object>>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The table precedes the list.
            DelegateFactory.System_Action_System_Collections_Generic_List_UnityEngine_Object_Event target = new DelegateFactory.System_Action_System_Collections_Generic_List_UnityEngine_Object_Event(func, self);
            System.Action<System.Collections.Generic.List<UnityEngine.Object>> result = new System.Action<System.Collections.Generic.List<UnityEngine.Object>>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_System_Collections_Generic_List_UnityEngine_Object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Collections.Generic.List<UnityEngine.Object>>), L, pos);
    }

    private void Push_System_Action_System_Collections_Generic_List_UnityEngine_Object(IntPtr L, System.Action<System.Collections.Generic.List<UnityEngine.Object>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;AsyncOperation&gt; that forwards the operation object to Lua.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives an action that does nothing with the operation.
            System.Action<UnityEngine.AsyncOperation> fn = delegate(UnityEngine.AsyncOperation param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The operation is the only argument.
            DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The table, then the operation.
            DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }

    private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an InputField.OnValidateInput. This is one of the value-returning delegates: the Lua
    /// function's first result becomes the returned char.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives a validator that returns '\0' for every input, whatever the
            // text, index or character.
            UnityEngine.UI.InputField.OnValidateInput fn = delegate(System.String param0, System.Int32 param1, System.Char param2)
            {
                return '\0';
            };
            return fn;
        }
        else if (!flag)
        {
            // Plain path: Lua gets (string, int, char) and its result is cast to char.
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: the table is pushed first and the result is converted the same way.
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;string&gt; that forwards its string to Lua.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Placeholder for null: the string is ignored.
            UnityEngine.Events.UnityAction<System.String> fn = delegate(System.String param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The string is the only argument.
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The table, then the string.
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The type test uses the C# alias string. It is the same closed type as
    /// UnityAction&lt;System.String&gt; in the signature below.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless Canvas.WillRenderCanvases. Like the low-memory callback, its plain
    /// path is a bare func.Call().
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function yields an empty handler.
            UnityEngine.Canvas.WillRenderCanvases fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Binds Call, a single func.Call().
            DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Binds CallWithSelf, where the table is the lone argument.
            DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
            UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a CTools.TimerTools.TimerToolsDel that passes one object argument through to Lua.
    /// </summary>
    public CTools.TimerTools.TimerToolsDel CTools_TimerTools_TimerToolsDel(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Placeholder for null: the object argument is discarded.
            CTools.TimerTools.TimerToolsDel fn = delegate(System.Object param0)
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // The object is the only Lua argument.
            DelegateFactory.CTools_TimerTools_TimerToolsDel_Event target = new DelegateFactory.CTools_TimerTools_TimerToolsDel_Event(func);
            CTools.TimerTools.TimerToolsDel result = new CTools.TimerTools.TimerToolsDel(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // The table precedes the object.
            DelegateFactory.CTools_TimerTools_TimerToolsDel_Event target = new DelegateFactory.CTools_TimerTools_TimerToolsDel_Event(func, self);
            CTools.TimerTools.TimerToolsDel result = new CTools.TimerTools.TimerToolsDel(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_CTools_TimerTools_TimerToolsDel(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(CTools.TimerTools.TimerToolsDel), L, pos);
    }

    private void Push_CTools_TimerTools_TimerToolsDel(IntPtr L, CTools.TimerTools.TimerToolsDel o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless CTools.TimerTools.TimerToolsDel2, using the same shape as the other
    /// zero-argument factories.
    /// </summary>
    public CTools.TimerTools.TimerToolsDel2 CTools_TimerTools_TimerToolsDel2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function yields an empty delegate.
            CTools.TimerTools.TimerToolsDel2 fn = delegate()
            {
                return;
            };
            return fn;
        }
        else if (!flag)
        {
            // Plain path reduces to one func.Call().
            DelegateFactory.CTools_TimerTools_TimerToolsDel2_Event target = new DelegateFactory.CTools_TimerTools_TimerToolsDel2_Event(func);
            CTools.TimerTools.TimerToolsDel2 result = new CTools.TimerTools.TimerToolsDel2(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path pushes only the table.
            DelegateFactory.CTools_TimerTools_TimerToolsDel2_Event target = new DelegateFactory.CTools_TimerTools_TimerToolsDel2_Event(func, self);
            CTools.TimerTools.TimerToolsDel2 result = new CTools.TimerTools.TimerToolsDel2(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_CTools_TimerTools_TimerToolsDel2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(CTools.TimerTools.TimerToolsDel2), L, pos);
    }

    private void Push_CTools_TimerTools_TimerToolsDel2(IntPtr L, CTools.TimerTools.TimerToolsDel2 o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OldLoopScrollRect.prefabNameDelegate that maps an int to a string chosen by Lua.
    /// </summary>
    public UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function gives a delegate that returns null for every index.
            UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate fn = delegate(System.Int32 param0)
            {
                return null;
            };
            return fn;
        }
        else if (!flag)
        {
            // Plain path: Lua gets the int and must return a string.
            DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event target = new DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event(func);
            UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate result = new UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self path: Lua gets the table and the int, and the string result is read the same
            // way.
            DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event target = new DelegateFactory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event(func, self);
            UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate result = new UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    private bool Check_UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate), L, pos);
    }

    private void Push_UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate(IntPtr L, UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Adapts a Lua function to the four-float, float-returning EaseFunction signature. The base
    /// constructors store func, and in the two-argument form also self. Call and CallWithSelf read
    /// those inherited fields.
    /// </summary>
    private class DG_Tweening_EaseFunction_Event : LuaDelegate {
        public DG_Tweening_EaseFunction_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_EaseFunction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Calls the Lua function in protected mode with the four floats and returns its first
        /// result as a float.
        /// </summary>
        public float Call(float param0, float param1, float param2, float param3) {
            // BeginPCall opens the call. The pushes after it become the function's arguments in
            // order, and PCall then runs it with them.
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.PCall();
            // CheckNumber yields a double, which the cast narrows to float; a Lua result of 0.25
            // returns 0.25f. The value is taken before EndPCall, which closes the call.
            float __o = (float)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// Same as Call, except that self is pushed before the floats, so Lua receives five
        /// arguments: the table and then the four values.
        /// </summary>
        public float CallWithSelf(float param0, float param1, float param2, float param3) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.PCall();
            float __o = (float)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Wraps a Lua function as a void callback of one int.
    /// </summary>
    private class DG_Tweening_TweenCallback_int_Event : LuaDelegate {
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// No result is read, so PCall is followed directly by EndPCall.
        /// </summary>
        public void Call(int param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// self goes first, so a handler declared as function T:f(i) gets the table as self and the
        /// int as i.
        /// </summary>
        public void CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a RectTransform reference to Lua; nothing is returned.
    /// </summary>
    private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table is pushed before the RectTransform.
        /// </summary>
        public void CallWithSelf(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a Camera reference to Lua; nothing is returned.
    /// </summary>
    private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table is pushed before the Camera.
        /// </summary>
        public void CallWithSelf(UnityEngine.Camera param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Zero-argument wrapper used by the LowMemoryCallback factory.
    /// </summary>
    private class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// With no arguments and no result, the single func.Call() stands in for the BeginPCall,
        /// PCall and EndPCall sequence.
        /// </summary>
        public void Call() {
            func.Call();
        }

        /// <summary>
        /// This method cannot use func.Call() because self must be pushed as the only argument, so
        /// it writes out the full sequence.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes two strings and a bool in the order the delegate declares them.
    /// </summary>
    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, bool param1, string param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table comes first, so Lua's parameter list is (self, string, boolean, string).
        /// </summary>
        public void CallWithSelf(string param0, bool param1, string param2) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a log callback's two strings and LogType to Lua as three arguments.
    /// </summary>
    private class UnityEngine_Application_LogCallback_Event : LuaDelegate {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, UnityEngine.LogType param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Pushes self ahead of the three log values.
        /// </summary>
        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes the float[] buffer to Lua as a single argument and reads nothing back.
    /// </summary>
    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float[] param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the buffer.
        /// </summary>
        public void CallWithSelf(float[] param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes one int to Lua with no result.
    /// </summary>
    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the int.
        /// </summary>
        public void CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the UnityEngine.Object and then the object array as two distinct Lua arguments.
    /// </summary>
    private class System_Action_UnityEngine_Object_objects_Event : LuaDelegate {
        public System_Action_UnityEngine_Object_objects_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Object_objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Object param0, object[] param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, object, array).
        /// </summary>
        public void CallWithSelf(UnityEngine.Object param0, object[] param1) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the List&lt;UnityEngine.Object&gt; as one argument.
    /// </summary>
    private class System_Action_System_Collections_Generic_List_UnityEngine_Object_Event : LuaDelegate {
        public System_Action_System_Collections_Generic_List_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
        public System_Action_System_Collections_Generic_List_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(System.Collections.Generic.List<UnityEngine.Object> param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the list.
        /// </summary>
        public void CallWithSelf(System.Collections.Generic.List<UnityEngine.Object> param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Pushes the AsyncOperation as one argument.
    /// </summary>
    private class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.AsyncOperation param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the operation.
        /// </summary>
        public void CallWithSelf(UnityEngine.AsyncOperation param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to the string, int, char to char validator signature.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public char Call(string param0, int param1, char param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            // The result is read as a number and cast to char, so Lua must return a character
            // code. 65 gives 'A', and 65.9 also gives 'A' because the conversion truncates toward
            // zero.
            char __o = (char)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// Same conversion as Call, with the table pushed ahead of the three validator arguments.
        /// </summary>
        public char CallWithSelf(string param0, int param1, char param2) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            char __o = (char)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Pushes one string and reads nothing back.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_Event : LuaDelegate {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the string.
        /// </summary>
        public void CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Zero-argument wrapper for WillRenderCanvases, with the same layout as the low-memory
    /// wrapper.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// func.Call() runs the function with no arguments in a single step.
        /// </summary>
        public void Call() {
            func.Call();
        }

        /// <summary>
        /// The full sequence is needed here so that self can be pushed as the sole argument.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes one object argument to Lua with no result.
    /// </summary>
    private class CTools_TimerTools_TimerToolsDel_Event : LuaDelegate {
        public CTools_TimerTools_TimerToolsDel_Event(LuaFunction func) : base(func) { }
        public CTools_TimerTools_TimerToolsDel_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(object param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// The table precedes the object.
        /// </summary>
        public void CallWithSelf(object param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Zero-argument wrapper for TimerToolsDel2.
    /// </summary>
    private class CTools_TimerTools_TimerToolsDel2_Event : LuaDelegate {
        public CTools_TimerTools_TimerToolsDel2_Event(LuaFunction func) : base(func) { }
        public CTools_TimerTools_TimerToolsDel2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// A bare func.Call(), as in the other parameterless wrappers.
        /// </summary>
        public void Call() {
            func.Call();
        }

        /// <summary>
        /// Pushes only the table between BeginPCall and PCall.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Maps an int to a string by calling the Lua function and reading back its first result.
    /// </summary>
    private class UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event : LuaDelegate {
        public UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public string Call(int param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // CheckString takes the first result as a string while the call is still open.
            // EndPCall comes only after it.
            string __o = func.CheckString();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// Identical to Call except that self is pushed first.
        /// </summary>
        public string CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            string __o = func.CheckString();
            func.EndPCall();
            return __o;
        }
    }

    /// <summary>
    /// Maps an int to an int through Lua, using the same protocol as the string-returning wrapper
    /// above.
    /// </summary>
    private class UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event : LuaDelegate {
        public UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The number is cast to Int32, which truncates toward zero: 3.9 gives 3 and -3.9 gives
            // -3.
            int __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }

        /// <summary>
        /// Self-first variant; the table is followed by the int, and the result is converted in the
        /// same way.
        /// </summary>
        public int CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            int __o = (Int32)func.CheckNumber();
            func.EndPCall();
            return __o;
        }
    }

}
