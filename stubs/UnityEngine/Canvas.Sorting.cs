// Stand-in for UnityEngine.Canvas sorting, CanvasGroup, Renderer and Material vector properties: kept as set, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Canvas
    {
        public bool overrideSorting;
        public int sortingOrder;
    }

    public sealed partial class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
    }

    public partial class Renderer : Component
    {
        Material own;

        /// <summary>This renderer's own material, made on first use.</summary>
        public Material material { get { return own ?? (own = new Material()); } set { own = value; } }
    }

    public partial class Material
    {
        readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();

        public void SetVector(string name, Vector4 value) { vectors[name] = value; }
        public Vector4 GetVector(string name) { Vector4 v; vectors.TryGetValue(name, out v); return v; }
    }
}
