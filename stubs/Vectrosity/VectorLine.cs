// Stand-in for Vectrosity's VectorLine: keeps a line's points, colours, widths and settings and gives them back; nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Vectrosity
{
    /// <summary>
    /// Only Both exists in this stub, unlike Vectrosity, whose EndCap also has Front, Back, Mirror
    /// and None.
    /// </summary>
    public enum EndCap { Both }

    /// <summary>
    /// Empty and not derived from VectorLine in this stub, unlike Vectrosity, where VectorPoints is
    /// a VectorLine that draws points.
    /// </summary>
    public class VectorPoints
    {
    }

    /// <summary>Keeps the lines drawn automatically, and stops each one whose time is up.</summary>
    public class LineManager : MonoBehaviour
    {
        internal readonly Dictionary<VectorLine, float> lines = new Dictionary<VectorLine, float>();

        /// <summary>
        /// Only removes lines whose stop time has passed, and it draws nothing, unlike Vectrosity's
        /// LineManager, which also redraws every listed line each frame.
        /// </summary>
        void Update()
        {
            foreach (KeyValuePair<VectorLine, float> l in new List<KeyValuePair<VectorLine, float>>(lines))
            {
                if (l.Value > 0 && Time.time >= l.Value) l.Key.StopDrawing3DAuto();
            }
        }
    }

    public class VectorLine
    {
        static Canvas vectorCanvas;
        static readonly Dictionary<int, Canvas> canvases3D = new Dictionary<int, Canvas>();
        static Camera canvasCamera;
        static Camera cam3D;
        static Vector3 lastCamPosition;
        static LineManager manager;
        static readonly Dictionary<string, EndCap> endCaps = new Dictionary<string, EndCap>();

        readonly GameObject go;
        readonly LineType lineType;
        readonly List<Vector2> pts2;
        readonly List<Vector3> pts3;
        readonly List<Color> colors = new List<Color>();
        readonly List<float> widths = new List<float>();
        Color lineColor = Color.white;
        float width;

        public Canvas canvas3D;
        public float maxWeldDistance;
        public Material material;
        public float capLength;
        public bool smoothWidth;
        public bool smoothColor;
        public Joins joins;
        public int drawStart;
        public int drawEnd;
        public int endPointsUpdate;
        public string endCap;
        public bool continuousTexture;
        public Transform drawTransform;
        public bool useViewportCoords;
        public float textureScale;
        public float textureOffset;
        public Matrix4x4 matrix = Matrix4x4.identity;
        public int drawDepth;
        public bool collider;
        public bool trigger;
        public PhysicsMaterial2D physicsMaterial;

        VectorLine(string name, List<Vector2> p2, List<Vector3> p3, Material texture, float width, LineType lineType, Joins joins)
        {
            go = new GameObject(name);
            go.AddComponent<RectTransform>();
            pts2 = p2;
            pts3 = p3;
            material = texture;
            this.lineType = lineType;
            this.joins = joins;
            lineWidth = width;
            drawEnd = Math.Max(PointCount - 1, 0);
        }

        public VectorLine(string name, List<Vector2> points, Material texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, points, null, texture, width, lineType, joins) { }
        public VectorLine(string name, Vector2[] points, Material texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, new List<Vector2>(points), null, texture, width, lineType, joins) { }
        public VectorLine(string name, List<Vector3> points, Material texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, null, points, texture, width, lineType, joins) { }
        public VectorLine(string name, Vector3[] points, Material texture, float width, LineType lineType = LineType.Discrete, Joins joins = Joins.None)
            : this(name, null, new List<Vector3>(points), texture, width, lineType, joins) { }

        int PointCount { get { return pts2 != null ? pts2.Count : pts3.Count; } }
        List<Vector3> Points3
        {
            get { if (pts3 != null) return pts3; List<Vector3> l = new List<Vector3>(); foreach (Vector2 p in pts2) l.Add(p); return l; }
        }

        public RectTransform rectTransform { get { return go.GetComponent<RectTransform>(); } }
        public List<Vector2> points2 { get { return pts2; } }
        public List<Vector3> points3 { get { return pts3; } }
        public string name { get { return go.name; } set { go.name = value; } }
        public bool active { get { return go.activeSelf; } set { go.SetActive(value); } }
        public bool continuous { get { return lineType == LineType.Continuous; } }
        public bool isAutoDrawing { get { return manager != null && manager.lines.ContainsKey(this); } }
        public Color color { get { return lineColor; } set { lineColor = value; SetColor(value); } }
        public float lineWidth { get { return width; } set { width = value; SetWidth(value); } }

        public int GetSegmentNumber() { return continuous ? Math.Max(PointCount - 1, 0) : PointCount / 2; }

        public void Resize(int newCount)
        {
            if (pts2 != null) Fit(pts2, newCount, Vector2.zero); else Fit(pts3, newCount, Vector3.zero);
            drawEnd = Math.Max(newCount - 1, 0);
        }

        static void Fit<T>(List<T> list, int count, T fill)
        {
            if (list.Count > count) list.RemoveRange(count, list.Count - count);
            while (list.Count < count) list.Add(fill);
        }

        /// <summary>Sets items start..end (one per segment) of list to value.</summary>
        void SetRange<T>(List<T> list, T value, int start, int end, T fill)
        {
            Fit(list, GetSegmentNumber(), fill);
            for (int i = Math.Max(start, 0); i <= end && i < list.Count; i++) list[i] = value;
        }

        /// <summary>
        /// AddNormals and AddTangents do nothing here, unlike Vectrosity, which adds normals and
        /// tangents to the line's mesh for lit materials.
        /// </summary>
        public void AddNormals() { }
        public void AddTangents() { }
        public void SetColor(Color c) { SetColor(c, 0, int.MaxValue); }
        public void SetColor(Color c, int index) { SetColor(c, index, index); }
        public void SetColor(Color c, int startIndex, int endIndex) { SetRange(colors, c, startIndex, endIndex, lineColor); }
        public void SetColors(List<Color> lineColors) { for (int i = 0; i < lineColors.Count; i++) SetColor(lineColors[i], i); }
        public void SetColors(Color[] lineColors) { SetColors(new List<Color>(lineColors)); }
        public Color GetColor(int index) { Fit(colors, GetSegmentNumber(), lineColor); return colors[index]; }
        public void SetWidth(float w) { SetWidth(w, 0, int.MaxValue); }
        public void SetWidth(float w, int index) { SetWidth(w, index, index); }
        public void SetWidth(float w, int startIndex, int endIndex) { SetRange(widths, w, startIndex, endIndex, width); }
        public void SetWidths(List<float> lineWidths) { for (int i = 0; i < lineWidths.Count; i++) SetWidth(lineWidths[i], i); }
        public void SetWidths(float[] lineWidths) { SetWidths(new List<float>(lineWidths)); }
        public void SetWidths(List<int> lineWidths) { for (int i = 0; i < lineWidths.Count; i++) SetWidth(lineWidths[i], i); }
        public void SetWidths(int[] lineWidths) { SetWidths(new List<int>(lineWidths)); }
        public float GetWidth(int index) { Fit(widths, GetSegmentNumber(), width); return widths[index]; }

        /// <summary>
        /// Draw and Draw3D do nothing in this stub, unlike Vectrosity, where they build or update
        /// the line's mesh.
        /// </summary>
        public void Draw() { }
        public void Draw3D() { }
        public void Draw3DAuto() { Draw3DAuto(0); }
        public void Draw3DAuto(float time) { lineManager.lines[this] = time > 0 ? Time.time + time : 0; }
        public void StopDrawing3DAuto() { if (manager != null) manager.lines.Remove(this); }

        /// <summary>
        /// This MakeRect and every Make method after it, down to MakeCube, leave the points
        /// untouched. In Vectrosity they write the shape's points into the line.
        /// </summary>
        public void MakeRect(Rect rect) { }
        public void MakeRect(Rect rect, int index) { }
        public void MakeRect(Vector3 topLeft, Vector3 bottomRight) { }
        public void MakeRect(Vector3 topLeft, Vector3 bottomRight, int index) { }
        public void MakeCircle(Vector3 origin, float radius) { }
        public void MakeCircle(Vector3 origin, float radius, int segments) { }
        public void MakeCircle(Vector3 origin, float radius, int segments, float pointRotation) { }
        public void MakeCircle(Vector3 origin, float radius, int segments, float pointRotation, int index) { }
        public void MakeCircle(Vector3 origin, Vector3 upVector, float radius) { }
        public void MakeCircle(Vector3 origin, Vector3 upVector, float radius, int segments) { }
        public void MakeCircle(Vector3 origin, Vector3 upVector, float radius, int segments, float pointRotation) { }
        public void MakeCircle(Vector3 origin, Vector3 upVector, float radius, int segments, float pointRotation, int index) { }
        public void MakeEllipse(Vector3 origin, float xRadius, float yRadius) { }
        public void MakeEllipse(Vector3 origin, float xRadius, float yRadius, int segments) { }
        public void MakeEllipse(Vector3 origin, float xRadius, float yRadius, int segments, int index) { }
        public void MakeEllipse(Vector3 origin, Vector3 upVector, float xRadius, float yRadius) { }
        public void MakeEllipse(Vector3 origin, Vector3 upVector, float xRadius, float yRadius, int segments) { }
        public void MakeEllipse(Vector3 origin, Vector3 upVector, float xRadius, float yRadius, int segments, int index) { }
        public void MakeEllipse(Vector3 origin, Vector3 upVector, float xRadius, float yRadius, int segments, float pointRotation, int index) { }
        public void MakeCurve(Vector2[] curvePoints) { }
        public void MakeCurve(Vector2[] curvePoints, int segments) { }
        public void MakeCurve(Vector2[] curvePoints, int segments, int index) { }
        public void MakeCurve(Vector3[] curvePoints) { }
        public void MakeCurve(Vector3[] curvePoints, int segments) { }
        public void MakeCurve(Vector3[] curvePoints, int segments, int index) { }
        public void MakeCurve(Vector3 anchor1, Vector3 control1, Vector3 anchor2, Vector3 control2) { }
        public void MakeCurve(Vector3 anchor1, Vector3 control1, Vector3 anchor2, Vector3 control2, int segments) { }
        public void MakeCurve(Vector3 anchor1, Vector3 control1, Vector3 anchor2, Vector3 control2, int segments, int index) { }
        public void MakeSpline(Vector2[] splinePoints) { }
        public void MakeSpline(Vector2[] splinePoints, bool loop) { }
        public void MakeSpline(Vector2[] splinePoints, int segments) { }
        public void MakeSpline(Vector2[] splinePoints, int segments, bool loop) { }
        public void MakeSpline(Vector2[] splinePoints, int segments, int index) { }
        public void MakeSpline(Vector2[] splinePoints, int segments, int index, bool loop) { }
        public void MakeSpline(Vector3[] splinePoints) { }
        public void MakeSpline(Vector3[] splinePoints, bool loop) { }
        public void MakeSpline(Vector3[] splinePoints, int segments) { }
        public void MakeSpline(Vector3[] splinePoints, int segments, bool loop) { }
        public void MakeSpline(Vector3[] splinePoints, int segments, int index) { }
        public void MakeSpline(Vector3[] splinePoints, int segments, int index, bool loop) { }
        public void MakeText(string text, Vector3 startPos, float size) { }
        public void MakeText(string text, Vector3 startPos, float size, bool uppercaseOnly) { }
        public void MakeText(string text, Vector3 startPos, float size, float charSpacing, float lineSpacing) { }
        public void MakeText(string text, Vector3 startPos, float size, float charSpacing, float lineSpacing, bool uppercaseOnly) { }
        public void MakeWireframe(Mesh mesh) { }
        public void MakeCube(Vector3 position, float xSize, float ySize, float zSize) { }
        public void MakeCube(Vector3 position, float xSize, float ySize, float zSize, int index) { }
        /// <summary>
        /// Does nothing here, unlike Vectrosity, where it precomputes the segment distances that
        /// GetLength and GetPoint use. In this stub those methods measure the segments again on
        /// each call.
        /// </summary>
        public void SetDistances() { }

        /// <summary>The line's segments as point pairs.</summary>
        List<KeyValuePair<Vector3, Vector3>> Segments()
        {
            List<Vector3> p = Points3;
            List<KeyValuePair<Vector3, Vector3>> s = new List<KeyValuePair<Vector3, Vector3>>();
            int step = continuous ? 1 : 2;
            for (int i = 0; i + 1 < p.Count; i += step) s.Add(new KeyValuePair<Vector3, Vector3>(p[i], p[i + 1]));
            return s;
        }

        public float GetLength()
        {
            float length = 0;
            foreach (KeyValuePair<Vector3, Vector3> s in Segments()) length += Vector3.Distance(s.Key, s.Value);
            return length;
        }

        public Vector3 GetPoint3D(float distance) { int index; return GetPoint3D(distance, out index); }
        public Vector3 GetPoint3D(float distance, out int index)
        {
            List<KeyValuePair<Vector3, Vector3>> segments = Segments();
            index = 0;
            if (segments.Count == 0) return Vector3.zero;
            for (; index < segments.Count; index++)
            {
                float d = Vector3.Distance(segments[index].Key, segments[index].Value);
                if (distance <= d) return Vector3.Lerp(segments[index].Key, segments[index].Value, d > 0 ? distance / d : 0);
                distance -= d;
            }
            return segments[--index].Value;
        }
        public Vector3 GetPoint3D01(float distance) { return GetPoint3D(distance * GetLength()); }
        public Vector3 GetPoint3D01(float distance, out int index) { return GetPoint3D(distance * GetLength(), out index); }
        public Vector2 GetPoint(float distance) { return GetPoint3D(distance); }
        public Vector2 GetPoint(float distance, out int index) { return GetPoint3D(distance, out index); }
        public Vector2 GetPoint01(float distance) { return GetPoint3D01(distance); }
        public Vector2 GetPoint01(float distance, out int index) { return GetPoint3D01(distance, out index); }

        public bool Selected(Vector2 p) { int index; return Selected(p, 0, out index); }
        public bool Selected(Vector2 p, out int index) { return Selected(p, 0, out index); }

        /// <summary>Whether p lies within half the line's width (plus extraDistance) of a segment, and which.</summary>
        public bool Selected(Vector2 p, int extraDistance, out int index)
        {
            List<KeyValuePair<Vector3, Vector3>> segments = Segments();
            for (index = 0; index < segments.Count; index++)
            {
                Vector2 a = segments[index].Key, b = segments[index].Value;
                float len2 = Vector2.Dot(b - a, b - a);
                float t = len2 > 0 ? Mathf.Clamp01(Vector2.Dot(p - a, b - a) / len2) : 0;
                if (Vector2.Distance(p, a + (b - a) * t) <= GetWidth(index) / 2 + extraDistance) return true;
            }
            index = -1;
            return false;
        }

        /// <summary>
        /// Gives fixed text in this stub, unlike Vectrosity, which reports the library's own
        /// version.
        /// </summary>
        public static string Version() { return "VectorLine stand-in 1.0"; }

        public static Canvas canvas
        {
            get
            {
                if (vectorCanvas == null) vectorCanvas = new GameObject("VectorCanvas").AddComponent<Canvas>();
                return vectorCanvas;
            }
        }

        public static Canvas GetCanvas3D(int id)
        {
            Canvas c;
            if (!canvases3D.TryGetValue(id, out c) || c == null) canvases3D[id] = c = new GameObject("VectorCanvas3D" + id).AddComponent<Canvas>();
            return c;
        }

        public static LineManager lineManager
        {
            get
            {
                if (manager == null) manager = new GameObject("LineManager").AddComponent<LineManager>();
                return manager;
            }
        }

        public static void SetCanvasCamera(Camera cam) { canvasCamera = cam; }

        /// <summary>Without a camera given, the first camera on an object tagged MainCamera.</summary>
        public static void SetCamera3D()
        {
            Camera main = null;
            foreach (GameObject g in Engine.AllSceneObjects()) if (main == null && g.CompareTag("MainCamera")) main = g.GetComponent<Camera>();
            SetCamera3D(main);
        }
        public static void SetCamera3D(Camera camera) { cam3D = camera; UpdateCameraInfo(); }
        public static bool camTransformExists { get { return cam3D != null; } }
        public static Vector3 camTransformPosition { get { return cam3D != null ? cam3D.transform.position : Vector3.zero; } }
        public static bool CameraHasMoved() { return camTransformPosition != lastCamPosition; }
        public static void UpdateCameraInfo() { lastCamPosition = camTransformPosition; }

        public static void LineManagerCheckDistance() { }
        public static void LineManagerDisable() { lineManager.enabled = false; }
        public static void LineManagerEnable() { lineManager.enabled = true; }

        static VectorLine Quick(List<Vector2> p2, List<Vector3> p3, Color color, float time)
        {
            VectorLine line = new VectorLine("Line", p2, p3, null, 1f, LineType.Continuous, Joins.None);
            line.color = color;
            if (time > 0) Object.Destroy(line.go, time);
            return line;
        }

        public static VectorLine SetLine(Color color, params Vector2[] points) { return SetLine(color, 0f, points); }
        public static VectorLine SetLine(Color color, float time, params Vector2[] points) { return Quick(new List<Vector2>(points), null, color, time); }
        public static VectorLine SetLine(Color color, params Vector3[] points) { return SetLine(color, 0f, points); }
        public static VectorLine SetLine(Color color, float time, params Vector3[] points) { return Quick(null, new List<Vector3>(points), color, time); }
        public static VectorLine SetLine3D(Color color, params Vector3[] points) { return SetLine(color, 0f, points); }
        public static VectorLine SetLine3D(Color color, float time, params Vector3[] points) { return SetLine(color, time, points); }
        public static VectorLine SetRay(Color color, Vector3 origin, Vector3 direction) { return SetRay(color, 0f, origin, direction); }
        public static VectorLine SetRay(Color color, float time, Vector3 origin, Vector3 direction) { return Quick(new List<Vector2> { origin, origin + direction }, null, color, time); }
        public static VectorLine SetRay3D(Color color, Vector3 origin, Vector3 direction) { return SetRay3D(color, 0f, origin, direction); }
        public static VectorLine SetRay3D(Color color, float time, Vector3 origin, Vector3 direction) { return SetLine(color, time, origin, origin + direction); }

        /// <summary>Little-endian floats, three (or two) to a point.</summary>
        public static Vector3[] BytesToVector3Array(byte[] lineBytes)
        {
            Vector3[] v = new Vector3[lineBytes.Length / 12];
            for (int i = 0; i < v.Length; i++) v[i] = new Vector3(BitConverter.ToSingle(lineBytes, i * 12), BitConverter.ToSingle(lineBytes, i * 12 + 4), BitConverter.ToSingle(lineBytes, i * 12 + 8));
            return v;
        }

        public static Vector2[] BytesToVector2Array(byte[] lineBytes)
        {
            Vector2[] v = new Vector2[lineBytes.Length / 8];
            for (int i = 0; i < v.Length; i++) v[i] = new Vector2(BitConverter.ToSingle(lineBytes, i * 8), BitConverter.ToSingle(lineBytes, i * 8 + 4));
            return v;
        }

        public static void Destroy(ref VectorLine line) { if (line != null) { line.StopDrawing3DAuto(); Object.Destroy(line.go); } line = null; }
        public static void Destroy(ref VectorLine line, GameObject go) { Destroy(ref line); Object.Destroy(go); }
        public static void Destroy(VectorLine[] lines) { for (int i = 0; i < lines.Length; i++) Destroy(ref lines[i]); }
        public static void Destroy(List<VectorLine> lines) { for (int i = 0; i < lines.Count; i++) { VectorLine l = lines[i]; Destroy(ref l); lines[i] = l; } }
        /// <summary>
        /// Only clears the reference in this stub, unlike Vectrosity, which destroys the points
        /// object's line.
        /// </summary>
        public static void Destroy(ref VectorPoints line) { line = null; }
        public static void Destroy(ref VectorPoints line, GameObject go) { line = null; Object.Destroy(go); }
        public static void Destroy(VectorPoints[] lines) { Array.Clear(lines, 0, lines.Length); }
        public static void Destroy(List<VectorPoints> lines) { for (int i = 0; i < lines.Count; i++) lines[i] = null; }

        public static void SetEndCap(string name, EndCap type) { endCaps[name] = type; }
        /// <summary>
        /// The material, offset and textures are ignored in this stub, and only the cap type is
        /// kept under the name. Vectrosity stores the textures for drawing the line's ends.
        /// </summary>
        public static void SetEndCap(string name, EndCap type, Material material, params Texture2D[] textures) { endCaps[name] = type; }
        public static void SetEndCap(string name, EndCap type, Material material, float offset, params Texture2D[] textures) { endCaps[name] = type; }
        public static void RemoveEndCap(string name) { endCaps.Remove(name); }
    }
}
