// Stand-in for the Unity engine's player loop, which is not on this machine: it keeps the scene and
// plays it one frame at a time for the host (the example or a test), which also feeds the mouse.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        internal static double time;

        /// <summary>Presses mouse button 0 at a screen point for the next frame.</summary>
        public static void Click(Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
            Input.pressed = true;
        }

        /// <summary>Plays one frame of the given length.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            foreach (var b in Behaviours().Where(b => !b.started))
            {
                b.started = true;
                b.Call("Start");
            }
            foreach (var b in Behaviours().Where(b => b.started)) b.Call("Update");
            foreach (var b in Behaviours())
            {
                foreach (var invoke in b.invokes.Where(i => i.due <= time).ToList())
                {
                    b.invokes.Remove(invoke);
                    if (Live(b)) b.Call(invoke.method);
                }
            }
            var colliders = Colliders().ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var (a, b) = (colliders[i], colliders[j]);
                    if (!a.Covers(b.transform.position, Collider2D.radius)) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    foreach (var m in Behaviours(a.gameObject)) m.Call("OnTriggerEnter2D", b);
                    foreach (var m in Behaviours(b.gameObject)) m.Call("OnTriggerEnter2D", a);
                }
            }
            touching = now;
            foreach (var g in destroyed.OfType<GameObject>().Where(g => g.inScene).Distinct().ToList())
            {
                scene.Remove(g);
                g.inScene = false;
                Console.WriteLine("gone: " + g.name);
            }
            destroyed.Clear();
            Input.pressed = false;
        }

        static bool Live(Component c) => c.gameObject.inScene && c.gameObject.activeInHierarchy;

        // Each behaviour is checked again as it is reached, since an earlier one may have hidden,
        // destroyed or unloaded it.
        static IEnumerable<MonoBehaviour> Behaviours() => scene.ToList().SelectMany(Behaviours).Where(Live);

        static IEnumerable<MonoBehaviour> Behaviours(GameObject g) => g.components.OfType<MonoBehaviour>().ToList();

        internal static IEnumerable<Collider2D> Colliders() => scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>());
    }
}
