// Stand-in for the Unity engine (UnityEngine): objects, components and the transform hierarchy.
// Only the members that src/, Joystick, ScreenshotManager and the example call; values are computed for real.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public sealed class ExecuteInEditModeAttribute : Attribute { }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Player.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only sets the flag; Unity calls OnEnable or OnDisable on the object's scripts at once,
        /// and Awake on first activation, which here waits for Player.Wake.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            // Awake and OnEnable are not called here, unlike Unity, which calls them inside
            // AddComponent on an active object; Player.Wake calls them later.
            if (component is MonoBehaviour behaviour) Player.behaviours.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        /// <summary>Calls the named method on every component of this object that has one.</summary>
        public void SendMessage(string methodName, object value)
        {
            // A method name that no component has is skipped silently here; Unity's default
            // options log an error when a message has no receiver.
            foreach (Component component in components.ToArray())
                Player.Invoke(component, methodName, value);
        }

        /// <summary>
        /// Matches whole names only; Unity's GameObject.Find also accepts a path through the
        /// hierarchy separated by '/'.
        /// </summary>
        public static GameObject Find(string name) => Player.objects.Find(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        GameObject owner;

        /// <summary>
        /// The name is copied when the component is attached, so renaming the object later leaves
        /// it unchanged; in Unity a component's name is always its object's name.
        /// </summary>
        public GameObject gameObject { get => owner; internal set { owner = value; name = value.name; } }
        public Transform transform => gameObject.transform;
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Light light => GetComponent<Light>();
        public AudioSource audio => GetComponent<AudioSource>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                // Disabling calls nothing here; Unity calls OnDisable when an enabled behaviour on
                // an active object is disabled.
                bool wasEnabled = isEnabled;
                isEnabled = value;
                if (value && !wasEnabled && this is MonoBehaviour behaviour && behaviour.awoken && gameObject.activeInHierarchy)
                    Player.Invoke(this, "OnEnable", null);
            }
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal int frame;
    }

    public sealed class WaitForEndOfFrame { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        /// <summary>Runs the routine up to its first yield now; the player loop runs the rest.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { routine = routine };
            Player.Step(coroutine);
            return coroutine;
        }
    }

    public sealed class Transform : Component
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition;
            set => localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
        }

        /// <summary>Normalised on assignment, as the engine does.</summary>
        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value.normalized : Quaternion.Inverse(parentTransform.rotation) * value.normalized;
        }

        /// <summary>Turns about the local axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        public void LookAt(Transform target)
        {
            Vector3 forward = target.position - position;
            if (forward.magnitude > 1e-6f) rotation = Quaternion.LookRotation(forward, Vector3.up);
        }

        /// <summary>
        /// Direct children by exact name only; Unity's Transform.Find also follows a path of names
        /// separated by '/'.
        /// </summary>
        public Transform Find(string childName) => children.Find(c => c.name == childName);
    }

    public class Texture : Object
    {
        public Texture(string name) { this.name = name; }
    }

    public class Material : Object
    {
        public Texture mainTexture;

        public Material(string name) { this.name = name; Player.materials.Add(this); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SkinnedMeshRenderer : Renderer { }

    public class Light : Behaviour
    {
        public float intensity = 1;
        public Color color = new Color(1, 1, 1);
    }

    public class AudioSource : Behaviour
    {
        public int timesPlayed;

        public void Play()
        {
            timesPlayed++;
            Player.Log("sound played on " + name);
        }
    }

    public class CharacterController : Component { }

    public class Rigidbody : Component { }

    public class Collider : Component
    {
        /// <summary>The Rigidbody on this object or the nearest one above it.</summary>
        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                    if (t.GetComponent<Rigidbody>() is Rigidbody body) return body;
                return null;
            }
        }
    }

    /// <summary>A sphere round the object's position; the example puts one on each pickable bone.</summary>
    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
    }

    public static class Physics
    {
        /// <summary>Nearest sphere collider on an active object that the ray meets.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            float best = maxDistance;
            foreach (GameObject o in Player.objects)
            {
                if (!o.activeInHierarchy || !(o.GetComponent<SphereCollider>() is SphereCollider sphere)) continue;
                Vector3 toCentre = o.transform.position - ray.origin;
                float along = Vector3.Dot(toCentre, ray.direction);
                float apart = Vector3.Dot(toCentre, toCentre) - along * along;
                float r2 = sphere.radius * sphere.radius;
                if (apart > r2) continue;
                float distance = along - (float)Math.Sqrt(r2 - apart);
                if (distance < 0 || distance > best) continue;
                best = distance;
                hitInfo = new RaycastHit { collider = sphere, distance = distance };
            }
            return hitInfo.collider != null;
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Player.objects)
                    if (o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>() is Camera camera && camera.enabled) return camera;
                return null;
            }
        }

        float TanHalf => (float)Math.Tan(fieldOfView * Math.PI / 360.0);
        float Aspect => (float)Screen.width / Screen.height;

        public Ray ScreenPointToRay(Vector3 position)
        {
            float vx = position.x / Screen.width * 2 - 1;
            float vy = position.y / Screen.height * 2 - 1;
            Vector3 local = new Vector3(vx * TanHalf * Aspect, vy * TanHalf, 1);
            return new Ray(transform.position, transform.rotation * local);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            return new Vector3((local.x / (local.z * TanHalf * Aspect) + 1) / 2 * Screen.width,
                (local.y / (local.z * TanHalf) + 1) / 2 * Screen.height, local.z);
        }
    }

    public class GUIElement : Behaviour
    {
        public Rect pixelInset;

        /// <summary>The object's position is a fraction of the screen; the inset is added in pixels.</summary>
        public Rect GetScreenRect() => new Rect(transform.position.x * Screen.width + pixelInset.x,
            transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);

        public bool HitTest(Vector3 screenPosition) => GetScreenRect().Contains(new Vector2(screenPosition.x, screenPosition.y));
    }

    public class GUITexture : GUIElement
    {
        public Texture texture;
    }
}
