using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs every level shares: start, fades, title, saving, sound, return, review, hints, small parts.</summary>
public class CommonTests : GameTest
{
    private static string Scene => Host.LoadedScenes.LastOrDefault();

    /// <summary>
    /// Host.GuiColor is nullable and Value throws when it is empty, so Alpha is read only while
    /// something draws with a GUI colour.
    /// </summary>
    private static float Alpha => Host.GuiColor.Value.a;

    private static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

    /// <summary>An object with a UI control and the script wired to it.</summary>
    private static GameObject Control<TControl, TScript>(GameObject parent, string name, params object[] fields)
        where TControl : Component where TScript : Component
    {
        var go = Obj(name, parent);
        Add<TControl>(go);
        Add<TScript>(go, fields);
        return go;
    }

    /// <summary>
    /// One frame after the load lets Awake, Start and the first Update run before the test asserts.
    /// </summary>
    private static void LoadScene(string name, Action build)
    {
        Host.Scene(name, build);
        Host.Load(name);
        Host.Frame();
    }

    [Fact]
    public void StartFadesToTitleWithBgm()
    {
        var fade = FadePrefab();
        LoadScene("Start", () =>
        {
            // Unity wakes a scene's objects in no set order: a script may reach a singleton first.
            Managers();
            Assert.NotNull(SoundManager.Instance);
            Add<Start_fade>(Obj("Start"), "NextSceneName", "Title", "fadeManager", fade);
            Add<BGM>(Obj("BGM"));
        });
        // Single holds only when BGM0 was the one sound so far, at volume 1, after the scene's
        // first frame.
        Assert.Equal(("BGM0", 1f), Host.Sounds.Single());
        // At 7.5 s the screen is fully dark but Start is still the scene; 0.3 s more passes 7.7 s
        // (5.5 + 2.2), by which Title has loaded.
        Host.Run(5.5f + 2.2f - 0.2f);
        Assert.Equal(1f, Alpha);
        Assert.Equal("Start", Scene);
        Host.Run(0.3f);
        Assert.Equal("Title", Scene);
    }

    /// <summary>
    /// hold is the dark pause before the load: 2.2 s for stage02, none for Black, 4.4 s for
    /// Review_7; the runs below end at 0.9 + hold s, just before the load, and 1.1 + hold s, just
    /// after.
    /// </summary>
    [Theory]
    [InlineData("stage02", 2.2f)]
    [InlineData("Black", 0f)]
    [InlineData("Review_7", 4.4f)]
    public void FadeDarkensHoldsLoadsResetsPuzzlesAndLightens(string scene, float hold)
    {
        Managers();
        UnityEngine.Object.Instantiate(FadePrefab());
        // Each puzzle static is pushed off the value asserted after the load, so those asserts
        // show the fade set each one back.
        BG01_02_Cp01.CP010201 = true;
        BG03_10_Cp01.countCP3_01 = 4;
        BG04_09_Color.c_01 = false;
        BG04_09_Color.c_02 = true;
        BG07_022_Cp05.countCP7_022_05 = 0;
        MoveManager.Stage = 9;

        FadeManager.Instance.LoadLevel(scene, 1f);
        Host.Run(0.5f);
        Assert.InRange(Alpha, 0.75f, 0.95f);
        Assert.Equal((0f, 0f, 0f), (Host.GuiColor.Value.r, Host.GuiColor.Value.g, Host.GuiColor.Value.b));
        Host.Run(0.5f + hold - 0.1f);
        if (hold > 0) Assert.Equal(1f, Alpha);
        Assert.NotEqual(scene, Scene);
        // Before the load nothing is reset: the new scene and the reset statics arrive together.
        Assert.True(BG01_02_Cp01.CP010201);

        Host.Run(0.2f);
        Assert.Equal(scene, Scene);
        Assert.False(BG01_02_Cp01.CP010201);
        Assert.Equal(0, BG03_10_Cp01.countCP3_01);
        Assert.True(BG04_09_Color.c_01);
        Assert.False(BG04_09_Color.c_02);
        Assert.Equal(5, BG07_022_Cp05.countCP7_022_05);
        Assert.Equal(0, MoveManager.Stage);
        Host.Run(0.5f);
        // Half a second after the load the fade still draws; 0.6 s later it has stopped and no GUI
        // colour is set.
        Assert.InRange(Alpha, 0.5f, 1.2f);
        Host.Run(0.6f);
        Assert.Null(Host.GuiColor);
    }

