/*
 * Builds the tables that connect 65 delegate types to methods on factory, so each type can be
 * created, checked and pushed through its own handler. Register empties dict, then lists the same
 * types in four parallel groups, in the same order each time. The first group adds a
 * DelegateCreate to dict, keyed by the runtime Type. The second and third groups call
 * DelegateTraits<T>.Init and TypeTraits<T>.Init, and the fourth assigns StackTraits<T>.Push, all
 * selected by the generic argument. Each handler's name is the delegate type's full name with dots
 * and brackets turned into underscores, with Check_ or Push_ in front in the last two groups.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;
using CTools;
using Spine.Unity;
using Spine;

public partial class DelegateFactory {
	/// <summary>
	/// Register builds every mapping from types fixed at compile time by typeof and generic
	/// arguments, so this method cannot add a delegate type at run time. Adding or removing a type
	/// means changing one matching line in each of the four groups. A type written slightly
	/// differently in one group gives a different closed type there. For example, Action&lt;int&gt;
	/// appears as typeof(System.Action&lt;int&gt;) in dict and as the type argument of
	/// DelegateTraits, TypeTraits and StackTraits further down.
	/// </summary>
	public static void Register(){
		// The table is emptied before any Add, so a second call rebuilds the same 65 entries
		// instead of adding to the old ones. If dict is a Dictionary, Add throws ArgumentException
		// on a key already present, so each type may appear only once in this group. While the
		// adds below run, a reader of dict would see only part of the table.
		dict.Clear();
		// Each value is a DelegateCreate made from a factory method group. Creating it binds the
		// method together with whatever object factory refers to at this moment, so reassigning
		// factory afterwards leaves these entries unchanged until Register runs again.
		dict.Add(typeof(System.Action),new DelegateCreate(factory.System_Action));
		// UnityAction and System.Action both take no arguments and return nothing, but they are
		// distinct delegate types and neither converts to the other, so each needs its own key and
		// its own creator.
		dict.Add(typeof(UnityEngine.Events.UnityAction),new DelegateCreate(factory.UnityEngine_Events_UnityAction));
		// Generic delegates are keyed by their closed type. typeof(System.Predicate<int>) and
		// typeof(System.Predicate<string>), further down, are different Type objects, so they are
		// separate entries with separate members, System_Predicate_int and
		// System_Predicate_string.
		dict.Add(typeof(System.Predicate<int>),new DelegateCreate(factory.System_Predicate_int));
		dict.Add(typeof(System.Action<int>),new DelegateCreate(factory.System_Action_int));
		// Predicate<int>, Action<int> and Comparison<int> share the int parameter type but differ
		// in shape. The first takes one int and returns bool, the second takes one int and returns
		// nothing, and the third takes two ints and returns int. That is why each has its own
		// creator.
		dict.Add(typeof(System.Comparison<int>),new DelegateCreate(factory.System_Comparison_int));
		// The non-generic TweenCallback is a separate key from TweenCallback<int>, which is
		// registered after EaseFunction with its own member DG_Tweening_TweenCallback_int.
		dict.Add(typeof(DG.Tweening.TweenCallback),new DelegateCreate(factory.DG_Tweening_TweenCallback));
		// From here through the RectOffset setter, DOGetter and DOSetter come in pairs, one pair
		// per value type: float, double, int, uint, long, ulong, string, Vector2, Vector3,
		// Vector4, Quaternion, Color, Rect and RectOffset, 14 pairs in all. DOTween tweens read
		// through a getter and write through a setter of the same value type, so the two halves of
		// a pair belong together.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<float>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<float>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<double>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<double>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		// There is no conversion between closed generic delegates of different integer widths. A
		// DOGetter<int> creator never serves DOGetter<uint>, DOGetter<long> or DOGetter<ulong>,
		// which is why each width gets its own pair.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<int>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<int>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<uint>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<uint>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<long>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<long>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<ulong>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<ulong>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		// The string pair tweens a reference type. Apart from that it is keyed exactly like the
		// numeric pairs, by its closed DOGetter and DOSetter types.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<string>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<string>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		// Vector2 is written without a namespace and resolves through the UnityEngine using
		// directive. The factory member name spells it as UnityEngine_Vector2, but the Type key is
		// the same either way.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector2>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector2>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector3>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector3>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Vector4>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Vector4>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		// Quaternion and Color follow the same pattern as the vectors. Their member names carry
		// the UnityEngine_ prefix while the type arguments are unqualified.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Quaternion>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Quaternion>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Color>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Color>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<Rect>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<Rect>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		// The RectOffset getter and setter close the run of paired tween accessors. Every pair
		// above has one getter line directly followed by its setter line.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<RectOffset>),new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<RectOffset>),new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// EaseFunction is not generic, so one entry covers it.
		dict.Add(typeof(DG.Tweening.EaseFunction),new DelegateCreate(factory.DG_Tweening_EaseFunction));
		// TweenCallback<int> is keyed separately from the plain TweenCallback registered earlier,
		// because the two closed types are distinct even though they share a name.
		dict.Add(typeof(DG.Tweening.TweenCallback<int>),new DelegateCreate(factory.DG_Tweening_TweenCallback_int));
		// The Unity delegates from here through PCMSetPositionCallback are nested inside Unity
		// classes. The key is the nested type, such as RectTransform.ReapplyDrivenProperties, and
		// the member name joins the namespace, the outer class and the delegate with underscores.
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties),new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		dict.Add(typeof(UnityEngine.Camera.CameraCallback),new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback),new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		// AdvertisingIdentifierCallback and LogCallback are both nested in Application, like
		// LowMemoryCallback above. They are three separate nested types with three separate
		// creators.
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback),new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback),new DelegateCreate(factory.UnityEngine_Application_LogCallback));
		// The two AudioClip callbacks are separate nested types, each with its own creator.
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback),new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback),new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		// Inside the type argument, Object must be written as UnityEngine.Object. With both the
		// System and UnityEngine using directives in effect, a bare Object would be ambiguous. The
		// object[] argument appears as "objects" in the member name.
		dict.Add(typeof(System.Action<UnityEngine.Object, object[]>),new DelegateCreate(factory.System_Action_UnityEngine_Object_objects));
		// Here the whole closed List<UnityEngine.Object> is the type argument. It is a different
		// key from Action<UnityEngine.Object, object[]> above even though both involve
		// UnityEngine.Object.
		dict.Add(typeof(System.Action<System.Collections.Generic.List<UnityEngine.Object>>),new DelegateCreate(factory.System_Action_System_Collections_Generic_List_UnityEngine_Object));
		// Action<UnityEngine.AsyncOperation> is keyed separately from the other single-argument
		// Actions, because each closed Action type has its own Type.
		dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>),new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
		// InputField.OnValidateInput is reached through its full UnityEngine.UI path, and the
		// member name repeats each segment of that path.
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput),new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		// UnityAction<string> and System.Action<string>, a few entries down, have the same
		// signature but are distinct types, so both get entries.
		dict.Add(typeof(UnityEngine.Events.UnityAction<string>),new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
		// Canvas.WillRenderCanvases is another nested Unity delegate keyed by its nested type.
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases),new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		// TimerToolsDel and TimerToolsDel2 are two different delegate types nested in
		// CTools.TimerTools, and each gets its own creator.
		dict.Add(typeof(CTools.TimerTools.TimerToolsDel),new DelegateCreate(factory.CTools_TimerTools_TimerToolsDel));
		dict.Add(typeof(CTools.TimerTools.TimerToolsDel2),new DelegateCreate(factory.CTools_TimerTools_TimerToolsDel2));
		// OldLoopScrollRect is written with the UnityEngine.UI namespace. Its two nested
		// delegates, prefabNameDelegate and prefabCountDelegate, are separate keys.
		dict.Add(typeof(UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate),new DelegateCreate(factory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate));
		dict.Add(typeof(UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate),new DelegateCreate(factory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate));
		// WWWRequest is written without a namespace, so the member names begin directly with
		// WWWRequest_.
		dict.Add(typeof(WWWRequest.WWWRequestDel),new DelegateCreate(factory.WWWRequest_WWWRequestDel));
		dict.Add(typeof(WWWRequest.WebRequestDel),new DelegateCreate(factory.WWWRequest_WebRequestDel));
		// The string trio of Predicate, Action and Comparison mirrors the int trio near the top,
		// with one entry per closed type.
		dict.Add(typeof(System.Predicate<string>),new DelegateCreate(factory.System_Predicate_string));
		dict.Add(typeof(System.Action<string>),new DelegateCreate(factory.System_Action_string));
		dict.Add(typeof(System.Comparison<string>),new DelegateCreate(factory.System_Comparison_string));
		// ButtonHandler.VoidDelegate is written without a namespace, like WWWRequest, so its
		// member name starts at the class name.
		dict.Add(typeof(ButtonHandler.VoidDelegate),new DelegateCreate(factory.ButtonHandler_VoidDelegate));
		// UpdateBonesDelegate and MeshGeneratorDelegate sit directly in Spine.Unity.
		// SkeletonRendererDelegate and InstructionDelegate are nested in SkeletonRenderer, and the
		// member names follow those paths exactly.
		dict.Add(typeof(Spine.Unity.UpdateBonesDelegate),new DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate),new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate),new DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate),new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
		// The two AnimationState delegates are the last dict entries. After the next line, dict
		// holds 65 entries, one per type.
		dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate),new DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
		dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate),new DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
		// The second group hands the same 65 creator methods used for dict to
		// DelegateTraits<T>.Init. Each call names a closed generic type, so it goes to that type's
		// own DelegateTraits instantiation rather than to a shared table keyed by Type.
		LuaInterface.DelegateTraits<System.Action>.Init(factory.System_Action);
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
		// DelegateTraits<Predicate<int>> and DelegateTraits<Predicate<string>> are separate
		// instantiations, just as their dict keys are separate.
		LuaInterface.DelegateTraits<System.Predicate<int>>.Init(factory.System_Predicate_int);
		LuaInterface.DelegateTraits<System.Action<int>>.Init(factory.System_Action_int);
		LuaInterface.DelegateTraits<System.Comparison<int>>.Init(factory.System_Comparison_int);
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
		// The getter and setter pairs appear here in the same order as in dict, each matched with
		// the same creator member.
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.DG_Tweening_Core_DOGetter_float);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.DG_Tweening_Core_DOSetter_float);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.DG_Tweening_Core_DOGetter_int);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.DG_Tweening_Core_DOSetter_int);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.DG_Tweening_Core_DOGetter_long);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.DG_Tweening_Core_DOSetter_long);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.DG_Tweening_Core_DOGetter_string);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.DG_Tweening_Core_DOSetter_string);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		// EaseFunction and TweenCallback<int> keep the same position in this group as in dict.
		LuaInterface.DelegateTraits<DG.Tweening.EaseFunction>.Init(factory.DG_Tweening_EaseFunction);
		LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<int>>.Init(factory.DG_Tweening_TweenCallback_int);
		// Each nested Unity delegate is passed to DelegateTraits under the same nested type used
		// as its dict key.
		LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
		// The type argument must match the dict key exactly. Writing Object instead of
		// UnityEngine.Object here would not compile, for the same ambiguity noted in dict.
		LuaInterface.DelegateTraits<System.Action<UnityEngine.Object, object[]>>.Init(factory.System_Action_UnityEngine_Object_objects);
		LuaInterface.DelegateTraits<System.Action<System.Collections.Generic.List<UnityEngine.Object>>>.Init(factory.System_Action_System_Collections_Generic_List_UnityEngine_Object);
		LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
		LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
		LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.UnityEngine_Events_UnityAction_string);
		LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
		// The CTools, OldLoopScrollRect, WWWRequest and ButtonHandler delegates reuse the creator
		// members from dict unchanged.
		LuaInterface.DelegateTraits<CTools.TimerTools.TimerToolsDel>.Init(factory.CTools_TimerTools_TimerToolsDel);
		LuaInterface.DelegateTraits<CTools.TimerTools.TimerToolsDel2>.Init(factory.CTools_TimerTools_TimerToolsDel2);
		LuaInterface.DelegateTraits<UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate>.Init(factory.UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate);
		LuaInterface.DelegateTraits<UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate>.Init(factory.UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate);
		LuaInterface.DelegateTraits<WWWRequest.WWWRequestDel>.Init(factory.WWWRequest_WWWRequestDel);
		LuaInterface.DelegateTraits<WWWRequest.WebRequestDel>.Init(factory.WWWRequest_WebRequestDel);
		LuaInterface.DelegateTraits<System.Predicate<string>>.Init(factory.System_Predicate_string);
		LuaInterface.DelegateTraits<System.Action<string>>.Init(factory.System_Action_string);
		LuaInterface.DelegateTraits<System.Comparison<string>>.Init(factory.System_Comparison_string);
		LuaInterface.DelegateTraits<ButtonHandler.VoidDelegate>.Init(factory.ButtonHandler_VoidDelegate);
		LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
		LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate);
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Spine_AnimationState_TrackEntryDelegate);
		// This is the last DelegateTraits call. Its creator is the same member as the final dict
		// value.
		LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Spine_AnimationState_TrackEntryEventDelegate);
		// The third group calls TypeTraits<T>.Init for the same types in the same order. It passes
		// the Check_-prefixed members, which are a separate set of factory methods from the
		// creators above.
		LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
		LuaInterface.TypeTraits<System.Predicate<int>>.Init(factory.Check_System_Predicate_int);
		LuaInterface.TypeTraits<System.Action<int>>.Init(factory.Check_System_Action_int);
		LuaInterface.TypeTraits<System.Comparison<int>>.Init(factory.Check_System_Comparison_int);
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
		// The Check_ members for tween accessors follow the same getter-then-setter pairing as the
		// earlier groups.
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<float>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<float>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<int>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<int>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<uint>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<long>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<long>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<ulong>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<string>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<string>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		LuaInterface.TypeTraits<DG.Tweening.EaseFunction>.Init(factory.Check_DG_Tweening_EaseFunction);
		LuaInterface.TypeTraits<DG.Tweening.TweenCallback<int>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
		// The nested Unity delegates get Check_ members named like their creators, with the prefix
		// added in front.
		LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
		LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
		LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
		LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
		// The Check_ member for Action<UnityEngine.Object, object[]> keeps the "objects" suffix,
		// so this name lines up with the creator name in dict.
		LuaInterface.TypeTraits<System.Action<UnityEngine.Object, object[]>>.Init(factory.Check_System_Action_UnityEngine_Object_objects);
		LuaInterface.TypeTraits<System.Action<System.Collections.Generic.List<UnityEngine.Object>>>.Init(factory.Check_System_Action_System_Collections_Generic_List_UnityEngine_Object);
		LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
		LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
		LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<string>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
		LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
		LuaInterface.TypeTraits<CTools.TimerTools.TimerToolsDel>.Init(factory.Check_CTools_TimerTools_TimerToolsDel);
		LuaInterface.TypeTraits<CTools.TimerTools.TimerToolsDel2>.Init(factory.Check_CTools_TimerTools_TimerToolsDel2);
		LuaInterface.TypeTraits<UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate>.Init(factory.Check_UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate);
		LuaInterface.TypeTraits<UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate>.Init(factory.Check_UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate);
		LuaInterface.TypeTraits<WWWRequest.WWWRequestDel>.Init(factory.Check_WWWRequest_WWWRequestDel);
		LuaInterface.TypeTraits<WWWRequest.WebRequestDel>.Init(factory.Check_WWWRequest_WebRequestDel);
		LuaInterface.TypeTraits<System.Predicate<string>>.Init(factory.Check_System_Predicate_string);
		LuaInterface.TypeTraits<System.Action<string>>.Init(factory.Check_System_Action_string);
		LuaInterface.TypeTraits<System.Comparison<string>>.Init(factory.Check_System_Comparison_string);
		// ButtonHandler and the Spine delegates close the list in the same order in every group.
		LuaInterface.TypeTraits<ButtonHandler.VoidDelegate>.Init(factory.Check_ButtonHandler_VoidDelegate);
		LuaInterface.TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		LuaInterface.TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
		LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
		// This is the last TypeTraits call. After it, every type in dict also has a Check_ member
		// registered.
		LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
		// The fourth group assigns Push_-prefixed members to StackTraits<T>.Push instead of
		// calling Init. An assignment replaces whatever Push held for that T, so a later
		// assignment for the same T, whether made here or made elsewhere after Register, overrides
		// this one.
		LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
		LuaInterface.StackTraits<System.Predicate<int>>.Push = factory.Push_System_Predicate_int;
		LuaInterface.StackTraits<System.Action<int>>.Push = factory.Push_System_Action_int;
		LuaInterface.StackTraits<System.Comparison<int>>.Push = factory.Push_System_Comparison_int;
		LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
		// The Push_ members for the 14 tween accessor pairs are assigned in the same
		// getter-then-setter order as the earlier groups.
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<float>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<float>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<int>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<int>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<uint>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<long>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<long>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<ulong>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<string>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<string>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
		LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
		LuaInterface.StackTraits<DG.Tweening.EaseFunction>.Push = factory.Push_DG_Tweening_EaseFunction;
		// TweenCallback<int> gets its own Push member, separate from the plain TweenCallback one.
		LuaInterface.StackTraits<DG.Tweening.TweenCallback<int>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
		LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
		LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
		LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
		LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
		LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
		LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
		// The qualified UnityEngine.Object type argument again matches the dict key.
		LuaInterface.StackTraits<System.Action<UnityEngine.Object, object[]>>.Push = factory.Push_System_Action_UnityEngine_Object_objects;
		LuaInterface.StackTraits<System.Action<System.Collections.Generic.List<UnityEngine.Object>>>.Push = factory.Push_System_Action_System_Collections_Generic_List_UnityEngine_Object;
		LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
		LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
		LuaInterface.StackTraits<UnityEngine.Events.UnityAction<string>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
		LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
		// The CTools, OldLoopScrollRect and WWWRequest delegates take Push_ members named after
		// their full paths.
		LuaInterface.StackTraits<CTools.TimerTools.TimerToolsDel>.Push = factory.Push_CTools_TimerTools_TimerToolsDel;
		LuaInterface.StackTraits<CTools.TimerTools.TimerToolsDel2>.Push = factory.Push_CTools_TimerTools_TimerToolsDel2;
		LuaInterface.StackTraits<UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate>.Push = factory.Push_UnityEngine_UI_OldLoopScrollRect_prefabNameDelegate;
		LuaInterface.StackTraits<UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate>.Push = factory.Push_UnityEngine_UI_OldLoopScrollRect_prefabCountDelegate;
		LuaInterface.StackTraits<WWWRequest.WWWRequestDel>.Push = factory.Push_WWWRequest_WWWRequestDel;
		LuaInterface.StackTraits<WWWRequest.WebRequestDel>.Push = factory.Push_WWWRequest_WebRequestDel;
		LuaInterface.StackTraits<System.Predicate<string>>.Push = factory.Push_System_Predicate_string;
		LuaInterface.StackTraits<System.Action<string>>.Push = factory.Push_System_Action_string;
		LuaInterface.StackTraits<System.Comparison<string>>.Push = factory.Push_System_Comparison_string;
		LuaInterface.StackTraits<ButtonHandler.VoidDelegate>.Push = factory.Push_ButtonHandler_VoidDelegate;
		LuaInterface.StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
		LuaInterface.StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
		LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
		// This is the final assignment. After it, each of the 65 types has a dict entry, a
		// DelegateTraits creator, a TypeTraits check and a StackTraits Push member.
		LuaInterface.StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
	}
}
