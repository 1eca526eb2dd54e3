// A plain stand-in for the Unity engine, the game's host, which is not rebuilt here. It holds only the
// members that the scripts call, plus the few that a host needs to drive them (AddComponent,
// SendMessage, the scene list). Nothing is rendered: Debug, Application and SceneManager print what
// they are asked to do.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Only a null check here; Unity's conversion also gives false for an object that has been
        /// destroyed.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null;

        /// <summary>
        /// Makes a bare object with the source's name plus "(Clone)", its tag and the given pose,
        /// copying no components, unlike Unity, which copies the whole object with its components
        /// and children.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.eulerAngles = rotation.eulerAngles;
            return copy;
        }
    }

    public class GameObject : Object
    {
        /// <summary>Every GameObject made, in the order made; Physics reads it.</summary>
        public static readonly List<GameObject> scene = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            scene.Add(this);
        }

        /// <summary>
        /// Only sets the flag; Unity also calls OnEnable or OnDisable on the object's scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            // Awake runs at once even on an inactive object; Unity defers it until the object is
            // first activated.
            Call(component, "Awake", null);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>Calls the named method, public or private, on each component that has it.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no component has is passed over silently, while Unity by default logs
            // an error when nothing receives the message.
            foreach (var component in components.ToArray())
                Call(component, methodName, value);
        }

        static void Call(Component component, string methodName, object value)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 1 ? new[] { value } : null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public bool CompareTag(string tag) => gameObject.tag == tag;
    }

    public class MonoBehaviour : Component { }

    /// <summary>A unit cube centred on its object's position.</summary>
    public class Collider : Component { }

    public class Transform : Component
    {
        public Vector3 position, eulerAngles;

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            eulerAngles = new Vector3(Degrees(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z))), Degrees(MathF.Atan2(d.x, d.z)), 0);
        }

        static float Degrees(float radians) => (radians * 180 / MathF.PI + 360) % 360;
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    /// <summary>A rotation kept as the Euler angles it was made from, applied about z, then x, then y.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion identity => new Quaternion();
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };

        public static Vector3 operator *(Quaternion rotation, Vector3 v)
        {
            var angles = rotation.eulerAngles * (MathF.PI / 180);
            float sx = MathF.Sin(angles.x), cx = MathF.Cos(angles.x), sy = MathF.Sin(angles.y), cy = MathF.Cos(angles.y), sz = MathF.Sin(angles.z), cz = MathF.Cos(angles.z);
            var a = new Vector3(v.x * cz - v.y * sz, v.x * sz + v.y * cz, v.z);
            var b = new Vector3(a.x, a.y * cx - a.z * sx, a.y * sx + a.z * cx);
            return new Vector3(b.x * cy + b.z * sy, b.y, b.z * cy - b.x * sy);
        }
    }

    public struct Color
    {
        public float r, g, b, a;
        public static Color green => new Color { g = 1, a = 1 };
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction * (1 / MathF.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public static class Physics
    {
        /// <summary>The nearest active collider in the scene that the ray enters within maxDistance; one the ray
        /// starts inside is not hit.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            foreach (var gameObject in GameObject.scene)
            {
                var collider = gameObject.GetComponent<Collider>();
                if (collider is null || !gameObject.activeSelf) continue;
                var origin = ray.origin - gameObject.transform.position;
                float near = float.NegativeInfinity, far = float.PositiveInfinity;
                Slab(origin.x, ray.direction.x, ref near, ref far);
                Slab(origin.y, ray.direction.y, ref near, ref far);
                Slab(origin.z, ray.direction.z, ref near, ref far);
                if (near >= 0 && near <= far && near <= maxDistance)
                {
                    maxDistance = near;
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider is not null;
        }

        static void Slab(float origin, float direction, ref float near, ref float far)
        {
            if (direction == 0)
            {
                if (MathF.Abs(origin) > 0.5f) far = float.NegativeInfinity;
                return;
            }
            float t1 = (-0.5f - origin) / direction, t2 = (0.5f - origin) / direction;
            near = MathF.Max(near, MathF.Min(t1, t2));
            far = MathF.Min(far, MathF.Max(t1, t2));
        }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

        /// <summary>Like Lerp, but the short way round the circle of degrees.</summary>
        public static float LerpAngle(float a, float b, float t) => a + (((b - a) % 360 + 540) % 360 - 180) * Math.Clamp(t, 0f, 1f);
    }

    public static class Time
    {
        /// <summary>Set by the host each frame: the frame's seconds times timeScale.</summary>
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        /// <summary>
        /// Draws nothing; in Unity the ray shows in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
    }

    public static class Application
    {
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
        public static void Quit() => Console.WriteLine("application: quit");
        public static void OpenURL(string url) => Console.WriteLine("application: open " + url);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("scene: load " + sceneName);
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour { }
}