    /// <summary>Scenes are loaded in turn, each Random.value draw giving draw.</summary>
    [Theory]
    [InlineData("Title", 0f, false, true, 0)]
    [InlineData("stage02", 0f, false, true, 0)]
    [InlineData("Shop", 0.48f, false, true, 1)]
    [InlineData("Shop", 0.49f, false, true, 0)]
    [InlineData("Shop", 0f, true, true, 0)]
    [InlineData("Shop", 0f, false, false, 0)]
    [InlineData("stage03", 0.9f, false, true, 1)]
    [InlineData("Shop stage03", 0.3f, false, true, 1)]
    [InlineData("Shop stage05", 0.6f, false, true, 1)]
    [InlineData("Shop stage07", 0.7f, false, true, 0)]
    public void TransitionAdFollowsTheRule(string scenes, float draw, bool premium, bool movieLoad, int ads)
    {
        // The 0.48 and 0.49 Shop rows pin the threshold on draw; the premium and unloaded-movie
        // rows give no ad; multi-scene rows count ads over all their loads.
        Managers();
        UnityEngine.Object.Instantiate(FadePrefab());
        MoveManager.premium = premium;
        youtube.movie_load = movieLoad;
        foreach (var scene in scenes.Split(' '))
        {
            // Queues draw twice ahead of each load, so the Random.value reads that load makes
            // return draw.
            Host.QueueRandom(draw, draw);
            FadeManager.Instance.LoadLevel(scene, 0.1f);
            // 2.6 s lets each load finish, which the next line asserts, before the next one
            // starts.
            Host.Run(2.6f);
            Assert.Equal(scene, Scene);
        }
        Assert.Equal(ads, Host.RewardedVideos);
        // pauseAD ends true exactly when no rewarded video ran.
        Assert.Equal(ads == 0, MoveManager.pauseAD);
    }

    [Fact]
    public void TitleSlidesStagePanelInAndOutAndFadesToStage()
    {
        Managers();
        var fade = FadePrefab();
        GameObject panel = null;
        LoadScene("Title", () =>
        {
            var canvas = Obj("Canvas");
            panel = Obj("Panel", canvas, x: -500, y: 40);
            Add<PanelSlider>(panel);
            Spot<Stage_Select>(canvas, "Select", "zero", panel);
            Spot<SlideOut>(panel, "Close", "zero", panel);
            Spot<Stage_move>(panel, "Stage1", "NextSceneName", "stage01", "fadeManager", fade);
        });

        Tap("Select");
        Assert.Equal("SE0", LastSound);
        // Right after the tap the panel is between its ends, so it slides rather than jumps; 0.3 s
        // later it rests at x 0 with y 40 kept.
        Assert.InRange(panel.transform.localPosition.x, -499f, -1f);
        Host.Run(0.3f);
        Assert.Equal((0f, 40f), (panel.transform.localPosition.x, panel.transform.localPosition.y));
        Tap("Close");
        Assert.InRange(panel.transform.localPosition.x, -499f, -1f);
        Host.Run(0.3f);
        Assert.Equal(-500f, panel.transform.localPosition.x);

        Tap("Stage1", "OnClick");
        Assert.Equal("SE1", LastSound);
        // 1 s of fade, the 2.2 s hold and a 0.1 s margin.
        Host.Run(1f + 2.2f + 0.1f);
        Assert.Equal("stage01", Scene);
    }

    /// <summary>The title's stage markers BG00_00_Bt02..07 and the reset button.</summary>
    private static void TitleMarkers() => LoadScene("Title", () =>
    {
        for (int n = 2; n <= 7; n++) Obj("Bt0" + n).AddComponent(typeof(MoveManager).Assembly.GetType("BG00_00_Bt0" + n));
        Spot<Reset>(Obj("Canvas"), "Reset");
    });

    /// <summary>
    /// The markers still found once the title's first frame has run, in order Bt02 to Bt07.
    /// </summary>
    private static string[] Markers => Enumerable.Range(2, 6).Where(n => GameObject.Find("Bt0" + n) != null).Select(n => "Bt0" + n).ToArray();

