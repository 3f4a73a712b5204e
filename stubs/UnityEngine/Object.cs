// A stand-in for the Unity engine: the base of every engine object. A destroyed object compares
// equal to null and converts to false, as in Unity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object exists) => !IsNull(exists);
        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => base.GetHashCode();

        // Destroying is immediate here, and destroying again does nothing.
        public static void Destroy(Object obj)
        {
            if (!IsNull(obj))
                obj.DestroyNow();
        }

        public static void DestroyImmediate(Object obj) => Destroy(obj);

        internal virtual void DestroyNow() => destroyed = true;

        // Scenes are not loaded here, so every object already outlives a load.
        public static void DontDestroyOnLoad(Object target) { }

        // The copy is active, gets copies of the original's components with their fields, and is
        // started like any new object.
        public static GameObject Instantiate(GameObject original)
        {
            var copy = new GameObject(original.name + "(Clone)");
            foreach (var component in original.components)
                if (!(component is Transform))
                    copy.Attach(component.Copy());
            copy.SetActive(true);
            return copy;
        }

        // Live components of active objects, oldest first.
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var gameObject in GameObject.live)
                if (gameObject.active)
                    foreach (var component in gameObject.components)
                        if (type.IsInstanceOfType(component) && component)
                            found.Add(component);
            return found.ToArray();
        }
    }
}
