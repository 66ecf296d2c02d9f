// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's scripts, the
// start and the tests call. Engine.Frame plays the player loop one frame at a time on the stand-in's own clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Scripting
{
}

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        /// <summary>
        /// A component's name here is its own and null until set, unlike Unity, where a component's
        /// name is its GameObject's.
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Destroys the object at the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Engine.destroying.Add(obj);
        }

        private static bool Alive(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        /// <summary>
        /// As in Unity, a destroyed object equals null.
        /// </summary>
        public static bool operator ==(Object a, Object b)
        {
            return Alive(a) || Alive(b) ? ReferenceEquals(a, b) : true;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Adds the components that T requires first, then T; on an active object Awake and OnEnable run at once,
        /// and Start before the next frame.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(require.type) == null)
                    AddComponent(require.type);
            }
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf)
                Engine.Enable(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public void SetActive(bool value)
        {
            if (value == activeSelf)
                return;
            activeSelf = value;
            foreach (var component in components.ToArray())
            {
                if (value)
                    Engine.Enable(component);
                else
                    Engine.Call(component, "OnDisable");
            }
        }
    }

    public class Component : Object
    {
        internal bool awoken;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        public void StartCoroutine(IEnumerator routine)
        {
            // Returns nothing in this stub, unlike Unity, which returns a Coroutine.
            Engine.Run(this, routine);
        }

        public void StopAllCoroutines()
        {
            Engine.routines.RemoveAll(r => r.owner == (object)this);
        }
    }

    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1f;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type type;

        public RequireComponent(Type type)
        {
            this.type = type;
        }
    }

    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Console.Error.WriteLine(format, args);
        }
    }

    /// <summary>
    /// The stand-in's player loop. Each Frame call moves the clock on and runs, in order: pending Starts, Update,
    /// coroutines and tweens, then the destroys asked for during the frame.
    /// </summary>
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long frame;
            public double resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<Object> destroying = new List<Object>();
        private static long _frameCount;

        internal static double Time { get; private set; }
        internal static float DeltaTime { get; private set; }

        public static void Frame(float seconds)
        {
            _frameCount++;
            DeltaTime = seconds;
            Time += seconds;
            foreach (var component in LiveComponents())
            {
                if (!component.started)
                {
                    component.started = true;
                    Call(component, "Start");
                }
            }
            foreach (var component in LiveComponents())
                Call(component, "Update");
            // Coroutines keep stepping while their owner's GameObject is inactive, unlike Unity,
            // which stops them when the object is deactivated.
            foreach (var routine in routines.ToArray())
            {
                if (routines.Contains(routine) && routine.frame < _frameCount && Time >= routine.resumeAt)
                    Step(routine);
            }
            foreach (var obj in destroying.ToArray())
            {
                var gameObject = obj as GameObject;
                foreach (var component in gameObject != null ? gameObject.components.ToArray() : new[] { (Component)obj })
                {
                    if (component.gameObject.activeSelf)
                        Call(component, "OnDisable");
                    // OnDestroy runs here even for a component that was never awoken, unlike
                    // Unity, which calls it only on objects that were once active.
                    Call(component, "OnDestroy");
                    component.destroyed = true;
                    component.gameObject.components.Remove(component);
                    routines.RemoveAll(r => r.owner == (object)component);
                }
                if (gameObject != null)
                {
                    gameObject.destroyed = true;
                    objects.Remove(gameObject);
                }
            }
            destroying.Clear();
        }

        private static List<Component> LiveComponents()
        {
            var list = new List<Component>();
            foreach (var gameObject in objects.ToArray())
            {
                if (gameObject.activeSelf)
                    list.AddRange(gameObject.components);
            }
            return list;
        }

        /// <summary>
        /// Runs a routine up to its first yield; a routine with no owner (a tween) runs until it ends.
        /// </summary>
        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        private static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            var wait = routine.body.Current as WaitForSeconds;
            routine.frame = _frameCount;
            routine.resumeAt = Time + (wait != null ? wait.seconds : 0);
        }

        internal static void Enable(Component component)
        {
            if (!component.awoken)
            {
                component.awoken = true;
                Call(component, "Awake");
            }
            Call(component, "OnEnable");
        }

        /// <summary>
        /// Calls the message method of that name, private ones too, found up the class hierarchy.
        /// </summary>
        internal static void Call(Component component, string method)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                var found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (found != null)
                {
                    ((Action)Delegate.CreateDelegate(typeof(Action), component, found))();
                    return;
                }
            }
        }
    }
}
