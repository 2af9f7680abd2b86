/*
 * Stand-in for the Unity engine (not Unity's code): objects, components, transforms and
 * coroutines, with the members that the game's scripts call and the few a host needs to build
 * a scene. World.cs runs them; EngineStandIn.Host drives them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (!IsNull(obj)) World.PendingDestroy.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.kept = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (var go in World.Objects)
            {
                if (type.IsInstanceOfType(go)) return go;
                foreach (var c in go.components)
                    if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            }
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

        public static T Instantiate<T>(T original) where T : Object
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go) return (T)(Object)World.Clone(go, out _);
            var component = original as Component;
            World.Clone(component.gameObject, out var map);
            return (T)map[component];
        }

        internal static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : IsNull(this) && other == null;

        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAsset, kept;

        public GameObject(string name)
        {
            this.name = name;
            isAsset = World.BuildingAsset;
            if (!isAsset) World.Objects.Add(this);
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public string tag { get; set; } = "Untagged";

        public Transform transform { get; }

        public T GetComponent<T>()
        {
            foreach (var c in components)
                if (c is T found && !c.destroyed) return found;
            return default;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (!isAsset && c is MonoBehaviour behaviour)
            {
                World.Behaviours.Add(behaviour);
                // During a batched build Awake waits for the batch; otherwise it runs at once, as
                // Unity runs Awake inside AddComponent.
                if (World.Batch != null) World.Batch.Add(behaviour);
                else World.Send(behaviour, "Awake");
            }
            return c;
        }

        /// <summary>
        /// There is no active state here, so Find and FindWithTag also return objects that Unity
        /// would skip as inactive.
        /// </summary>
        public static GameObject Find(string name) => World.Objects.Find(o => !o.destroyed && o.name == name);

        public static GameObject FindWithTag(string tag) => World.Objects.Find(o => !o.destroyed && o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            World.Coroutines.Add(co);
            co.Advance();
            return co;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = World.FindMethod(GetType(), methodName);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return StartCoroutine((IEnumerator)World.Invoke(method, this));
        }
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        private Quaternion _localRotation = Quaternion.identity;

        public Transform parent => parentTransform;

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        public Quaternion localRotation { get => _localRotation; set => _localRotation = value; }

        public Vector3 position
        {
            // Only parent positions are added up; unlike Unity, a parent's rotation and scale do
            // not move a child's world position.
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set
            {
                var p = parentTransform == null ? default : parentTransform.position;
                localPosition = new Vector3(value.x - p.x, value.y - p.y, value.z - p.z);
            }
        }

        public Quaternion rotation
        {
            // Euler angles are added axis by axis, which matches Unity's quaternion product only
            // for turns about a single axis.
            get => parentTransform == null ? _localRotation : parentTransform.rotation.Then(_localRotation);
            set => _localRotation = parentTransform == null ? value : parentTransform.rotation.Undo(value);
        }

        public Transform root => parentTransform == null ? this : parentTransform.root;

        public void SetParent(Transform parent) => SetParent(parent, true);

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            var worldPosition = position;
            var worldRotation = rotation;
            parentTransform?.children.Remove(this);
            parentTransform = parent;
            parent?.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public void SetSiblingIndex(int index)
        {
            if (parentTransform == null) return;
            var siblings = parentTransform.children;
            siblings.Remove(this);
            siblings.Insert(Math.Clamp(index, 0, siblings.Count), this);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class AsyncOperation
    {
        internal readonly string scene;
        internal readonly bool additive;
        internal bool isDone;

        internal AsyncOperation(string scene, bool additive)
        {
            this.scene = scene;
            this.additive = additive;
            isDone = scene == null;
        }

        public bool allowSceneActivation { get; set; } = true;
    }

    /// <summary>A running coroutine: resumes on the frames, game time or operation it waits for.</summary>
    public sealed class Coroutine
    {
        private readonly MonoBehaviour owner;
        private readonly IEnumerator routine;
        private object waitingFor;
        private double resumeAt;
        private int lastFrame = -1;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void Resume()
        {
            if (done || lastFrame == World.FrameCount) return;
            if (Object.IsNull(owner) || owner.gameObject.destroyed) { done = true; return; }
            if (waitingFor is WaitForSeconds && World.Time < resumeAt) return;
            if (waitingFor is AsyncOperation op && !op.isDone) return;
            if (waitingFor is Coroutine inner && !inner.done) return;
            Advance();
        }

        internal void Advance()
        {
            lastFrame = World.FrameCount;
            if (!routine.MoveNext()) { done = true; return; }
            waitingFor = routine.Current;
            if (waitingFor is WaitForSeconds wait) resumeAt = World.Time + wait.seconds - 1e-6;
        }
    }
}
