/*
 * Stand-in for the Unity engine's player loop (not Unity's code): the live objects, the frame
 * (scene loads, Start, Update, coroutines, OnGUI, then the deferred destroys), scene building,
 * Instantiate's deep copy, and the records a host reads. Only the stand-in and Host use it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    internal static class World
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        internal static readonly List<Object> PendingDestroy = new List<Object>();
        internal static readonly List<AsyncOperation> PendingAsync = new List<AsyncOperation>();
        internal static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
        internal static readonly List<string> LoadedScenes = new List<string>();
        internal static readonly List<string> OpenedUrls = new List<string>();
        internal static readonly List<(string clip, float volume)> Sounds = new List<(string, float)>();
        internal static List<MonoBehaviour> Batch;
        internal static bool BuildingAsset;
        internal static string PendingLoad;
        internal static double Time;
        internal static int FrameCount;
        internal static Color? GuiColor;
        internal static int RewardedVideos;

        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>A parameterless method of that name, private ones and base classes' included.</summary>
        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return methods[(type, name)] = found;
        }

        internal static object Invoke(MethodInfo method, object target)
        {
            try { return method.Invoke(target, null); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Calls a message such as Awake or Update, where the behaviour has one.</summary>
        internal static void Send(MonoBehaviour behaviour, string message)
        {
            var method = FindMethod(behaviour.GetType(), message);
            if (method != null && Invoke(method, behaviour) is IEnumerator routine) behaviour.StartCoroutine(routine);
        }

        private static bool Alive(MonoBehaviour b) => !b.destroyed && !b.gameObject.destroyed;

        internal static void Frame(float deltaTime)
        {
            FrameCount++;
            UnityEngine.Time.deltaTime = deltaTime;
            Time += deltaTime;
            GuiColor = null;
            // A host tap between frames stands for a tap in the last frame's Update: what it
            // destroyed is gone before this frame starts the objects it made, as in Unity.
            FlushDestroys();
            if (PendingLoad != null)
            {
                var scene = PendingLoad;
                PendingLoad = null;
                Load(scene, false);
            }
            foreach (var op in PendingAsync.ToList())
            {
                if (!op.allowSceneActivation) continue;
                PendingAsync.Remove(op);
                Load(op.scene, op.additive);
                op.isDone = true;
            }
            for (var waiting = Behaviours.Where(b => !b.started).ToList(); waiting.Count > 0; waiting = Behaviours.Where(b => !b.started).ToList())
                foreach (var b in waiting)
                {
                    b.started = true;
                    if (Alive(b)) Send(b, "Start");
                }
            foreach (var b in Behaviours.ToList()) if (Alive(b)) Send(b, "Update");
            foreach (var co in Coroutines.ToList()) co.Resume();
            Coroutines.RemoveAll(co => co.done);
            foreach (var b in Behaviours.ToList()) if (Alive(b)) Send(b, "OnGUI");
            Input.pressed.Clear();
            FlushDestroys();
        }

        private static void FlushDestroys()
        {
            foreach (var obj in PendingDestroy.ToList()) DestroyNow(obj);
            PendingDestroy.Clear();
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            obj.destroyed = true;
            if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                if (component is MonoBehaviour b) Behaviours.Remove(b);
                return;
            }
            var go = (GameObject)obj;
            foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            go.transform.parentTransform?.children.Remove(go.transform);
            foreach (var c in go.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour b) Behaviours.Remove(b);
            }
            Objects.Remove(go);
        }

        /// <summary>Builds a registered scene (an unknown one is empty), calling Awake once it is all there.</summary>
        internal static void Load(string scene, bool additive)
        {
            if (!additive)
                foreach (var go in Objects.ToList())
                    if (go.transform.parentTransform == null && !go.kept) DestroyNow(go);
            LoadedScenes.Add(scene);
            Scenes.TryGetValue(scene, out var build);
            Build(build);
        }

        /// <summary>Runs build with Awake held back until everything it makes, fields and all, is in place.</summary>
        internal static void Build(Action build)
        {
            if (Batch != null) { build?.Invoke(); return; }
            Batch = new List<MonoBehaviour>();
            try { build?.Invoke(); }
            finally
            {
                var batch = Batch;
                Batch = null;
                foreach (var b in batch) if (Alive(b)) Send(b, "Awake");
            }
        }

        internal static AsyncOperation Queue(AsyncOperation op)
        {
            PendingAsync.Add(op);
            return op;
        }

        internal static void Record(AudioClip clip, float volume)
        {
            Sounds.Add((clip?.name, volume));
            Console.WriteLine($"Sound: {clip?.name} at volume {volume}");
        }

        /// <summary>Instantiate: copies the tree and its components' serialized fields, with references into the tree remapped.</summary>
        internal static GameObject Clone(GameObject original, out Dictionary<Object, Object> map)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject root = null;
            Build(() =>
            {
                root = CopyTree(original, copies);
                foreach (var pair in copies)
                    if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, copies);
                root.name = original.name + "(Clone)";
            });
            map = copies;
            return root;
        }

        private static GameObject CopyTree(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localRotation = original.transform.localRotation;
            copy.transform.localScale = original.transform.localScale;
            foreach (var c in original.components)
                if (!(c is Transform) && !c.destroyed) map[c] = copy.AddComponent(c.GetType());
            foreach (var child in original.transform.children)
                CopyTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var field in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    bool engineType = t.Assembly == typeof(World).Assembly;
                    if (engineType || field.IsPublic || field.IsDefined(typeof(SerializeField)))
                        field.SetValue(to, Remap(field.GetValue(from), map));
                }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out var copy) ? copy : o;
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copyArray = (Array)array.Clone();
                for (int i = 0; i < array.Length; i++) copyArray.SetValue(Remap(array.GetValue(i), map), i);
                return copyArray;
            }
            return value;
        }

        internal static void Reset()
        {
            foreach (var go in Objects.ToList()) DestroyNow(go);
            Coroutines.Clear();
            PendingDestroy.Clear();
            PendingAsync.Clear();
            Scenes.Clear();
            Prefabs.Clear();
            LoadedScenes.Clear();
            OpenedUrls.Clear();
            Sounds.Clear();
            Input.pressed.Clear();
            UnityEngine.Random.next.Clear();
            Batch = null;
            BuildingAsset = false;
            PendingLoad = null;
            Time = 0;
            FrameCount = 0;
            GuiColor = null;
            RewardedVideos = 0;
            GUI.color = Color.white;
            Screen.width = 1920;
            Screen.height = 1080;
            PlayerPrefs.Reload();
        }
    }
}
