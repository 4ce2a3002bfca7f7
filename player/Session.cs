/*
 * Drives the stub engine from typed commands. The constructor registers LoadLevel as the engine's
 * level loader, builds the "Start" level and runs one frame; after that, Run turns each line into
 * some number of frames. Every command goes through Frame, which sets the fingers in Input.touches
 * for one Engine.Frame only. Taps and holds aim at an object's centre as seen through a camera,
 * while drags and pinches take raw pixel coordinates. The screen and show commands only print the
 * current scene and run no frames.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// The host's part: loads the levels, runs frames, turns commands into touches and screen
    /// sizes, and prints what a person would see.
    /// </summary>
    public class Session
    {
        public Session()
        {
            // The invariant culture makes int.Parse in resize, and every printed float, use a dot
            // as the decimal separator on any machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Screen.width = 1024;
            Screen.height = 768;
            Input.touches = new Touch[0];
            // A level asked for with Application.LoadLevel comes back here at the end of the frame
            // that asked for it.
            Engine.LevelLoader = LoadLevel;
            LoadLevel("Start");
            // This first frame runs Start, and the first Update, of the Start level's scripts
            // before any command is read.
            Frame();
        }

        public void LoadLevel(string name)
        {
            // An unknown name prints a message and leaves the current scene as it is.
            if (!Levels.All.TryGetValue(name, out var build))
            {
                Console.WriteLine($"Level '{name}' is not in the build");
                return;
            }
            Engine.Load(build);
            Console.WriteLine($"[level {name}]");
        }

        /// <summary>
        /// Inactive objects match too, so show can report them. When names repeat, the earliest
        /// object created wins.
        /// </summary>
        public GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name);

        public void Run(string line)
        {
            var w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return;
            Console.WriteLine("> " + line.Trim());
            try
            {
                // A missing word throws IndexOutOfRangeException and a bad number throws
                // FormatException. Both are caught below and print one line; other exceptions are
                // not caught.
                switch (w[0])
                {
                    case "wait": Frames(Seconds(w[1])); break;
                    case "tap": Hold(w[1], 0); break;
                    case "hold": Hold(w[1], Seconds(w[2])); break;
                    case "drag": Drag(F(w[1]), F(w[2]), F(w[3]), F(w[4])); break;
                    case "pinch": Pinch(F(w[1]), F(w[2]), F(w[3]), F(w[4])); break;
                    // The width is set before the height is parsed, so "resize 800 x" leaves the
                    // width at 800.
                    case "resize": Screen.width = int.Parse(w[1]); Screen.height = int.Parse(w[2]); break;
                    case "screen": ShowScreen(); break;
                    case "show": Show(w[1]); break;
                    default: Console.WriteLine($"Unknown command '{w[0]}'"); break;
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
            {
                Console.WriteLine($"Cannot read '{line.Trim()}'");
            }
        }

        static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);
        /// <summary>
        /// Rounds to whole frames: 0.5 / (1/60) gives 30 frames, and 0 gives none.
        /// </summary>
        static int Seconds(string s) => (int)Math.Round(F(s) / Engine.FrameTime);

        void Frames(int count, params Touch[] touches)
        {
            for (int i = 0; i < count; i++) Frame(touches);
        }

        /// <summary>One frame with these fingers down.</summary>
        public static void Frame(params Touch[] touches)
        {
            // Resetting the touches afterwards means a later frame that is given no fingers sees
            // none.
            Input.touches = touches;
            Engine.Frame();
            Input.touches = new Touch[0];
        }

        static Touch T(int finger, Vector2 at, TouchPhase phase, Vector2 delta = default) =>
            new Touch { fingerId = finger, position = at, phase = phase, deltaPosition = delta };

        /// <summary>The screen point of an object's centre, through the camera that taps are cast from.</summary>
        Vector2? OnScreen(string name)
        {
            var o = Find(name);
            if (o == null) { Console.WriteLine($"Unknown name '{name}'"); return null; }
            // The first RaycastDetectHitObject in the scene supplies the camera, so its MainCamera
            // decides where taps land.
            var cam = Engine.Objects.SelectMany(g => g.Components.OfType<RaycastDetectHitObject>()).First().MainCamera;
            var p = cam.WorldToScreenPoint(o.transform.position);
            // The centre must be inside the screen, edges included, and the object must be active
            // in the hierarchy; otherwise nothing is touched.
            if (o.activeInHierarchy && p.x >= 0 && p.x <= Screen.width && p.y >= 0 && p.y <= Screen.height) return p;
            Console.WriteLine($"{name} is not on screen");
            return null;
        }

        void Hold(string name, int frames)
        {
            var p = OnScreen(name);
            if (p == null) return;
            // A tap is Began, then Ended on the next frame. "hold x 1" puts 60 Stationary frames
            // between them, 62 frames in all.
            Frame(T(0, p.Value, TouchPhase.Began));
            Frames(frames, T(0, p.Value, TouchPhase.Stationary));
            Frame(T(0, p.Value, TouchPhase.Ended));
        }

        const int Steps = 8;

        void Drag(float x1, float y1, float x2, float y2)
        {
            var a = new Vector2(x1, y1);
            // Uses eight equal steps: "drag 0 0 80 0" gives step (10, 0), with Moved frames at x
            // 10, 20, … 80, each carrying that step as its delta.
            var step = (new Vector2(x2, y2) - a) * (1f / Steps);
            Frame(T(0, a, TouchPhase.Began));
            for (int i = 1; i <= Steps; i++) Frame(T(0, a + step * i, TouchPhase.Moved, step));
            Frame(T(0, a + step * Steps, TouchPhase.Ended));
            // This extra frame with no fingers lets scripts see the touch gone before the next
            // command runs.
            Frame();
        }

        void Pinch(float x, float y, float d1, float d2)
        {
            var c = new Vector2(x, y);
            // The fingers sit on a horizontal line through the centre, d pixels apart, with finger
            // 0 on the left.
            Vector2 Half(float d) => new Vector2(d / 2f, 0f);
            // "pinch 512 384 100 200" gives a step of 12.5. The fingers start at x 462 and 562,
            // move 6.25 outwards each frame, and end at 412 and 612.
            float step = (d2 - d1) / Steps;
            Frame(T(0, c - Half(d1), TouchPhase.Began), T(1, c + Half(d1), TouchPhase.Began));
            for (int i = 1; i <= Steps; i++)
            {
                float d = d1 + step * i;
                Frame(T(0, c - Half(d), TouchPhase.Moved, Half(-step)), T(1, c + Half(d), TouchPhase.Moved, Half(step)));
            }
            Frame(T(0, c - Half(d2), TouchPhase.Ended), T(1, c + Half(d2), TouchPhase.Ended));
            Frame();
        }

        void ShowScreen()
        {
            // Drawn holds only what OnGUI drew in the last frame, because Engine.Frame clears it
            // before calling OnGUI.
            foreach (var d in Engine.Drawn)
                Console.WriteLine($"GUI texture {d.texture?.name} at {d.rect}");
            // Without a TextMesh, the length test compares null and counts as false, so such an
            // object is listed only if it has a renderer.
            foreach (var o in Engine.Objects.Where(o => o.activeInHierarchy && (o.renderer != null || o.GetComponent<TextMesh>()?.text.Length > 0)))
            {
                var text = o.GetComponent<TextMesh>()?.text;
                Console.WriteLine(text == null ? o.name : $"{o.name}: \"{text.Replace("\n", "\\n")}\"");
            }
        }

        void Show(string name)
        {
            var o = Find(name);
            if (o == null) { Console.WriteLine($"Unknown name '{name}'"); return; }
            var t = o.transform;
            Console.WriteLine($"{o.name}: active {o.activeSelf}, in hierarchy {o.activeInHierarchy}");
            Console.WriteLine($"  position {t.position} local {t.localPosition} angles {t.localEulerAngles} scale {t.localScale}");
            foreach (var c in o.Components)
            {
                // Transforms and colliders match no case and are not printed. Camera and Animation
                // are not MonoBehaviours, so only scripts reach the last case.
                switch (c)
                {
                    case Camera cam: Console.WriteLine($"  Camera enabled {cam.enabled}, size {cam.orthographicSize:F2}"); break;
                    case Renderer r:
                        foreach (var m in r.materials)
                            Console.WriteLine($"  Material {m.name}: shader {m.shader?.name}, colour {m.color}" + string.Concat(m.textures.Select(x => $", {x.Key} {x.Value?.name}")));
                        break;
                    case TextMesh tm: Console.WriteLine($"  Text \"{tm.text.Replace("\n", "\\n")}\""); break;
                    case LineRenderer lr: Console.WriteLine($"  Line {lr.positions[0]} to {lr.positions[1]}"); break;
                    case Animation a:
                        foreach (var s in a.States)
                            Console.WriteLine($"  Clip {s.name}: time {s.time:F2}, speed {s.speed:F2}, playing {s.enabled}");
                        break;
                    case MonoBehaviour script: Console.WriteLine($"  {script.GetType().Name} (enabled {script.enabled}):{Fields(script)}"); break;
                }
            }
        }

        /// <summary>The public fields that hold values (numbers, flags, vectors, texts), not references.</summary>
        static string Fields(MonoBehaviour script)
        {
            // Value types and strings count as plain; fields that refer to objects, such as other
            // components, are left out.
            static bool Plain(Type t) => t.IsValueType || t == typeof(string);
            string Value(object v) => v is IEnumerable e && !(v is string) ? "[" + string.Join(", ", e.Cast<object>()) + "]" : $"{v}";
            // DeclaredOnly leaves out fields inherited from a base script. Each entry starts with
            // a space, so the result reads " speed = 1, on = True".
            return string.Join(",", script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Where(f => Plain(f.FieldType) || (f.FieldType.IsArray && f.FieldType.GetElementType().IsValueType))
                .Select(f => $" {f.Name} = {Value(f.GetValue(script))}"));
        }
    }
}
