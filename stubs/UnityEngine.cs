// Stand-in for the Unity engine, which is not on this machine: only the members that src/ calls,
// plus what a host needs to build a scene (Engine.cs plays its frames). It is also the renderer and
// the speaker: it prints one line for each thing a player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Clones a GameObject into the scene with "(Clone)", its tag and copies of its components.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var source = (GameObject)(Object)original;
            var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
            clone.transform.position = source.transform.position;
            clone.transform.eulerAngles = source.transform.eulerAngles;
            foreach (var component in source.components) component.CopyTo(clone);
            Console.WriteLine("appears: " + clone.name);
            return (T)(Object)clone;
        }

        /// <summary>Removes the object from the scene at the end of the frame.</summary>
        public static void Destroy(Object obj) => Engine.destroyed.Add(obj);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene;
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        internal bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            this.inScene = inScene;
            if (inScene) Engine.scene.Add(this);
        }

        public void SetActive(bool value)
        {
            if (value != activeSelf) Console.WriteLine((value ? "shown: " : "hidden: ") + name);
            activeSelf = value;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public static GameObject Find(string name) => Engine.scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.scene.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        public override string ToString() => name + " (UnityEngine.GameObject)";
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal virtual Component CopyTo(GameObject target)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = target;
            target.components.Add(copy);
            return copy;
        }
    }

    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        /// <summary>A child by name, inactive ones too.</summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.gameObject.name == n);

        public void Rotate(Vector3 eulers)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + eulers.x), Wrap(eulerAngles.y + eulers.y), Wrap(eulerAngles.z + eulers.z));
            Console.WriteLine("turned: " + gameObject.name + " to " + eulerAngles);
        }

        static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal List<(string method, double due)> invokes = new List<(string, double)>();

        public void Invoke(string methodName, float time) => invokes.Add((methodName, Engine.time + time));

        internal override Component CopyTo(GameObject target)
        {
            var copy = (MonoBehaviour)base.CopyTo(target);
            copy.started = false;
            copy.invokes = new List<(string, double)>();
            return copy;
        }

        /// <summary>Calls a message such as Start or Update by name, as Unity does; absent ones are skipped.</summary>
        internal void Call(string method, params object[] args) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static bool operator ==(Vector3 a, Vector3 b) => Distance(a, b) < 1e-5f;
        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object other) => other is Vector3 v && v == this;
        public override int GetHashCode() => (x, y, z).GetHashCode();

        static float Distance(Vector3 a, Vector3 b) =>
            (float)Math.Sqrt((b.x - a.x) * (b.x - a.x) + (b.y - a.y) * (b.y - a.y) + (b.z - a.z) * (b.z - a.z));

        /// <summary>Moves at most maxDistanceDelta toward target, landing exactly on it once within reach.</summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            float d = Distance(current, target);
            if (d <= maxDistanceDelta || d == 0) return target;
            float k = maxDistanceDelta / d;
            return new Vector3(current.x + (target.x - current.x) * k, current.y + (target.y - current.y) * k, current.z + (target.z - current.z) * k);
        }

        public override string ToString() => FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public static implicit operator Vector2(Vector3 v) => new Vector2 { x = v.x, y = v.y };
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);

        /// <summary>Both bounds are included.</summary>
        public static float Range(float minInclusive, float maxInclusive) =>
            minInclusive + (maxInclusive - minInclusive) * (float)(random.Next(0x1000001) / (double)0x1000000);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message ?? "Null");
    }

    public static class Resources
    {
        /// <summary>A blank placeholder prefab named by its path, kept out of the scene; null for an empty path.</summary>
        public static Object Load(string path, Type systemTypeInstance) => path == "" ? null : new GameObject(path, false);
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play() => PlayOneShot(clip);

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip?.name);
    }

    /// <summary>A circle of a set radius around its object's position.</summary>
    public class Collider2D : Component
    {
        internal const float radius = 0.5f;

        /// <summary>Whether the point lies within this circle widened by reach.</summary>
        internal bool Covers(Vector2 point, float reach = 0)
        {
            float dx = point.x - transform.position.x, dy = point.y - transform.position.y;
            return Math.Sqrt(dx * dx + dy * dy) <= radius + reach;
        }
    }

    public struct RaycastHit2D
    {
        public Transform transform { get; internal set; }

        public static implicit operator bool(RaycastHit2D hit) => hit.transform != null;
    }

    public static class Physics2D
    {
        /// <summary>Hits the Collider2D under the origin, or nothing.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction) =>
            new RaycastHit2D { transform = Engine.Colliders().FirstOrDefault(c => c.Covers(origin))?.transform };
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public class Camera
    {
        public static Camera main { get; } = new Camera();

        /// <summary>The world point under a screen point has the same x and y.</summary>
        public Ray ScreenPointToRay(Vector3 pos) => new Ray { origin = pos, direction = new Vector3(0, 0, 1) };
    }

    public static class Input
    {
        internal static bool pressed;
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && pressed;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Empties the scene; its contents are engine assets, which the host then builds.</summary>
        public static void LoadScene(string sceneName)
        {
            foreach (var g in Engine.scene) g.inScene = false;
            Engine.scene.Clear();
            Console.WriteLine("scene loaded: " + sceneName);
        }
    }
}