    [Fact]
    public void ClearedLevelStaysSavedInANewRunUntilReset()
    {
        Managers();
        var stage = LoadStage(1);
        Select(stage, 5);
        Tap("Clear", "OnClick");
        Host.Run(3.3f);
        Assert.Equal("Title", Scene);

        // Host.Reset empties the world and reloads PlayerPrefs from the file that only the
        // GameTest constructor deletes, so this stands for a relaunch that keeps saves.
        Host.Reset();
        Managers();
        TitleMarkers();
        // With level 1 saved as cleared, Bt02 is no longer found.
        Assert.Equal(new[] { "Bt03", "Bt04", "Bt05", "Bt06", "Bt07" }, Markers);
        Tap("Reset");

        Host.Reset();
        Managers();
        TitleMarkers();
        // After Reset and another relaunch all six markers are back: the save was erased.
        Assert.Equal(6, Markers.Length);
    }

    [Fact]
    public void SoundSettingsSetWhatPlaysNext()
    {
        var sound = Managers().GetComponent<SoundManager>();
        LoadScene("Title", () =>
        {
            var canvas = Obj("Canvas");
            var panel = Obj("Panel", canvas, x: -500);
            Spot<Sound_window>(canvas, "Icon", "zero", panel).tag = "Sound_icon";
            Spot<Sound_window_colse>(panel, "Close", "zero", panel);
            var off = Spot<Sound_Mute_off>(panel, "MuteOff");
            // MuteOff and MuteOn each hold the other in zero, so MuteOff is made first and its
            // zero is set once MuteOn exists.
            Host.Set(off.GetComponent<Sound_Mute_off>(), "zero", Spot<Sound_Mute_on>(panel, "MuteOn", "zero", off));
            Control<Toggle, BGM_toggle>(panel, "BgmToggle");
            Control<Toggle, SE_toggle>(panel, "SeToggle");
            Control<Slider, Sound_bar_BGM>(panel, "BgmBar");
            Control<Slider, Sound_bar_SE>(panel, "SeBar");
        });
        var black = new Color(0f, 0f, 0f, 1f);
        // Each plays one clip and returns the volume it was recorded at, so settings are checked
        // through what plays next.
        Func<float> nextBgm = () => { sound.PlayBGM(1); return LastVolume; };
        Func<float> nextSe = () => { sound.PlaySE(3); return LastVolume; };

        Tap("Icon");
        var panelAt = GameObject.Find("Panel").transform;
        Assert.Equal((0f, 100f, -80f), (panelAt.localPosition.x, panelAt.localPosition.y, panelAt.localPosition.z));
        Assert.Same(panelAt, Host.Children(panelAt.parent).Last());
        Assert.Equal(black, Find<Image>("MuteOff").color);

        Tap("MuteOff");
        Assert.Equal("sound_icon_off", Find<Image>("Icon").sprite.name);
        Assert.Equal(black, Find<Image>("MuteOn").color);
        Assert.Equal(1f, Find<Image>("MuteOff").color.a);
        Assert.NotEqual(black, Find<Image>("MuteOff").color);
        Assert.Equal((0f, 0f), (nextBgm(), nextSe()));
        Tap("MuteOn");
        Assert.Equal("sound_icon", Find<Image>("Icon").sprite.name);
        Assert.Equal(black, Find<Image>("MuteOff").color);
        Assert.Equal((1f, 1f), (nextBgm(), nextSe()));

        Find<Slider>("BgmBar").value = 0.4f;
        Find<Slider>("SeBar").value = 0.6f;
        Action<bool> toggles = on =>
        {
            foreach (var name in new[] { "BgmToggle", "SeToggle" }) { Find<Toggle>(name).isOn = on; Tap(name, "ChangeToggle"); }
        };
        Action sliders = () => { Tap("BgmBar", "MoveSlider"); Tap("SeBar", "MoveSlider"); };
        // Sliders moved while the toggles are off still give 0; turning the toggles on gives 1,
        // not the slider values, until the sliders are moved once more.
        toggles(false);
        sliders();
        Assert.Equal((0f, 0f), (nextBgm(), nextSe()));
        toggles(true);
        Assert.Equal((1f, 1f), (nextBgm(), nextSe()));
        sliders();
        Assert.Equal((0.4f, 0.6f), (nextBgm(), nextSe()));

        // Closing returns the panel to x -500 with y 0 but keeps the z of -80 that opening gave
        // it.
        Tap("Close", "ClickTest");
        Assert.Equal((-500f, 0f, -80f), (panelAt.localPosition.x, panelAt.localPosition.y, panelAt.localPosition.z));
    }

