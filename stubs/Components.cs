// Stand-in for the engine's components and services (cameras, renderers, text, lines, animation,
// physics, input, time, screen, GUI, application), written from the calls of the scripts in src/
// and of the player. There is no renderer: what would be drawn is kept for the host to list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Texture : Object { }

    public class Shader : Object { }

    public class Material : Object
    {
        public Shader shader;
        public Color color = Color.white;
        public readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source)
        {
            name = source.name; shader = source.shader; color = source.color;
            foreach (var t in source.textures) textures[t.Key] = t.Value;
        }
        public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
    }

    public class Renderer : Component
    {
        public Material[] materials = new Material[0];
        /// <summary>Setting it puts a copy of the material in the first slot, as the engine makes an instance.</summary>
        public Material material
        {
            get => materials[0];
            set => materials[0] = new Material(value);
        }
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
    }

    public class LineRenderer : Component
    {
        public readonly Vector3[] positions = new Vector3[2];
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
    }

    public class Collider : Component { }

    /// <summary>Orthographic only: one world unit is 2 × orthographicSize / Screen.height pixels.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        float UnitsPerPixel => 2f * orthographicSize / Screen.height;

        public Ray ScreenPointToRay(Vector3 p)
        {
            var r = transform.rotation;
            var offset = new Vector3((p.x - Screen.width / 2f) * UnitsPerPixel, (p.y - Screen.height / 2f) * UnitsPerPixel, 0f);
            return new Ray(transform.position + r * offset, transform.forward);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var local = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            return new Vector3(local.x / UnitsPerPixel + Screen.width / 2f, local.y / UnitsPerPixel + Screen.height / 2f, local.z);
        }
    }

    /// <summary>Hits the colliders of active objects, each a unit box in its object's own space.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
        {
            hit = new RaycastHit { distance = float.MaxValue };
            foreach (var col in Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Collider>()).Where(c => c != null))
            {
                var a = col.transform.InverseTransformPoint(ray.origin);
                var d = col.transform.InverseTransformPoint(ray.origin + ray.direction) - a;
                float near = 0f, far = maxDistance;
                if (Slab(a.x, d.x, ref near, ref far) && Slab(a.y, d.y, ref near, ref far) && Slab(a.z, d.z, ref near, ref far) && near < hit.distance)
                    hit = new RaycastHit { collider = col, distance = near };
            }
            return hit.collider != null;
        }

        static bool Slab(float origin, float dir, ref float near, ref float far)
        {
            if (Math.Abs(dir) < 1e-9f) return origin >= -0.5f && origin <= 0.5f;
            float t1 = (-0.5f - origin) / dir, t2 = (0.5f - origin) / dir;
            near = Math.Max(near, Math.Min(t1, t2));
            far = Math.Min(far, Math.Max(t1, t2));
            return near <= far;
        }
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public class AnimationState
    {
        public string name;
        public float time, speed = 1f, length;
        public bool enabled;
    }

    /// <summary>A playing state's time moves by speed × frame time each frame and stays within 0..length.</summary>
    public class Animation : Behaviour
    {
        readonly List<AnimationState> states = new List<AnimationState>();
        public IEnumerable<AnimationState> States => states;
        public AnimationState this[string name] => states.FirstOrDefault(s => s.name == name);
        public bool isPlaying => states.Any(s => s.enabled);

        public void AddClip(AnimationClip clip, string newName) { states.Add(new AnimationState { name = newName, length = clip.length }); }

        /// <summary>Plays this clip from its current time and stops the others.</summary>
        public bool Play(string name)
        {
            var state = this[name];
            if (state == null) return false;
            foreach (var s in states) s.enabled = s == state;
            return true;
        }

        internal void Step(float deltaTime)
        {
            foreach (var s in states.Where(s => s.enabled))
                s.time = Mathf.Clamp(s.time + s.speed * deltaTime, 0f, s.length);
        }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position, deltaPosition;
        public TouchPhase phase;
    }

    /// <summary>The host sets the touches for each frame. There is no axis device, so every axis reads 0.</summary>
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];
        public static float GetAxis(string axisName) => 0f;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    /// <summary>Size in pixels, set by the host.</summary>
    public static class Screen
    {
        public static int width = 1024, height = 768;
    }

    public static class GUI
    {
        public static void DrawTexture(Rect position, Texture image) { Engine.Drawn.Add((position, image)); }
    }

    public static class Application
    {
        public static readonly List<string> OpenedURLs = new List<string>();

        /// <summary>The level replaces the current one at the end of the frame.</summary>
        public static void LoadLevel(string name) { Engine.PendingLevel = name ?? string.Empty; }

        public static void OpenURL(string url)
        {
            OpenedURLs.Add(url);
            Console.WriteLine("Application.OpenURL: " + url);
        }
    }
}
