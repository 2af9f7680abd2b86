/*
 * The host side of the engine stand-in, not Unity API: it plays the part of the Unity player and
 * editor for a program or a test. It registers scenes and prefabs, sets [SerializeField] fields as
 * the Inspector does, runs frames, delivers taps and clicks, and reports what happened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace EngineStandIn
{
    public static class Host
    {
        public const float FrameTime = 1f / 60f;

        /// <summary>A fresh world: no objects, scenes, prefabs or records; PlayerPrefs read again from its file.</summary>
        public static void Reset() => World.Reset();

        /// <summary>Registers the builder that makes a scene's objects when it loads.</summary>
        public static void Scene(string name, Action build) => World.Scenes[name] = build;

        /// <summary>Makes a prefab asset (never in the scene, never awake) and registers it for Resources.Load(path).</summary>
        public static GameObject Prefab(string path, Action<GameObject> build)
        {
            World.BuildingAsset = true;
            try
            {
                var root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                build(root);
                return World.Prefabs[path] = root;
            }
            finally { World.BuildingAsset = false; }
        }

        /// <summary>Loads a scene at once, as the player loads the first one.</summary>
        public static void Load(string scene) => World.Load(scene, false);

        /// <summary>Makes objects as a scene does: Awake once build has set every field.</summary>
        public static void Build(Action build) => World.Build(build);

        public static void Frame(float deltaTime = FrameTime) => World.Frame(deltaTime);

        public static void Run(float seconds)
        {
            for (double end = World.Time + seconds - 1e-6; World.Time < end;) World.Frame(FrameTime);
        }

        /// <summary>Sets a field as the Inspector does, private [SerializeField] ones included.</summary>
        public static void Set(object target, string field, object value)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) { f.SetValue(target, value); return; }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>
        /// A tap on a UI object: calls the handler that the scene wires to it on the first component
        /// that has it. Nothing happens when its Button is not interactable or a raycast filter refuses
        /// the point. Returns whether the handler ran.
        /// </summary>
        public static bool Tap(GameObject target, string handler = "ButtonPush", Vector2? at = null)
        {
            var selectable = target.GetComponent<Selectable>();
            if (selectable != null && !selectable.interactable) return false;
            var filter = target.GetComponent<ICanvasRaycastFilter>();
            if (filter != null && at.HasValue && !filter.IsRaycastLocationValid(at.Value, null)) return false;
            foreach (var c in target.components.ToList())
            {
                var method = c.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
                if (method != null) { World.Invoke(method, c); return true; }
            }
            throw new MissingMethodException(target.name, handler);
        }

        /// <summary>A mouse click on the object: OnMouseDown on each of its behaviours.</summary>
        public static void Click(GameObject target)
        {
            foreach (var b in target.components.OfType<MonoBehaviour>().ToList()) World.Send(b, "OnMouseDown");
        }

        /// <summary>Holds a button ("Fire1") or key ("Space") down for the next frame.</summary>
        public static void Press(string buttonOrKey) => Input.pressed.Add(buttonOrKey);

        /// <summary>The next values Random.value gives.</summary>
        public static void QueueRandom(params float[] values)
        {
            foreach (var v in values) UnityEngine.Random.next.Enqueue(v);
        }

        /// <summary>Rebuilds a graphic's mesh as the renderer would; returns its vertex count.</summary>
        public static int Rebuild(Graphic graphic) => graphic.Rebuild();

        public static IReadOnlyList<Transform> Children(Transform parent) => parent.children;

        public static IReadOnlyList<string> LoadedScenes => World.LoadedScenes;
        public static IReadOnlyList<string> OpenedUrls => World.OpenedUrls;
        public static IReadOnlyList<(string clip, float volume)> Sounds => World.Sounds;
        /// <summary>The colour of the last full-screen draw this frame, or null when nothing was drawn.</summary>
        public static Color? GuiColor => World.GuiColor;
        public static int RewardedVideos => World.RewardedVideos;
        

        internal static void AskForRewardedVideo()
        {
            World.RewardedVideos++;
            Console.WriteLine("Ad: rewarded video asked for (none is shown)");
        }
    }
}
