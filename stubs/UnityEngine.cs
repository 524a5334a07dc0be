// A plain stand-in for Unity, which can't run here: only what src/ and example/ call. It has no
// transforms, so collider points are in world space.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public class RequireComponentAttribute : Attribute {
        public RequireComponentAttribute(Type type) { }
    }

    public class GameObject {
        public string name;
        internal List<Component> components = new();

        public GameObject(string name) => this.name = name;

        // As in Unity, a new component is sent Awake at once.
        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component {
        public GameObject gameObject { get; internal set; }
        public string name => gameObject.name;

        public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);

        public static void print(object message) => Console.WriteLine(message);
    }

    // Orthographic: 800 by 600 pixels centred on the world origin, 100 pixels to a unit.
    public class Camera {
        public Vector2 ScreenToWorldPoint(Vector2 p) => new Vector2((p.x - 400) / 100, (p.y - 300) / 100);
    }

    public class PolygonCollider2D : Component {
        public Vector2[] points;

        // Even-odd rule: count the edges that a ray from p to the right crosses.
        public bool OverlapPoint(Vector2 p) {
            bool inside = false;
            for (int i = 0, j = points.Length - 1; i < points.Length; j = i++) {
                Vector2 a = points[i], b = points[j];
                if ((a.y > p.y) != (b.y > p.y) && p.x < a.x + (p.y - a.y) / (b.y - a.y) * (b.x - a.x)) {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}

namespace UnityEngine.UI {
    public class Image : Component {
        protected virtual void Awake() { }

        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) => true;
    }
}
