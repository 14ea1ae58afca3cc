// Stand-in for DOTween's path component (DG.Tweening.DOTweenPath): moves its transform through the waypoints in straight segments.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Plugins.Options
{
    /// <summary>
    /// OrientType has only None here, while DOTween also offers ToPath, LookAtTransform and
    /// LookAtPosition. The orientation fields below are never read by this stub, so the transform
    /// is never rotated.
    /// </summary>
    public enum OrientType { None }
}

namespace DG.Tweening.Plugins.Core.PathCore
{
    /// <summary>A path of straight segments through its points, walked at an even speed.</summary>
    public class Path
    {
        public Vector3[] wps;

        public Path(Vector3[] wps) { this.wps = wps; }

        /// <summary>The point at progress p (0..1); past 1 the path repeats shifted by its end minus its start.</summary>
        public Vector3 PointAt(float p)
        {
            if (wps.Length == 1) return wps[0];
            int turn = Mathf.FloorToInt(p);
            Vector3 shift = (wps[wps.Length - 1] - wps[0]) * turn;
            float length = 0;
            for (int i = 1; i < wps.Length; i++) length += Vector3.Distance(wps[i - 1], wps[i]);
            float left = (p - turn) * length;
            for (int i = 1; i < wps.Length; i++)
            {
                float d = Vector3.Distance(wps[i - 1], wps[i]);
                if (left <= d && d > 0) return Vector3.Lerp(wps[i - 1], wps[i], left / d) + shift;
                left -= d;
            }
            return wps[wps.Length - 1] + shift;
        }
    }
}

namespace DG.Tweening.Core
{
    public class ABSAnimationComponent : MonoBehaviour
    {
        public Tween tween;
    }
}

namespace DG.Tweening
{
    using DG.Tweening.Plugins.Options;
    using DG.Tweening.Plugins.Core.PathCore;

    public enum PathMode { Ignore }
    /// <summary>
    /// Only Linear exists here, so paths are always straight segments; DOTween also has CatmullRom
    /// and CubicBezier curves.
    /// </summary>
    public enum PathType { Linear }
    public enum AxisConstraint { None }
    public enum DOTweenInspectorMode { Default }
    public enum HandlesType { Free }
    public enum HandlesDrawMode { Orthographic }

    public class DOTweenPath : Core.ABSAnimationComponent
    {
        public float delay;
        public float duration = 1;
        public Ease easeType = Ease.OutQuad;
        public AnimationCurve easeCurve;
        public int loops = 1;
        public string id = "";
        public LoopType loopType;
        public OrientType orientType;
        public Transform lookAtTransform;
        public Vector3 lookAtPosition;
        public float lookAhead = 0.01f;
        public bool autoPlay = true;
        public bool autoKill = true;
        public bool relative;
        public bool isLocal;
        public bool isClosedPath;
        public int pathResolution = 10;
        public PathMode pathMode;
        public AxisConstraint lockRotation;
        public bool assignForwardAndUp;
        public Vector3 forwardDirection = Vector3.forward;
        public Vector3 upDirection = Vector3.up;
        public List<Vector3> wps = new List<Vector3>();
        public List<Vector3> fullWps = new List<Vector3>();
        public Path path;
        public DOTweenInspectorMode inspectorMode;
        public PathType pathType;
        public HandlesType handlesType;
        public bool livePreview = true;
        public HandlesDrawMode handlesDrawMode;
        public float perspectiveHandleSize = 0.5f;
        public bool showIndexes = true;
        public bool showWpLength;
        public Color pathColor = new Color(1, 1, 1, 0.5f);
        public Vector3 lastSrcPosition;
        public bool wpsDropdown;

        void Start()
        {
            if (tween == null) Build();
            if (autoPlay) tween.Play();
        }

        Vector3 Position
        {
            get { return isLocal ? transform.localPosition : transform.position; }
            set { if (isLocal) transform.localPosition = value; else transform.position = value; }
        }

        /// <summary>Makes the tween from the current position through wps (offsets from it when relative), paused.</summary>
        void Build()
        {
            Vector3 start = Position;
            lastSrcPosition = start;
            fullWps = new List<Vector3> { start };
            foreach (Vector3 wp in wps) fullWps.Add(relative ? start + wp : wp);
            if (isClosedPath) fullWps.Add(start);
            path = new Path(fullWps.ToArray());
            Path p = path;
            tween = new Tween(this, duration, t => Position = p.PointAt(t));
            tween.id = id;
            tween.delay = delay;
            tween.loops = loops;
            tween.loopType = loopType;
            tween.easeType = easeType;
            tween.autoKill = autoKill;
        }

        Tween Live()
        {
            if (tween == null) Build();
            return tween.IsActive() ? tween : null;
        }

        public void DOPlay() { Tween t = Live(); if (t != null) t.Play(); }
        public void DOPlayBackwards() { Tween t = Live(); if (t != null) t.PlayBackwards(); }
        public void DOPlayForward() { Tween t = Live(); if (t != null) t.PlayForward(); }
        public void DOPause() { Tween t = Live(); if (t != null) t.Pause(); }
        public void DOTogglePause() { Tween t = Live(); if (t != null) t.TogglePause(); }
        public void DORewind() { Tween t = Live(); if (t != null) t.Rewind(); }
        public void DORestart() { DORestart(false); }

        /// <summary>Starts over; fromHere makes the path start again from where the transform is now.</summary>
        public void DORestart(bool fromHere)
        {
            if (fromHere && tween != null) { tween.Kill(); Build(); }
            Tween t = Live();
            if (t != null) t.Restart();
        }

        public void DOComplete() { Tween t = Live(); if (t != null) t.Complete(); }
        public void DOKill() { if (tween != null) tween.Kill(); }
        public Tween GetTween() { return tween != null && tween.IsActive() ? tween : null; }
        public Vector3[] GetDrawPoints() { if (path == null) Build(); return (Vector3[])path.wps.Clone(); }

        void OnDestroy() { DOKill(); }
    }
}
