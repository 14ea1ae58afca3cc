// Stand-in for UnityEngine.Object: names, instance ids, Unity's null semantics for destroyed objects,
// Instantiate (deep copy), Destroy at the end of the frame and DestroyImmediate at once.
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public partial class Object
    {
        static int lastId;
        internal static readonly List<Object> destroyQueue = new List<Object>();
        readonly int instanceId = Interlocked.Increment(ref lastId);
        internal bool destroyed;
        string objName = "";

        public virtual string name { get { return objName; } set { objName = value ?? ""; } }
        public int GetInstanceID() { return instanceId; }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static implicit operator bool(Object o) { return Alive(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object && this == (Object)o; }
        public override int GetHashCode() { return instanceId; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        /// <summary>Destroys the object at the end of the current frame.</summary>
        public static void Destroy(Object obj)
        {
            if (Alive(obj)) lock (destroyQueue) destroyQueue.Add(obj);
        }
        public static void Destroy(Object obj, float t)
        {
            if (t <= 0) { Destroy(obj); return; }
            Engine.Delay(t, () => Destroy(obj));
        }
        public static void DestroyImmediate(Object obj)
        {
            if (Alive(obj)) obj.DestroyNow();
        }
        /// <summary>
        /// allowDestroyingAssets is ignored here, unlike Unity, which refuses to destroy an asset
        /// through DestroyImmediate unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { DestroyImmediate(obj); }
        /// <summary>
        /// The body is empty here, so the target is left as it is; Unity instead moves it out of
        /// the scene so that loading a new scene does not destroy it.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        /// <summary>Marks the object destroyed; scene objects override to take their parts with them.</summary>
        internal virtual void DestroyNow() { destroyed = true; }

        /// <summary>A copy of the object; a GameObject copies its children and components.</summary>
        internal virtual Object CloneObject()
        {
            Object copy = (Object)MemberwiseClone();
            copy.Reassign();
            return copy;
        }
        internal void Reassign() { SetId(this, Interlocked.Increment(ref lastId)); destroyed = false; }
        static void SetId(Object o, int id) { typeof(Object).GetField("instanceId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(o, id); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Instantiate((Object)original, parent, worldPositionStays); }
        public static Object Instantiate(Object original) { return Instantiate(original, null, false); }
        public static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            Object copy = original.CloneObject();
            copy.name = original.name + "(Clone)";
            GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
            if (go != null) go.Spawn(parent, worldPositionStays);
            return copy;
        }
    }
}
