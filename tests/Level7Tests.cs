using System;
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Level7Tests : GameTest
{
    /// <summary>
    /// Every hotspot made by Hot sits here, and tests expect a revealed picture to move to this
    /// same local position.
    /// </summary>
    private static readonly Vector3 SpotAt = new Vector3(40, 20, 0);

    /// <summary>Registers view 0 and the given views, each with its parts and a BG_move "Go{n}" to every one of them; loads level 7.</summary>
    private static Stage Play(params (int view, Action<GameObject> build)[] views)
    {
        Managers();
        // View 0 is always added so Revisit can pass through it, and Distinct drops repeats;
        // Play() with no arguments registers only view 0.
        var all = views.Select(v => v.view).Prepend(0).Distinct().ToArray();
        foreach (var n in all)
            View(7, n, root =>
            {
                // Each view, including the one being built, gets a Go spot to every registered
                // view, so Tap("Go" + n) works from any view.
                foreach (var to in all) Spot<BG_move>(root, "Go" + to, "BG", to);
                // For view 0, or any view listed with a null builder, FirstOrDefault yields a null
                // build and ?.Invoke skips it; with duplicate entries the first one wins.
                views.FirstOrDefault(v => v.view == n).build?.Invoke(root);
            });
        return LoadStage(7);
    }

    /// <summary>A hotspot of the given script at SpotAt.</summary>
    private static void Hot(GameObject view, string name, Type script, params object[] fields)
    {
        var go = Obj(name, view, x: SpotAt.x, y: SpotAt.y);
        Add<Image>(go);
        Add<Button>(go);
        var c = go.AddComponent(script);
        // The extra arguments are name/value pairs read two at a time, so Hot(v, "Panel", t, "BG",
        // 25) sets field BG to 25; callers pass an even count.
        for (int i = 0; i < fields.Length; i += 2) Host.Set(c, (string)fields[i], fields[i + 1]);
    }

    /// <summary>The two pictures a switch or slot swaps, parked as the prefab holds them.</summary>
    private static void Pair(GameObject view)
    {
        // Both pictures start at x -500, which Parked reads as hidden, so a test can tell which
        // one a script has moved to SpotAt.
        Obj("CP01", view, "CP01", x: -500);
        Obj("CP02", view, "CP02", x: -500);
    }

    private static Action<GameObject> Switch(Type script) => v => { Pair(v); Hot(v, "Switch", script); };
    /// <summary>
    /// The socket is the same Switch hotspot and picture pair, driven by BG07_01_Cp01.
    /// </summary>
    private static void Socket(GameObject v) => Switch(typeof(BG07_01_Cp01))(v);

    private static Vector3 At(string name) => GameObject.Find(name).transform.localPosition;
    /// <summary>
    /// The comparison is exact, against the -500 that the setups park pictures at.
    /// </summary>
    private static bool Parked(string name) => At(name).x == -500;
    /// <summary>
    /// Builds the name that stage.View reports: view 6 gives stageBG07_06(Clone) and view 20 gives
    /// stageBG07_020(Clone).
    /// </summary>
    private static string ViewName(int n) => "stageBG07_0" + n + "(Clone)";

    private static void Revisit(int view)
    {
        // Assertions after this check what a view shows when it is entered again, not only right
        // after a tap.
        Tap("Go0");
        Tap("Go" + view);
    }

    [Fact]
    public void RightLeadsFromZeroOnlyAndTheCorridorSounds()
    {
        // From view 0 Right is enabled and Back is not; at view 6 this reverses. Views 26 to 28
        // play SE48 on entry, and after 32 seconds Scene_adfly must not have loaded.
        var stage = Play((6, null), (20, null), (25, null), (26, null), (27, null), (28, null), (29, null));
        Assert.True(stage.Right.GetComponent<Button>().interactable);
        Assert.False(stage.Back.GetComponent<Button>().interactable);
        Tap("Right");
        Assert.Equal(ViewName(6), stage.View);
        Assert.False(stage.Right.GetComponent<Button>().interactable);
        Assert.True(stage.Back.GetComponent<Button>().interactable);

        foreach (var n in new[] { 20, 25, 26, 27, 28, 29 })
        {
            int before = Host.Sounds.Count;
            Tap("Go" + n);
            Assert.Equal(ViewName(n), stage.View);
            // Only sounds added by this tap count: n = 27 expects exactly SE48 and n = 25 expects
            // nothing.
            Assert.Equal(n >= 26 && n <= 28 ? new[] { "SE48" } : new string[0], Host.Sounds.Skip(before).Select(s => s.clip));
        }

        Host.Run(32f);
        Assert.DoesNotContain("Scene_adfly", Host.LoadedScenes);
    }

    [Fact]
    public void BackFollowsTheLevelSevenTable()
    {
        // Each route starts at its first view, and every later entry is where the next Back must
        // lead, so { 31, 20, 6, 0 } taps Back three times from view 31.
        int[][] routes =
        {
            new[] { 2, 3, 0 }, new[] { 7, 6, 0 }, new[] { 9, 8, 13 }, new[] { 11, 10, 3 }, new[] { 12, 1, 0 },
            new[] { 14, 8 }, new[] { 18, 3 }, new[] { 21, 6 }, new[] { 22, 20, 6 }, new[] { 25, 20 },
            new[] { 26, 20 }, new[] { 27, 20 }, new[] { 28, 20 }, new[] { 29, 20 }, new[] { 31, 20, 6, 0 },
        };
        var stage = Play(routes.SelectMany(r => r).Distinct().Select(n => (n, (Action<GameObject>)null)).ToArray());
        foreach (var route in routes)
        {
            Tap("Go" + route[0]);
            foreach (var next in route.Skip(1))
            {
                Tap("Back");
                Assert.Equal(ViewName(next), stage.View);
            }
        }
        // The last route ends at view 0, where Back is expected to be disabled again.
        Assert.False(stage.Back.GetComponent<Button>().interactable);
    }

    [Theory]
    [InlineData(1, typeof(BG07_01_Cp03), 1)]
    [InlineData(1, typeof(BG07_01_Cp04), 5)]
    [InlineData(10, typeof(BG07_010_key), 2)]
    [InlineData(21, typeof(BG07_021_Cp01), 3)]
    [InlineData(28, typeof(BG07_028_Cp03), 6)]
    [InlineData(29, typeof(BG07_029_Cp02), 4)]
    public void PickupGoesToTheInventoryOnce(int view, Type pickup, int item)
    {
        // Each row gives a view, a pickup script and the slot it fills. The pickup plays SE2,
        // fills the slot and removes its hotspot, and the hotspot stays gone after Revisit.
        var stage = Play((view, v => Hot(v, "Pickup", pickup)));
        Tap("Go" + view);
        Assert.False(stage.Holds(item));
        Tap("Pickup");
        Assert.Equal("SE2", LastSound);
        Assert.True(stage.Holds(item));
        Assert.Null(GameObject.Find("Pickup"));
        Revisit(view);
        Assert.Null(GameObject.Find("Pickup"));
    }

    [Fact]
    public void SocketTakesItem01ThenItsSwitchToggles()
    {
        // Without item 1 the switch is silent and both pictures stay parked. With item 1 the first
        // tap plays SE45, shows CP01, empties slot 1 and puts stage.Red at x -500. Each later tap
        // plays SE47 and swaps the shown picture, and Revisit keeps the last state.
        var stage = Play((1, Socket));
        Tap("Go1");
        Tap("Switch");
        Assert.Empty(Host.Sounds);
        Assert.True(Parked("CP01") && Parked("CP02"));

        Select(stage, 1);
        Tap("Switch");
        Assert.Equal("SE45", LastSound);
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(stage.Items[1] == null);
        Assert.Equal(-500, stage.Red.transform.position.x);

        Tap("Switch");
        Assert.Equal("SE47", LastSound);
        Assert.Equal(SpotAt, At("CP02"));
        Assert.True(Parked("CP01"));
        Revisit(1);
        Assert.Equal(SpotAt, At("CP02"));
        Assert.True(Parked("CP01"));

        Tap("Switch");
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(Parked("CP02"));
        Revisit(1);
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(Parked("CP02"));
    }

    [Theory]
    [InlineData(11, typeof(BG07_011_Cp01))]
    [InlineData(29, typeof(BG07_029_Cp01))]
    public void SwitchTogglesAndIsRemembered(int view, Type script)
    {
        // Unlike the socket, these switches need no item and start with CP01 shown.
        Play((view, Switch(script)));
        Tap("Go" + view);
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(Parked("CP02"));

        Tap("Switch");
        Assert.Equal("SE47", LastSound);
        Assert.Equal(SpotAt, At("CP02"));
        Assert.True(Parked("CP01"));
        Revisit(view);
        Assert.Equal(SpotAt, At("CP02"));
        Assert.True(Parked("CP01"));

        Tap("Switch");
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(Parked("CP02"));
        Revisit(view);
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(Parked("CP02"));
    }

    [Fact]
    public void LampBoardLightsWithEachSwitchThenMovesOn()
    {
        // Dark lists the lamp objects still present. Inserting item 1 alone leaves all three,
        // while the first toggle at view 1 removes Lamp1 and the switch at view 11 removes Lamp2.
        // Once view 29's switch is used, entering view 10 lands on view 18, the BG given to Lamp1.
        var stage = Play((1, Socket), (11, Switch(typeof(BG07_011_Cp01))), (29, Switch(typeof(BG07_029_Cp01))), (18, null),
            (10, v =>
            {
                Add<BG07_010_Cp01>(Obj("Lamp1", v), "BG", 18);
                Add<BG07_010_Cp02>(Obj("Lamp2", v));
                Add<BG07_010_Cp03>(Obj("Lamp3", v));
            }));
        string Dark() => string.Join(",", new[] { "Lamp1", "Lamp2", "Lamp3" }.Where(n => GameObject.Find(n) != null));

        Tap("Go10");
        Assert.Equal("Lamp1,Lamp2,Lamp3", Dark());
        Tap("Go1");
        Select(stage, 1);
        Tap("Switch");
        Tap("Go10");
        Assert.Equal("Lamp1,Lamp2,Lamp3", Dark());
        Tap("Go1");
        Tap("Switch");
        Tap("Go10");
        Assert.Equal("Lamp2,Lamp3", Dark());
        Tap("Go11");
        Tap("Switch");
        Tap("Go10");
        Assert.Equal("Lamp3", Dark());
        Assert.Equal(ViewName(10), stage.View);

        Tap("Go29");
        Tap("Switch");
        Tap("Go10");
        Assert.Equal(ViewName(18), stage.View);
    }

    [Fact]
    public void SlotTakesItem04ThenItem05ThenOpens()
    {
        // Item 5 first does nothing and the panel stays inert. Item 4 plays SE45, shows CP01 and
        // empties slot 4. Item 5 then plays SE49 and swaps to CP02, and only after that does the
        // panel play SE50 and move to view 11.
        var stage = Play((11, null), (10, v =>
        {
            Pair(v);
            Hot(v, "Slot", typeof(BG07_010_Cp06));
            Hot(v, "Panel", typeof(BG07_010_Cp05), "BG", 11);
        }));
        Tap("Go10");
        Select(stage, 5);
        Tap("Slot");
        Tap("Panel");
        Assert.Empty(Host.Sounds);
        Assert.True(Parked("CP01") && Parked("CP02"));
        Assert.Equal(ViewName(10), stage.View);

        Select(stage, 4);
        Tap("Slot");
        Assert.Equal("SE45", LastSound);
        Assert.Equal(SpotAt, At("CP01"));
        Assert.True(stage.Items[4] == null);
        Assert.Equal(-500, stage.Red.transform.position.x);
        Revisit(10);
        Assert.Equal(SpotAt, At("CP01"));

        Select(stage, 5);
        Tap("Slot");
        Assert.Equal("SE49", LastSound);
        Assert.Equal(SpotAt, At("CP02"));
        Assert.True(Parked("CP01"));
        Revisit(10);
        Assert.Equal(SpotAt, At("CP02"));

        Tap("Panel");
        Assert.Equal("SE50", LastSound);
        Assert.Equal(ViewName(11), stage.View);
    }

    [Fact]
    public void KeypadCodeOpensTheDoorAtSix()
    {
        var stage = Play((20, null),
            (6, v =>
            {
                Obj("Open", v, "CP03", x: -500);
                Hot(v, "Door", typeof(BG07_06_Cp01), "BG", 20);
            }),
            (7, v =>
            {
                Add<BG07_07_CP_count>(Obj("Count", v, "CP10"));
                // Each key hotspot sets number to its own digit, and Enter taps one key per
                // character.
                for (int d = 0; d <= 9; d++) Hot(v, "Key" + d, typeof(BG07_07_CP), "number", d);
            }));
        void Enter(string code)
        {
            foreach (var c in code) Tap("Key" + c);
        }

        Tap("Go7");
        // A wrong code leaves Played(20) false and Open parked, and the door keeps the player at
        // view 6.
        Enter("123456");
        Assert.False(Played(20));
        Tap("Back");
        Assert.True(Parked("Open"));
        Tap("Door");
        Assert.Equal(ViewName(6), stage.View);

        Tap("Go7");
        // Only the last six digits count: the wrong ones before the code drop out.
        Enter("4444359167");
        // Here the last six digits are 359167, which this test expects to be accepted: SE20 plays,
        // slot 2 is empty, Open is shown at view 6 and the door leads to view 20.
        Assert.Equal("SE20", LastSound);
        Assert.True(stage.Items[2] == null);
        Tap("Back");
        Assert.Equal(SpotAt, At("Open"));
        Tap("Door");
        Assert.Equal(ViewName(20), stage.View);
    }

    [Fact]
    public void Item03AtTwentyMovesOn()
    {
        // Without item 3 the panel is silent and the view stays. With it, SE16 plays, view 25
        // loads and stage.Red goes to x -500.
        var stage = Play((25, null), (20, v => Hot(v, "Panel", typeof(BG07_020_Cp02), "BG", 25)));
        Tap("Go20");
        Tap("Panel");
        Assert.Empty(Host.Sounds);
        Assert.Equal(ViewName(20), stage.View);

        Select(stage, 3);
        Tap("Panel");
        Assert.Equal("SE16", LastSound);
        Assert.Equal(ViewName(25), stage.View);
        Assert.Equal(-500, stage.Red.transform.position.x);
    }

    [Fact]
    public void DialLockOpensAtTheRightSetting()
    {
        var dials = new[] { typeof(BG07_022_Cp05), typeof(BG07_022_Cp06), typeof(BG07_022_Cp07), typeof(BG07_022_Cp08), typeof(BG07_022_Cp09) };
        Play((22, v =>
        {
            for (int i = 0; i < 5; i++) Hot(v, "Dial" + i, dials[i]);
            Hot(v, "Submit", typeof(BG07_022_Cp10));
            Obj("Cover", v, "CP03");
        }));
        // Removing the stage7_s_ prefix from each dial's sprite name leaves the value checked; the
        // dials start at 5,6,2,7,3.
        string Shown() => string.Join(",", Enumerable.Range(0, 5).Select(i => GameObject.Find("Dial" + i).GetComponent<Image>().sprite.name.Replace("stage7_s_", "")));
        void Turn(params int[] taps)
        {
            for (int i = 0; i < 5; i++)
                for (int t = 0; t < taps[i]; t++) Tap("Dial" + i);
        }

        Tap("Go22");
        Assert.Equal("5,6,2,7,3", Shown());
        // The tap counts are per dial, and the resulting 4,0,5,3,6 gives SE8 with Cover still
        // present.
        Turn(7, 2, 3, 4, 3);
        Assert.Equal("4,0,5,3,6", Shown());
        Tap("Submit");
        Assert.Equal("SE8", LastSound);
        Assert.NotNull(GameObject.Find("Cover"));

        // Dial settings survive leaving and re-entering view 22, and one more tap on the fifth
        // dial from there makes Submit remove Cover.
        Revisit(22);
        Assert.Equal("4,0,5,3,6", Shown());
        Turn(0, 0, 0, 0, 1);
        Tap("Submit");
        Assert.Null(GameObject.Find("Cover"));
    }

    [Theory]
    [InlineData(12, typeof(BG07_012_Cp01), 6, "SE33", 1, true)]
    [InlineData(14, typeof(BG07_014_Cp01), 3, "SE12", 8, false)]
    public void RevealWithItemStaysOnReturn(int view, Type script, int item, string se, int back, bool atSpot)
    {
        // Each row gives the view, its script, the needed item, the sound, Back's target, and
        // whether CP02 is revealed at SpotAt or at the origin.
        var stage = Play((back, null), (view, v =>
        {
            Obj("CP02", v, "CP02", x: -500);
            Hot(v, "Spot", script);
        }));
        var revealed = atSpot ? SpotAt : new Vector3(0, 0, 0);
        Tap("Go" + view);
        Tap("Spot");
        Assert.Empty(Host.Sounds);
        Assert.True(Parked("CP02"));

        Select(stage, item);
        Tap("Spot");
        Assert.Equal(se, LastSound);
        Assert.Equal(revealed, At("CP02"));
        Tap("Back");
        Assert.Equal(ViewName(back), stage.View);
        Tap("Go" + view);
        Assert.Equal(revealed, At("CP02"));
    }

    [Fact]
    public void ClearAlwaysPassesOnLevelSeven()
    {
        // Only view 0 is registered before ClearPasses runs for level 7.
        Play();
        ClearPasses(7);
    }
}
