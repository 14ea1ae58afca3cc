// Stand-in for DOTween's core (DG.Tweening): tweens stepped by the engine's frames, with delay, loops, ease and kill.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Only four eases here, while DOTween's Ease has many more. Curve easing is not done, so
    /// DOTweenPath's easeCurve has no effect.
    /// </summary>
    public enum Ease { Linear, InQuad, OutQuad, InOutQuad }

    public enum LoopType { Restart, Yoyo, Incremental }

    /// <summary>
    /// A tween: apply(p) is handed the eased progress, 0 at the start and 1 at the end of one loop;
    /// an Incremental loop n hands n + progress, a Yoyo loop runs it back.
    /// </summary>
    public partial class Tween : Core.ABSSequentiable
    {
        public object target;
        public object id;
        public float duration;
        public float delay;
        public int loops = 1;
        public LoopType loopType;
        public Ease easeType = Ease.OutQuad;
        public bool autoKill = true;
        protected Action<float> apply;
        float elapsed;
        float delayLeft;
        bool playing;
        bool backwards;
        bool started;
        bool killed;

        public Tween(object target, float duration, Action<float> apply)
        {
            this.target = target;
            this.duration = duration;
            this.apply = apply;
            DOTween.Add(this);
        }

        public bool IsActive() { return !killed; }
        float Total { get { return loops < 0 ? float.MaxValue : duration * Math.Max(loops, 1); } }

        public void Play()
        {
            if (killed) return;
            if (!started) { started = true; delayLeft = delay; }
            playing = true;
        }
        public void Pause() { playing = false; }
        public void TogglePause() { if (playing) Pause(); else Play(); }
        public void PlayForward() { backwards = false; Play(); }
        public void PlayBackwards() { backwards = true; Play(); }
        public void Rewind() { if (killed) return; elapsed = 0; started = false; playing = false; backwards = false; Goto(); }
        public void Restart() { Restart(true); }
        public void Restart(bool includeDelay)
        {
            if (killed) return;
            elapsed = 0; delayLeft = includeDelay ? delay : 0; started = true; backwards = false; playing = true;
            Goto();
        }
        public void Complete()
        {
            if (killed || loops < 0) return;
            elapsed = Total; playing = false;
            Goto();
            if (autoKill) Kill();
        }
        public void Kill() { killed = true; playing = false; DOTween.Remove(this); }

        internal void Step(float dt)
        {
            UnityEngine.Object o = target as UnityEngine.Object;
            if (!ReferenceEquals(o, null) && o == null) { Kill(); return; }
            if (!playing || killed) return;
            if (!backwards && delayLeft > 0)
            {
                delayLeft -= dt;
                if (delayLeft > 0) return;
                dt = -delayLeft; delayLeft = 0;
            }
            elapsed += backwards ? -dt : dt;
            if (elapsed <= 0) { elapsed = 0; playing = false; }
            else if (elapsed >= Total) { Complete(); return; }
            Goto();
        }

        void Goto()
        {
            int loop = duration > 0 ? (int)(elapsed / duration) : Math.Max(loops, 1);
            float t = duration > 0 ? elapsed / duration - loop : 1f;
            if (loop > 0 && t <= 0 && elapsed >= Total) { loop--; t = 1f; }
            float p = Evaluate(easeType, t);
            if (loopType == LoopType.Yoyo && loop % 2 == 1) p = 1f - p;
            else if (loopType == LoopType.Incremental) p += loop;
            apply(p);
        }

        public static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
                case Ease.Linear: return t;
                default: return 1 - (1 - t) * (1 - t);
            }
        }
    }

    /// <summary>The tween manager: every live tween, stepped each frame by a hidden scene object.</summary>
    public static partial class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static Core.DOTweenComponent runner;

        internal static void Add(Tween t)
        {
            if (runner == null)
            {
                GameObject go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<Core.DOTweenComponent>();
            }
            tweens.Add(t);
        }

        internal static void Remove(Tween t) { tweens.Remove(t); }

        internal static void Update(float dt)
        {
            foreach (Tween t in tweens.ToArray()) t.Step(dt);
        }
    }
}

namespace DG.Tweening.Core
{
    public class DOTweenComponent : MonoBehaviour
    {
        /// <summary>
        /// Steps every tween with scaled Time.deltaTime in Update only. DOTween can also run tweens
        /// in LateUpdate or FixedUpdate, unscaled or manually, and has a global timeScale; none of
        /// these exist here.
        /// </summary>
        void Update() { DOTween.Update(Time.deltaTime); }
    }
}