    private static float LastVolume => Host.Sounds[Host.Sounds.Count - 1].volume;

    [Fact]
    public void SoundSettingsShowInTheNextScene()
    {
        Managers();
        // These statics stand for choices made in an earlier scene; the newly built icon, buttons
        // and toggles must show them after their first frame.
        SoundManager.Mute = true;
        BGM_toggle.BGM_check = false;
        SE_toggle.SE_check = false;
        LoadScene("Title", () =>
        {
            var panel = Obj("Panel");
            Spot<Sound_window>(panel, "Icon");
            Spot<Sound_Mute_on>(panel, "MuteOn");
            Spot<Sound_Mute_off>(panel, "MuteOff");
            Control<Toggle, BGM_toggle>(null, "BgmToggle");
            Control<Toggle, SE_toggle>(null, "SeToggle");
        });
        Assert.Equal("sound_icon_off", Find<Image>("Icon").sprite.name);
        Assert.Equal(new Color(0f, 0f, 0f, 1f), Find<Image>("MuteOn").color);
        Assert.Equal(Color.white, Find<Image>("MuteOff").color);
        Assert.False(Find<Toggle>("BgmToggle").isOn);
        Assert.False(Find<Toggle>("SeToggle").isOn);
    }

    [Fact]
    public void ReturnResetsPuzzlesAndFadesToTitle()
    {
        Managers();
        var fade = FadePrefab();
        View(1, 0, v => Spot<Return>(v, "Return", "NextSceneName", "Title", "fadeManager", fade));
        LoadStage(1);
        MoveManager.Stage = 3;
        BG01_02_Cp01.CP010201 = true;
        BG06_04_Cp01.countCP6_04_01 = 0;
        BG04_09_Color.c_02 = true;

        // The statics go back on the tap itself, before any fade time passes.
        Tap("Return", "OnClick");
        Assert.Equal(0, MoveManager.Stage);
        Assert.False(BG01_02_Cp01.CP010201);
        Assert.Equal(5, BG06_04_Cp01.countCP6_04_01);
        Assert.False(BG04_09_Color.c_02);
        Assert.Equal("SE1", LastSound);
        // Return_ad stays true through the fade and is false again once Title has loaded.
        Assert.True(Return.Return_ad);

        Host.Run(1f + 2.2f + 0.1f);
        Assert.Equal("Title", Scene);
        Assert.False(Return.Return_ad);
    }

    [Fact]
    public void ReviewOpensTheFreeEditionsStorePageAndFades()
    {
        Managers();
        var fade = FadePrefab();
        LoadScene("Review_3", () => Spot<URL_Review>(Obj("Canvas"), "Review", "NextSceneName", "Title", "fadeManager", fade));

        Tap("Review", "OnClick");
        Assert.Equal("SE1", LastSound);
        var url = Assert.Single(Host.OpenedUrls);
        Assert.StartsWith("https://play.google.com/store/apps/details?id=", url);
        // No _premium suffix on the app id: the free edition's page.
        Assert.False(url.EndsWith("_premium"));
        // Title is in by 0.5 + 2.2 + 0.1 = 2.8 s, sooner than the 3.3 s the other buttons are
        // given.
        Host.Run(0.5f + 2.2f + 0.1f);
        Assert.Equal("Title", Scene);
    }

    [Theory]
    [InlineData(1, false, false, false, "mjCYX-aA1O0")]
    [InlineData(6, false, false, false, "Q941ic3skeg")]
    [InlineData(6, true, false, false, "cldHmSKI7_0")]
    [InlineData(6, true, true, false, "qcAQhOpArMs")]
    [InlineData(6, true, true, true, "whU9l2imZ2Q")]
    [InlineData(7, true, true, true, null)]
    public void HintVideoOpensTheLevelsVideoAfterAnAd(int level, bool cp063001, bool cp060603, bool cp0601301, string video)
    {
        Managers();
        View(level, 0, v => Spot<youtube>(v, "Hint").GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f));
        LoadStage(level);
        var image = Find<Image>("Hint");
        // The hint stays hidden through 6.9 s and shows by 7.1 s.
        Host.Run(6.9f);
        Assert.Equal(0f, image.color.a);
        Host.Run(0.2f);
        Assert.Equal(1f, image.color.a);

