// A stand-in for the Unity engine: a scene object holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)Attach(new Transform());
            live.Add(this);
        }

        // Activating an object wakes the components that were not woken yet.
        public void SetActive(bool value)
        {
            // Deactivating sends no OnDisable and activating sends no OnEnable in this stub,
            // unlike Unity, which sends both to enabled components.
            active = value;
            if (active)
                foreach (var component in components.ToArray())
                    component.Awaken();
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = Attach((Component)Activator.CreateInstance(componentType));
            if (active)
                component.Awaken();
            return component;
        }

        internal Component Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        internal override void DestroyNow()
        {
            base.DestroyNow();
            live.Remove(this);
            foreach (var component in components)
                component.destroyed = true;
            foreach (var component in components)
                component.Send("OnDestroy");
        }
    }
}
