// Stand-in for the engine's frame loop: Awake, Start, Update, coroutines, animation and OnGUI, in
// that order, with a fixed frame time. The host builds each level through Load and runs Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Sixty frames a second.</summary>
        public const float FrameTime = 1f / 60f;
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly List<(Rect rect, Texture texture)> Drawn = new List<(Rect, Texture)>();
        public static string PendingLevel;
        /// <summary>Called by the host with the name of a level that LoadLevel asked for.</summary>
        public static Action<string> LevelLoader;
        static readonly List<(MonoBehaviour owner, IEnumerator routine, float resumeAt)> routines = new List<(MonoBehaviour, IEnumerator, float)>();

        /// <summary>Empties the scene, lets the host build the new one, then wakes its active objects.</summary>
        public static void Load(Action build)
        {
            Objects.Clear();
            routines.Clear();
            Drawn.Clear();
            build();
            Wake();
        }

        public static void Frame()
        {
            Time.deltaTime = FrameTime;
            Wake();
            foreach (var s in Scripts().Where(s => !s.started && s.enabled && s.gameObject.activeInHierarchy))
            {
                s.started = true;
                Call(s, "Start");
            }
            foreach (var s in Scripts().Where(s => s.started && s.enabled && s.gameObject.activeInHierarchy))
                Call(s, "Update");
            foreach (var r in routines.ToList().Where(r => r.resumeAt <= Time.time && r.owner.gameObject.activeInHierarchy))
            {
                routines.Remove(r);
                Step(r.owner, r.routine);
            }
            foreach (var a in Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components.OfType<Animation>()).ToList())
                a.Step(Time.deltaTime);
            Drawn.Clear();
            foreach (var s in Scripts().Where(s => s.started && s.enabled && s.gameObject.activeInHierarchy))
                Call(s, "OnGUI");
            Time.time += Time.deltaTime;
            if (PendingLevel != null)
            {
                var level = PendingLevel;
                PendingLevel = null;
                LevelLoader?.Invoke(level);
            }
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine) => Step(owner, routine);

        static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            if (!routine.MoveNext()) return;
            float wait = routine.Current is WaitForSeconds w ? w.seconds : 0f;
            routines.Add((owner, routine, Time.time + wait));
        }

        static void Wake()
        {
            foreach (var s in Scripts().Where(s => !s.awoken && s.gameObject.activeInHierarchy))
            {
                s.awoken = true;
                Call(s, "Awake");
            }
        }

        static List<MonoBehaviour> Scripts() => Objects.SelectMany(o => o.Components.OfType<MonoBehaviour>()).ToList();

        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        static void Call(MonoBehaviour script, string message)
        {
            var key = (script.GetType(), message);
            if (!messages.TryGetValue(key, out var m))
                messages[key] = m = key.Item1.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) Invoke(script, m, null);
        }

        /// <summary>An exception in a script is logged, as the engine does, and play goes on.</summary>
        internal static void Invoke(MonoBehaviour script, MethodInfo method, object[] args)
        {
            try { method.Invoke(script, args); }
            catch (TargetInvocationException e)
            {
                Console.WriteLine($"{e.InnerException.GetType().Name}: {e.InnerException.Message} in {script.GetType().Name}.{method.Name} ({script.name})");
            }
        }
    }
}
