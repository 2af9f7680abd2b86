// The start: does the host's part that the Unity player would. It registers the first scene, the
// Title and stage01 as builders, loads the first scene, runs frames and taps, and prints what the
// game's own classes do: scenes loaded, sounds played, the view shown, the cleared-stage marker.
using System;
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Count how many entries of Host.LoadedScenes and Host.Sounds were already printed, so each Report
/// prints only what is new since the previous step.
/// </summary>
static class Program
{
    static int scenes, sounds;

    /// <summary>
    /// The field values come as name and value pairs passed to Host.Set, so the arguments must come
    /// in an even count with a string name first; a name the component lacks throws
    /// MissingFieldException.
    /// </summary>
    static T Add<T>(GameObject go, params object[] fields) where T : Component
    {
        var c = go.AddComponent<T>();
        for (int i = 0; i < fields.Length; i += 2) Host.Set(c, (string)fields[i], fields[i + 1]);
        return c;
    }

    static GameObject Obj(string name, GameObject parent = null, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    /// <summary>
    /// Image and Button are added first, so the Selectable that Host.Tap checks is an interactable
    /// Button, and T is the component whose handler method the tap finds.
    /// </summary>
    static GameObject Button<T>(GameObject parent, string name, params object[] fields) where T : Component
    {
        var go = Obj(name, parent);
        Add<Image>(go);
        Add<Button>(go);
        Add<T>(go, fields);
        return go;
    }

    static void Report(string step)
    {
        Console.WriteLine("== " + step);
        foreach (var scene in Host.LoadedScenes.Skip(scenes)) Console.WriteLine("   scene loaded: " + scene);
        foreach (var (clip, volume) in Host.Sounds.Skip(sounds)) Console.WriteLine($"   sound played: {clip} (volume {volume})");
        scenes = Host.LoadedScenes.Count;
        sounds = Host.Sounds.Count;
        // Prefab assets are never put into the world's object list, so this finds only an
        // instantiated background: the first live object tagged BG.
        var view = GameObject.FindWithTag("BG");
        if (view != null) Console.WriteLine("   view shown: " + view.name);
    }

    static void Main()
    {
        Host.Reset();
        // fade is the prefab asset itself, so the scripts below that take it as fadeManager are
        // handed the asset, not an instance.
        var fade = Host.Prefab("Prefabs/FadeManager", root => Add<FadeManager>(root));
        Host.Prefab("Prefabs/stageBG01_00", root =>
        {
            root.tag = "BG";
            Button<BG01_00_Cp01>(root, "Hotspot");
        });
        Host.Prefab("Prefabs/stageBG01_01", root => root.tag = "BG");

        Host.Scene("Start", () =>
        {
            var managers = Obj("Managers");
            // The 51 effect clips are named SE0 to SE50, so PlaySE accepts indices 0 to 50; with
            // one music clip, PlayBGM accepts only 0.
            Add<SoundManager>(managers, "bgmSource", Add<AudioSource>(managers), "seSource", Add<AudioSource>(managers),
                "bgm", new[] { new AudioClip("BGM0") },
                "se", Enumerable.Range(0, 51).Select(i => new AudioClip("SE" + i)).ToArray());
            Add<FlagManager>(managers);
            Add<BGM>(managers);
            Add<AdfurikunMovieRewardUtility>(Obj("Adfurikun", managers, "Adfurikun"));
            Add<Start_fade>(Obj("Start_fade"), "NextSceneName", "Title", "fadeManager", fade);
        });
        Host.Scene("Title", () =>
        {
            var canvas = Obj("Canvas");
            Button<Stage_move>(canvas, "Stage1", "NextSceneName", "stage01", "fadeManager", fade);
            Button<BG00_00_Bt02>(canvas, "Stage2Marker");
        });
        Host.Scene("stage01", () =>
        {
            Obj("1", tag: "Level");
            var canvas = Obj("Canvas", tag: "Canvas");
            var left = Button<Move_Left>(canvas, "Left");
            var right = Button<Move_Right>(canvas, "Right");
            var back = Button<Move_back>(canvas, "Back");
            Host.Set(back.GetComponent<Move_back>(), "button", back.transform);
            Add<MoveManager>(Obj("MoveManager", tag: "MoveManager"), "parentObject", canvas, "Left", left, "Back", back, "Right", right);
            // Resources.Load returns the prefab registered above, Instantiate clones it into the
            // scene, and SetParent with false keeps its local position under the canvas.
            UnityEngine.Object.Instantiate((GameObject)Resources.Load("Prefabs/stageBG01_00")).transform.SetParent(canvas.transform, false);
        });

        Host.Load("Start");
        Host.Frame();
        Report("first scene: Start_fade fades to the Title, BGM plays");
        // This runs 7.8 seconds of game time, which is 468 frames of 1/60 s.
        Host.Run(5.5f + 2.2f + 0.1f);
        Report("the Title after the fade");
        // GameObject.Find skips destroyed objects, so null here means the marker was destroyed or
        // never built.
        Console.WriteLine("   stage 2 marker: " + (GameObject.Find("Stage2Marker") == null ? "gone (level 1 cleared)" : "shown (level 1 not cleared)"));

        // The handler name is OnClick instead of the default ButtonPush; if no component on the
        // object has it, Tap throws MissingMethodException.
        Host.Tap(GameObject.Find("Stage1"), "OnClick");
        // This runs 4.3 seconds, about 258 frames.
        Host.Run(1f + 2.2f + 1f + 0.1f);
        Report("tapped the stage 1 button: fade into stage01");

        Host.Tap(GameObject.Find("Hotspot"));
        Host.Frame();
        Report("tapped the hotspot in view 0");

        Host.Tap(GameObject.Find("Back"));
        Host.Frame();
        Report("tapped Back");
    }
}
