/*
 * Keeps one private static slot per delegate type, covering plain System delegates, Unity engine
 * and UI callbacks, DOTween tweening delegates, project timer, web-request and button delegates,
 * and Spine runtime callbacks. Being static, each slot starts as null and is shared by the whole
 * process, not held per instance. Init is the public entry point and only calls Register, so setup
 * goes through Init.
 */
using System;
using System.Collections.Generic;

public partial class DelegateFactory
{
    private static System.Action gen_Event_0;

    private static UnityEngine.Events.UnityAction gen_Event_2;

    /// <summary>
    /// Predicate&lt;int&gt; and Comparison&lt;int&gt; have the shapes that List&lt;int&gt; search
    /// and sort methods take, such as Find and Sort.
    /// </summary>
    private static System.Predicate<int> gen_Predicate_3;

    private static System.Action<int> gen_Event_4;

    private static System.Comparison<int> gen_Comparison_5;

    private static DG.Tweening.TweenCallback gen_Event_6;

    /// <summary>
    /// From here to the RectOffset pair, each DOGetter slot is followed by the DOSetter of the same
    /// value type, the read and write pair DOTween.To uses to drive a value each frame.
    /// </summary>
    private static DG.Tweening.Core.DOGetter<float> gen_DOGetter_7;

    private static DG.Tweening.Core.DOSetter<float> gen_DOSetter_8;

    private static DG.Tweening.Core.DOGetter<double> gen_DOGetter_9;

    private static DG.Tweening.Core.DOSetter<double> gen_DOSetter_10;

    private static DG.Tweening.Core.DOGetter<int> gen_DOGetter_11;

    private static DG.Tweening.Core.DOSetter<int> gen_DOSetter_12;

    private static DG.Tweening.Core.DOGetter<uint> gen_DOGetter_13;

    private static DG.Tweening.Core.DOSetter<uint> gen_DOSetter_14;

    private static DG.Tweening.Core.DOGetter<long> gen_DOGetter_15;

    private static DG.Tweening.Core.DOSetter<long> gen_DOSetter_16;

    private static DG.Tweening.Core.DOGetter<ulong> gen_DOGetter_17;

    private static DG.Tweening.Core.DOSetter<ulong> gen_DOSetter_18;

    private static DG.Tweening.Core.DOGetter<string> gen_DOGetter_19;

    private static DG.Tweening.Core.DOSetter<string> gen_DOSetter_20;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Vector2> gen_DOGetter_21;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Vector2> gen_DOSetter_22;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> gen_DOGetter_23;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> gen_DOSetter_24;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Vector4> gen_DOGetter_25;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Vector4> gen_DOSetter_26;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> gen_DOGetter_27;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> gen_DOSetter_28;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Color> gen_DOGetter_29;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Color> gen_DOSetter_30;

    private static DG.Tweening.Core.DOGetter<UnityEngine.Rect> gen_DOGetter_31;

    private static DG.Tweening.Core.DOSetter<UnityEngine.Rect> gen_DOSetter_32;

    private static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> gen_DOGetter_33;

    private static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> gen_DOSetter_34;

    /// <summary>
    /// EaseFunction is the DOTween signature for a custom easing curve, used in place of a built-in
    /// Ease value.
    /// </summary>
    private static DG.Tweening.EaseFunction gen_EaseFunction_35;

    /// <summary>
    /// Unlike the parameterless TweenCallback slot above, this variant passes one int argument.
    /// </summary>
    private static DG.Tweening.TweenCallback<int> gen_Event_36;

    private static UnityEngine.RectTransform.ReapplyDrivenProperties gen_Event_37;

    private static UnityEngine.Camera.CameraCallback gen_Event_38;

    private static UnityEngine.Application.LowMemoryCallback gen_Event_39;

    private static UnityEngine.Application.AdvertisingIdentifierCallback gen_Event_40;

    private static UnityEngine.Application.LogCallback gen_Event_41;

    /// <summary>
    /// The PCM reader and set-position callbacks are the pair AudioClip.Create accepts for
    /// procedural or streamed audio data.
    /// </summary>
    private static UnityEngine.AudioClip.PCMReaderCallback gen_Event_42;

    private static UnityEngine.AudioClip.PCMSetPositionCallback gen_Event_43;

    /// <summary>
    /// Takes a Unity object together with a loose object array of arguments.
    /// </summary>
    private static Action<UnityEngine.Object, object[]> gen_Action_44;

    private static Action<List<UnityEngine.Object>> gen_Action_45;

    private static Action<UnityEngine.AsyncOperation> gen_Action_46;

    private static UnityEngine.UI.InputField.OnValidateInput gen_OnValidateInput_47;

    private static UnityEngine.Events.UnityAction<string> gen_Event_48;

    /// <summary>
    /// Canvas.willRenderCanvases raises this type just before Unity lays out and renders canvases.
    /// </summary>
    private static UnityEngine.Canvas.WillRenderCanvases gen_Event_49;
    private static CTools.TimerTools.TimerToolsDel gen_Event_50;
    private static CTools.TimerTools.TimerToolsDel2 gen_Event_51;

    private static UnityEngine.UI.OldLoopScrollRect.prefabNameDelegate gen_OldLoopScrollRect_PrefabName_52;

    private static UnityEngine.UI.OldLoopScrollRect.prefabCountDelegate gen_OldLoopScrollRect_PrefabCount_53;

    private static WWWRequest.WWWRequestDel gen_Event_54;

    private static WWWRequest.WebRequestDel gen_Event_55;

    /// <summary>
    /// String counterparts of the int Predicate and Comparison slots, matching List&lt;string&gt;
    /// search and sort calls, with Action&lt;string&gt; between them for per-item callbacks.
    /// </summary>
    private static Predicate<string> gen_Predicate_56;

    private static Action<string> gen_Action_57;

    private static Comparison<string> gen_Comparison_58;

    private static ButtonHandler.VoidDelegate gen_Event_59;

	/// <summary>
	/// Spine runtime delegates start here, spanning bone updates, renderer and mesh-generation
	/// hooks, render instructions, and animation track entries and their events.
	/// </summary>
	private static Spine.Unity.UpdateBonesDelegate gen_Event_60;

	private static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate gen_Event_61;

	private static Spine.Unity.MeshGeneratorDelegate gen_MeshGenerator_62;

	private static Spine.Unity.SkeletonRenderer.InstructionDelegate gen_Event_63;

	private static Spine.AnimationState.TrackEntryDelegate gen_Event_64;

	private static Spine.AnimationState.TrackEntryEventDelegate gen_Event_65;

	public static void Init()
    {
        // Init adds no work of its own, so anything set up for the factory happens inside
        // Register.
        Register();
    }
}
