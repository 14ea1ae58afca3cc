// Stand-in for UnityEngine.GameObject, Component and Behaviour: the scene graph, components by type,
// active state and the deep copy that Instantiate makes.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        bool active = true;
        internal bool isAsset;
        public int layer;
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            Engine.roots.Add(this);
        }
        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (Type t in types) AddComponent(t);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get
            {
                if (!active || destroyed) return false;
                Transform p = transform.parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }
        internal bool InScene { get { return !isAsset && !destroyed; } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            Engine.ActiveChanged(this, was);
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                Transform old = transform;
                if (type.IsInstanceOfType(old)) return old;
                Transform replacement = (Transform)Activator.CreateInstance(type, true);
                replacement.gameObject = this;
                replacement.name = name;
                replacement.TakeOver(old);
                components[0] = replacement;
                old.destroyed = true;
                return replacement;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (InScene && activeInHierarchy) Engine.Awaken(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components) if (!c.destroyed && c is T) list.Add((T)(object)c);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy && !go.isAsset) return;
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.transform.children) Collect(child.gameObject, includeInactive, list);
        }

        /// <summary>
        /// A plain string comparison, so an undefined tag gives false silently, unlike Unity, which
        /// also logs an error.
        /// </summary>
        public bool CompareTag(string t) { return tag == t; }

        public static GameObject Find(string name)
        {
            // Matches the exact name only, while Unity's GameObject.Find also accepts a hierarchy
            // path with slashes, which finds nothing here unless an object has that literal name.
            foreach (GameObject go in Engine.AllSceneObjects())
            {
                if (go.activeInHierarchy && go.name == name) return go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyNow();
            bool wasActive = activeInHierarchy;
            for (int i = components.Count - 1; i >= 0; i--) Engine.Destroyed(components[i], wasActive);
            Transform p = transform.parent;
            if (p != null) p.children.Remove(transform);
            Engine.roots.Remove(this);
            destroyed = true;
        }

        internal override Object CloneObject()
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(map, null);
            foreach (Object o in map.Values)
            {
                if (o is Component) RemapFields(o, map);
            }
            return copy;
        }

        GameObject CopyTree(Dictionary<Object, Object> map, Transform parentCopy)
        {
            GameObject copy = (GameObject)MemberwiseClone();
            copy.Reassign();
            copy.isAsset = false;
            copy.components = new List<Component>();
            map[this] = copy;
            foreach (Component c in components)
            {
                if (c.destroyed) continue;
                Component cc = c.CopyComponent();
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            Transform t = copy.transform;
            t.parentTransform = parentCopy;
            t.children = new List<Transform>();
            if (parentCopy != null) parentCopy.children.Add(t);
            foreach (Transform child in transform.children) child.gameObject.CopyTree(map, t);
            return copy;
        }

        static void RemapFields(Object o, Dictionary<Object, Object> map)
        {
            for (Type t = o.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only fields whose declared type is an Object are remapped, so references
                    // held inside arrays or lists still point at the source hierarchy, unlike
                    // Unity's Instantiate.
                    if (!typeof(Object).IsAssignableFrom(f.FieldType)) continue;
                    Object v = f.GetValue(o) as Object;
                    Object mapped;
                    if (!ReferenceEquals(v, null) && map.TryGetValue(v, out mapped)) f.SetValue(o, mapped);
                }
            }
        }

        /// <summary>Puts an instantiated copy into the scene under the parent and wakes its components.</summary>
        internal void Spawn(Transform parent, bool worldPositionStays)
        {
            if (parent == null) Engine.roots.Add(this);
            else transform.SetParent(parent, worldPositionStays);
            if (activeInHierarchy) WakeTree(this);
        }
        static void WakeTree(GameObject go)
        {
            if (!go.activeSelf) return;
            foreach (Component c in go.components.ToArray()) Engine.Awaken(c);
            foreach (Transform child in go.transform.children.ToArray()) WakeTree(child.gameObject);
        }
    }

    public partial class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } internal set { owner = value; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner != null ? owner.name : base.name; } set { if (owner != null) owner.name = value; else base.name = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }

        internal virtual Component CopyComponent()
        {
            // MemberwiseClone copies every field, public, private and non-serialized alike, while
            // Unity's Instantiate copies only serialized fields.
            Component c = (Component)MemberwiseClone();
            c.Reassign();
            return c;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            // Destroying a Transform here destroys its whole GameObject, unlike Unity, which
            // refuses to destroy a Transform and logs an error.
            if (this is Transform) { owner.DestroyNow(); return; }
            Engine.Destroyed(this, owner.activeInHierarchy);
            owner.components.Remove(this);
        }
    }

    public partial class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (owner != null && owner.InScene && owner.activeInHierarchy) Engine.EnabledChanged(this, value);
            }
        }
        public bool isActiveAndEnabled { get { return isEnabled && owner != null && owner.activeInHierarchy; } }
    }
}
