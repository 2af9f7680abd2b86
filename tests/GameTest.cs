using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh world: no objects, an empty PlayerPrefs file, and every static of
/// the game back at its value at launch. Helpers build what a scene and its prefabs would hold.
/// </summary>
public abstract class GameTest
{
    private static readonly string prefsFile = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId, "playerprefs");
    private static readonly List<(FieldInfo field, object value)> launchStatics = SnapshotStatics();

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("UNITY_STANDIN_PREFS", prefsFile);
        if (File.Exists(prefsFile)) File.Delete(prefsFile);
        foreach (var (field, value) in launchStatics) field.SetValue(null, value);
        Host.Reset();
    }

    private static List<(FieldInfo, object)> SnapshotStatics()
    {
        var statics = new List<(FieldInfo, object)>();
        foreach (var type in typeof(MoveManager).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly) statics.Add((f, f.GetValue(null)));
        }
        return statics;
    }

    // ---- objects as a scene or prefab holds them ----

    protected static GameObject Obj(string name, GameObject parent = null, string tag = null, float x = 0, float y = 0)
    {
        var go = new GameObject(name);
        if (tag != null) go.tag = tag;
        if (parent != null) go.transform.SetParent(parent.transform, false);
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>Adds a component and sets its Inspector fields: ("field", value) pairs.</summary>
    protected static T Add<T>(GameObject go, params object[] fields) where T : Component
    {
        var c = go.AddComponent<T>();
        for (int i = 0; i < fields.Length; i += 2) Host.Set(c, (string)fields[i], fields[i + 1]);
        return c;
    }

    /// <summary>A UI hotspot: an Image and a Button, plus the script wired to it.</summary>
    protected static GameObject Spot<T>(GameObject parent, string name, params object[] fields) where T : Component
    {
        var go = Obj(name, parent);
        Add<Image>(go);
        Add<Button>(go);
        Add<T>(go, fields);
        return go;
    }

    protected static Sprite SpriteOf(string path) => (Sprite)Resources.Load(path, typeof(Sprite));

    // ---- the first scene's kept objects ----

    /// <summary>SoundManager (clips SE0..SE50, BGM0..BGM2), FlagManager and the ad object, as the first scene holds them.</summary>
    protected static GameObject Managers()
    {
        GameObject managers = null;
        Host.Build(() =>
        {
            managers = Obj("Managers");
            var bgm = Add<AudioSource>(managers);
            var se = Add<AudioSource>(managers);
            Add<SoundManager>(managers, "bgmSource", bgm, "seSource", se,
                "bgm", Enumerable.Range(0, 3).Select(i => new AudioClip("BGM" + i)).ToArray(),
                "se", Enumerable.Range(0, 51).Select(i => new AudioClip("SE" + i)).ToArray());
            Add<FlagManager>(managers);
            Add<AdfurikunMovieRewardUtility>(Obj("Adfurikun", managers, "Adfurikun"));
        });
        return managers;
    }

    protected static GameObject FadePrefab() => Host.Prefab("FadeManager", root => Add<FadeManager>(root));

    protected static bool Played(int se) => Host.Sounds.Any(s => s.clip == "SE" + se);

    protected static string LastSound => Host.Sounds.Count == 0 ? null : Host.Sounds[Host.Sounds.Count - 1].clip;

    // ---- a level's scene ----

    protected sealed class Stage
    {
        public GameObject Canvas, Manager, Left, Back, Right, Red, Clear;
        public readonly Dictionary<int, GameObject> Items = new Dictionary<int, GameObject>();

        /// <summary>The view on screen: the object tagged BG.</summary>
        public string View => GameObject.FindWithTag("BG")?.name;

        public bool Holds(int item) => Items[item] != null && Items[item].transform.localPosition.x == 0;
    }

    /// <summary>
    /// Registers view prefab Prefabs/stageBG0{level}_0{view}: its root tagged BG, its hotspots
    /// made by build.
    /// </summary>
    protected static GameObject View(int level, int view, Action<GameObject> build = null) =>
        Host.Prefab("Prefabs/stageBG0" + level + "_0" + view, root =>
        {
            root.tag = "BG";
            build?.Invoke(root);
        });

    /// <summary>
    /// Registers and loads scene stage0{level}: the Level object, the Canvas holding view 0 (when
    /// registered), MoveManager with its Left/Back/Right buttons, the Red highlight, the inventory
    /// (each item parked at x -500 in its slot, with its Button_0LNN script and zoom window prefab
    /// where the game has one) and the clear button. Runs the first frame.
    /// </summary>
    protected static Stage LoadStage(int level, string next = "Title")
    {
        var stage = new Stage();
        var fade = FadePrefab();
        var items = Enumerable.Range(1, 9).ToDictionary(n => n, n => Host.Prefab("Prefabs/Item_0" + level + "0" + n,
            root => { root.tag = "Item_Window"; Add<window_close>(root); }));
        Host.Scene("stage0" + level, () =>
        {
            Obj(level.ToString(), tag: "Level");
            stage.Canvas = Obj("Canvas", tag: "Canvas");
            stage.Manager = Obj("MoveManager", tag: "MoveManager");
            stage.Left = Spot<Move_Left>(stage.Canvas, "Left");
            stage.Right = Spot<Move_Right>(stage.Canvas, "Right");
            stage.Back = Spot<Move_back>(stage.Canvas, "Back");
            Host.Set(stage.Back.GetComponent<Move_back>(), "button", stage.Back.transform);
            Add<MoveManager>(stage.Manager, "parentObject", stage.Canvas, "Left", stage.Left, "Back", stage.Back, "Right", stage.Right);
            stage.Red = Obj("Red", stage.Canvas, "Red", x: -500);
            for (int n = 1; n <= 9; n++)
            {
                var slot = Obj("Slot0" + n, stage.Canvas, x: 100 * n, y: -300);
                var item = stage.Items[n] = Obj("Bag0" + n, slot, "Button0" + n, x: -500);
                Add<Image>(item);
                var script = typeof(MoveManager).Assembly.GetType("Button_0" + level + "0" + n);
                if (script == null) continue;
                var button = item.AddComponent(script);
                Host.Set(button, "zero", stage.Red);
                Host.Set(button, "hogePrefab", items[n]);
            }
            stage.Clear = Spot<Stage_move1_2>(stage.Canvas, "Clear", "NextSceneName", next, "fadeManager", fade);
            var first = (GameObject)Resources.Load("Prefabs/stageBG0" + level + "_00");
            if (first != null) UnityEngine.Object.Instantiate(first).transform.SetParent(stage.Canvas.transform, false);
        });
        Host.Load("stage0" + level);
        Host.Frame();
        return stage;
    }

    /// <summary>Taps the clear button and sees it pass: SE 0, the fade to the Title, flags[level] kept for a new run.</summary>
    protected static void ClearPasses(int level)
    {
        Tap("Clear", "OnClick");
        Assert.Equal("SE0", LastSound);
        Host.Run(1f + 2.2f + 0.1f);
        Assert.Equal("Title", Host.LoadedScenes.Last());
        Host.Reset();
        Managers();
        Assert.True(FlagManager.Instance.flags[level]);
    }

    /// <summary>Selects an inventory item: its first tap.</summary>
    protected static void Select(Stage stage, int item) => Host.Tap(stage.Items[item]);

    /// <summary>Taps the hotspot of that name in the view on screen.</summary>
    protected static bool Tap(string name, string handler = "ButtonPush")
    {
        var target = GameObject.Find(name);
        Assert.True(target != null, name + " is not on screen");
        var ran = Host.Tap(target, handler);
        Host.Frame();
        return ran;
    }
}