        // In level 6 these three puzzle statics choose the video, as the rows show; level 7 opens
        // none.
        BG06_30_Cp01.CP063001 = cp063001;
        BG06_06_sphere.CP060603 = cp060603;
        BG06_13_Cp01.CP0601301 = cp0601301;
        Tap("Hint");
        // The tap starts a rewarded video at once and clears pauseAD; the URL follows between 1
        // and 1.2 s later, with pauseAD set again.
        Assert.Equal(1, Host.RewardedVideos);
        Assert.False(MoveManager.pauseAD);
        Host.Run(1f);
        Assert.Empty(Host.OpenedUrls);
        Host.Run(0.2f);
        Assert.Equal(video == null ? new string[0] : new[] { "https://m.youtube.com/watch?v=" + video }, Host.OpenedUrls);
        Assert.True(MoveManager.pauseAD);
    }

    [Fact]
    public void DigitTilesCycleAndNumber01KeepsItsDigit()
    {
        var digits = Enumerable.Range(0, 10).Select(i => new Sprite { name = "digit" + i }).ToArray();
        Action build = () =>
        {
            var tile = Obj("Tile");
            Add<SpriteRenderer>(tile);
            Add<Number>(tile, "m_sprite", digits, "n", 8);
            var memo = Obj("Memo");
            Add<SpriteRenderer>(memo);
            Add<Number01>(memo, "m_sprite", digits);
        };
        LoadScene("Room", build);
        Assert.Equal("digit0", Find<SpriteRenderer>("Memo").sprite.name);
        // Two clicks take the tile from 8 through 9 to 0, so it wraps after 9; three take the memo
        // from 0 to 3.
        foreach (var name in new[] { "Tile", "Tile", "Memo", "Memo", "Memo" }) Host.Click(GameObject.Find(name));
        Assert.Equal("digit0", Find<SpriteRenderer>("Tile").sprite.name);
        Assert.Equal("digit3", Find<SpriteRenderer>("Memo").sprite.name);

        // Reset rebuilds from the same PlayerPrefs file, so the memo shows its 3 again when the
        // scene is built anew.
        Host.Reset();
        LoadScene("Room", build);
        Assert.Equal("digit3", Find<SpriteRenderer>("Memo").sprite.name);
    }

    [Fact]
    public void FadeInOutOverlayFadesInThenOut()
    {
        LoadScene("Room", () => Add<FadeInOut>(Obj("Overlay")));
        // Each frame moves alpha by 0.3 (0.7, then 0.4) until it stops at 0; FadeOut climbs the
        // same way, 0.3 after one frame, up to 1.
        Assert.Equal(0.7f, Alpha, 3);
        Host.Frame();
        Assert.Equal(0.4f, Alpha, 3);
        Host.Run(0.1f);
        Assert.Equal(0f, Alpha);
        Find<FadeInOut>("Overlay").FadeOut();
        Host.Frame();
        Assert.Equal(0.3f, Alpha, 3);
        Host.Run(0.1f);
        Assert.Equal(1f, Alpha);
    }

    [Fact]
    public void CircleButtonTakesTapsInsideItsRadiusOnly()
    {
        Managers();
        LoadScene("Room", () =>
        {
            var go = Obj("Round", x: 100, y: 100);
            Add<CircleButton>(go);
            Add<Destroy_self>(go);
        });
        var round = GameObject.Find("Round");
        // From (100, 100), the point (130, 140) lies exactly 50 away and is refused, while (130,
        // 139) lies about 49.2 away and is taken.
        Assert.False(Host.Tap(round, at: new Vector2(130, 140)));
        Assert.True(Host.Tap(round, at: new Vector2(130, 139)));
        // Host.Tap runs no frame, unlike the Tap helper, so one frame is run to see Destroy_self's
        // sound and removal.
        Host.Frame();
        Assert.Equal("SE7", LastSound);
        Assert.Null(GameObject.Find("Round"));
    }

    [Fact]
    public void ScreenIsCappedAndGraphicCastDrawsNothing()
    {
        LoadScene("Room", () => Add<Canvas_resize>(Obj("Canvas")));
        // From the 1920 x 1080 each reset sets, Canvas_resize brings the screen down to 455 x 256;
        // a 200 x 100 screen, already smaller, is left as it is.
        Assert.Equal((455, 256), (Screen.width, Screen.height));
        Screen.SetResolution(200, 100, true, 15);
        Host.Build(() => Add<Canvas_resize>(Obj("Canvas")));
        Assert.Equal((200, 100), (Screen.width, Screen.height));

        var canvas = GameObject.Find("Canvas");
        // GraphicCast gives 0 from Rebuild, where a plain Image under the same Canvas gives 4.
        Assert.Equal((0, 4), (Host.Rebuild(Add<GraphicCast>(Obj("Cast", canvas))), Host.Rebuild(Add<Image>(Obj("Picture", canvas)))));
    }

    [Fact]
    public void ItemWindowsSwapCloseAndTheStickAddsItsView()
    {
        Managers();
        View(2, 1);
        var w31 = Host.Prefab("Prefabs/Item_0531", root => { root.tag = "Item_Window"; Spot<Window_0531>(root, "To0532"); });
        var w32 = Host.Prefab("Prefabs/Item_0532", root =>
        {
            root.tag = "Item_Window";
            Spot<Window_0532>(root, "To0531", "hogePrefab", w31);
            Spot<window_close>(root, "Close");
        });
        // The two window prefabs link to each other, so w31's hogePrefab is set once w32 exists;
        // Children(...)[0] is w31's To0532 spot.
        Host.Set(Host.Children(w31.transform)[0].GetComponent<Window_0531>(), "hogePrefab", w32);
        LoadScene("stage05", () =>
        {
            var canvas = Obj("Canvas", tag: "Canvas");
            Spot<Item_Stick>(canvas, "Stick", "parentObject", canvas);
            UnityEngine.Object.Instantiate(w31).transform.SetParent(canvas.transform, false);
        });
        var canvasAt = GameObject.Find("Canvas").transform;
        Func<string[]> shown = () => Host.Children(canvasAt).Select(t => t.gameObject.name).ToArray();
        Assert.Equal(new[] { "Stick", "Item_0531(Clone)" }, shown());

        Tap("To0532");
        Assert.Equal("SE34", LastSound);
        Assert.Equal(new[] { "Stick", "Item_0532(Clone)" }, shown());
        // Each swap plays its SE and leaves only the other window's clone beside the stick; the
        // 0532 window sits at y 90.
        Assert.Equal(90f, GameObject.Find("Item_0532(Clone)").transform.localPosition.y);
        Tap("To0531");
        Assert.Equal("SE35", LastSound);
        Assert.Equal(new[] { "Stick", "Item_0531(Clone)" }, shown());

        Tap("To0532");
        Tap("Close");
        Assert.Equal(new[] { "Stick" }, shown());
        Tap("Stick");
        // The stick opens view 1 of level 2, registered by View(2, 1) at the start, under the
        // Canvas.
        Assert.Equal(new[] { "Stick", "stageBG02_01(Clone)" }, shown());
    }

    /// <summary>Unity attaches a script only from the file named after its class, case and all.</summary>
    [Fact]
    public void EveryScriptLiesInTheFileOfItsClassName()
    {
        // CallerFilePath gives this file's path at compile time, so src is found beside the tests
        // folder whatever the working directory.
        var src = Path.Combine(Path.GetDirectoryName(ThisFile()), "..", "src");
        var files = Directory.GetFiles(src, "*.cs", SearchOption.AllDirectories).Select(Path.GetFileNameWithoutExtension);
        var scripts = typeof(MoveManager).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsGenericType);
        // Except compares names with the default ordinal, case-sensitive equality, so a file name
        // differing only in case still fails.
        Assert.Empty(scripts.Select(t => t.Name).Except(files));
    }

    private static string ThisFile([CallerFilePath] string path = "") => path;
}
