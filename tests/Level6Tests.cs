/*
 * Checks level 6 one mechanism at a time. Each test loads only the views it needs, and those views
 * contain only the hotspots under test. Level6 registers view 0 plus the listed views, gives every
 * view a BG_move hotspot to every registered view so tests can jump around freely, and calls the
 * build callback so each test adds its own hotspots by view number. Hot and Pic create Image-based
 * objects whose alpha, sprite and position the assertions then read through small lookup helpers.
 */
using System;
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Level 6 as a player plays it: moves, pickups, sockets, locks, the sliding puzzle, spots, dials, lights.</summary>
public class Level6Tests : GameTest
{
    /// <summary>
    /// Registers view 0 and the given views, each built by build(view, root) and holding a BG_move
    /// hotspot "To{n}" for every registered view n, and loads stage06 on view 0.
    /// </summary>
    private static Stage Level6(Action<int, GameObject> build, params int[] views)
    {
        Managers();
        // Append and Distinct make sure view 0 is always registered, and only once, even when a
        // test lists it itself.
        var all = views.Append(0).Distinct().ToArray();
        foreach (var n in all)
            View(6, n, v =>
            {
                // Level6(build, 8), for example, gives both views 8 and 0 the hotspots To8 and
                // To0, including one that leads to the view itself.
                foreach (var to in all) Spot<BG_move>(v, "To" + to, "BG", to);
                build(n, v);
            });
        return LoadStage(6);
    }

    /// <summary>A hotspot: Image (of that alpha), Button and the game script of that name.</summary>
    private static GameObject Hot(GameObject parent, string name, string script, float alpha = 1)
    {
        // Hot shows its image at full alpha by default, while Pic alone defaults to transparent.
        var go = Pic(parent, name, alpha: alpha).gameObject;
        Add<Button>(go);
        // The game script is found by its type name in the assembly that defines Tile.
        go.AddComponent(typeof(Tile).Assembly.GetType(script));
        return go;
    }

    private static Image Pic(GameObject parent, string name, string tag = null, float alpha = 0)
    {
        var image = Add<Image>(Obj(name, parent, tag));
        // The image is plain white, with only the alpha changing. Tests read that alpha as shown
        // (1) or hidden (0).
        image.color = new Color(1, 1, 1, alpha);
        return image;
    }

    private static string V(int view) => "stageBG06_0" + view + "(Clone)";
    private static GameObject Find(string name) => GameObject.Find(name);
    private static float X(string name) => Find(name).transform.localPosition.x;
    private static float Alpha(string name) => Find(name).GetComponent<Image>().color.a;
    /// <summary>
    /// The null-conditional gives null when the image has no sprite.
    /// </summary>
    private static string SpriteName(string name) => Find(name).GetComponent<Image>().sprite?.name;

    private static void Press(string name, int times)
    {
        for (int i = 0; i < times; i++) Tap(name);
    }

    [Fact]
    public void LeftRightAndBackFollowTheLevelSixTables()
    {
        var stage = Level6((n, v) => { }, 3, 4, 12, 20, 27, 29);
        var steps = new[] { ("!Back", 0), ("Right", 3), ("Right", 12), ("!Right", 12), ("Back", 3), ("Back", 0), ("Left", 20),
            ("Left", 29), ("!Left", 29), ("Back", 20), ("To27", 27), ("!Left", 27), ("Right", 4), ("Back", 27), ("Back", 20), ("Back", 0) };
        foreach (var (button, view) in steps)
        {
            // Tap's result must be false for entries marked with ! and true otherwise. Either way,
            // the view must then be the one paired with the entry, so a refused button leaves the
            // view unchanged.
            Assert.Equal(button[0] != '!', Tap(button.TrimStart('!')));
            Assert.Equal(V(view), stage.View);
        }
    }

    [Theory]
    [InlineData(0, "BG06_01_Cp02", 1)]
    [InlineData(8, "BG06_05_Cp01", 3)]
    [InlineData(30, "BG06_30_Cp01", 4)]
    [InlineData(25, "BG06_25_Cp01", 6)]
    [InlineData(8, "BG06_08_Cp06", 7)]
    [InlineData(17, "BG06_17_Cp01", 8)]
    [InlineData(13, "BG06_13_Cp01", 9)]
    public void PickupGoesToItsSlotOnce(int view, string pickup, int item)
    {
        var stage = Level6((n, v) => { if (n == view) Hot(v, "Pickup", pickup); }, view);
        Tap("To" + view);
        Tap("Pickup");
        Assert.Equal("SE2", LastSound);
        Assert.True(stage.Holds(item));
        Assert.Null(Find("Pickup"));
        // Coming back to the view does not restore the pickup.
        Tap("To" + view);
        Assert.Null(Find("Pickup"));
    }

    [Fact]
    public void SocketsAtView2TakeItems01To03ThenLeadToView25()
    {
        var stage = Level6((n, v) =>
        {
            if (n != 2) return;
            Hot(v, "Sockets", "BG06_02_Cp00");
            // Sockets S2 to S4 start transparent and show at alpha 1 once filled.
            for (int i = 2; i <= 4; i++) Hot(v, "S" + i, "BG06_02_Cp0" + i, 0);
        }, 2, 25);
        Tap("To2");
        // An empty-handed tap changes nothing and plays no sound.
        Tap("S2");
        Assert.Equal(0, Alpha("S2"));
        Assert.Empty(Host.Sounds);

        Select(stage, 2);
        Tap("S2");
        Assert.Equal(1, Alpha("S2"));
        Assert.Equal("SE22", LastSound);
        Assert.True(stage.Items[2] == null);
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
        // Item 03 in S3 keeps the view at 2. Only item 01 in S4 plays SE9 and moves to view 25.
        Select(stage, 3);
        Tap("S3");
        Assert.Equal(V(2), stage.View);
        Select(stage, 1);
        Tap("S4");
        Assert.Equal("SE9", LastSound);
        Assert.Equal(V(25), stage.View);

        // View 25's To2 hotspot leaves the view at 25.
        Tap("To2");
        Assert.Equal(V(25), stage.View);
    }

    [Fact]
    public void Item06AtView0OpensView1ForGood()
    {
        var stage = Level6((n, v) => { if (n == 0) Hot(v, "Gate", "BG06_01_Cp01"); }, 1, 3, 20);
        // Without item 06, the gate neither moves the view nor plays a sound.
        Tap("Gate");
        Assert.Equal(V(0), stage.View);
        Assert.Empty(Host.Sounds);

        Select(stage, 6);
        Tap("Gate");
        Assert.Equal("SE42", LastSound);
        Assert.Equal(V(1), stage.View);
        // After opening, view 1 leads left to 20 and right to 3, and Back from 20 returns to 1.
        Tap("Left");
        Assert.Equal(V(20), stage.View);
        Tap("Back");
        Assert.Equal(V(1), stage.View);
        Tap("Right");
        Assert.Equal(V(3), stage.View);
    }

    [Theory]
    [InlineData(6, "SE45", 0)]
    [InlineData(5, "SE8", -500)]
    public void ThreeDigitLockAtView8OpensOn216(int third, string sound, float box)
    {
        Level6((n, v) =>
        {
            if (n != 8) return;
            for (int i = 1; i <= 4; i++) Hot(v, "D" + i, "BG06_08_Cp0" + i);
            Obj("Box", v, "CP05", x: -500);
        }, 8);
        Tap("To8");
        Assert.Equal("zero", SpriteName("D1"));
        // D1 twice, D2 once and D3 third times set the code, and D4 checks it. 2, 1, 6 brings Box
        // to x 0 with SE45, while 2, 1, 5 plays SE8 and leaves it at -500.
        Press("D1", 2);
        Press("D2", 1);
        Press("D3", third);
        Tap("D4");
        Assert.Equal("two one", SpriteName("D1") + " " + SpriteName("D2"));
        Assert.Equal(sound, LastSound);
        Assert.Equal(box, X("Box"));
    }

    [Fact]
    public void SlidingPuzzleAtView6SolvesWithD4EmptyAndShowsTheSphere()
    {
        var stage = Level6((n, v) => { if (n == 6) Add<BG06_06_Root>(v); }, 3, 6);
        GameObject board = null;
        Host.Build(() =>
        {
            // The board starts off-screen at x -500 and comes to x 0 when view 6 is entered.
            board = Obj("Puzzle", stage.Canvas, "puzzle", x: -500);
            Add<Image>(Obj("Huta", board, "huta"));
            Hot(Obj("Prize", board, "Respawn", x: -500), "Sphere", "BG06_06_sphere");
            // Two moves from solved: C3 empty, 11 on D3, 15 on D4.
            var numbers = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0, 12, 13, 14, 11, 15 };
            var tiles = numbers.Select((number, i) =>
            {
                // Names run row by row: i = 10 gives "C3" and i = 14 gives "D3".
                var tile = Hot(board, "ABCD"[i / 4] + "" + (i % 4 + 1), "Tile").GetComponent<Tile>();
                tile.number = number;
                tile.GetComponent<Image>().sprite = new Sprite { name = "tile" + number };
                return tile;
            }).ToArray();
            // Each tile is linked to its left, right, top and bottom neighbours inside the 4 × 4
            // grid, and edge tiles get no link past the border.
            for (int i = 0; i < 16; i++)
            {
                if (i % 4 > 0) tiles[i].left = tiles[i - 1];
                if (i % 4 < 3) tiles[i].right = tiles[i + 1];
                if (i > 3) tiles[i].top = tiles[i - 4];
                if (i < 12) tiles[i].bottom = tiles[i + 4];
            }
        });
        Tap("To6");
        Assert.Equal(0, board.transform.localPosition.x);

        // A1 is not next to the empty cell C3, so it keeps its number 1.
        Tap("A1");
        // D3 is below C3, so tile 11 slides up into C3, and D3 becomes the empty cell, drawn with
        // red 0.3. There is no sound and no prize yet.
        Tap("D3");
        Assert.Equal(1, Find("A1").GetComponent<Tile>().number);
        Assert.Equal("tile11", SpriteName("C3"));
        Assert.Equal(0.3f, Find("D3").GetComponent<Image>().color.r);
        Assert.Empty(Host.Sounds);
        Assert.Equal(-500, X("Prize"));

        // Tile 15 slides from D4 into D3. This leaves 1 to 15 in order with D4 empty, which plays
        // SE22, sets CP060606, blacks out D4 and brings the prize to x 0.
        Tap("D4");
        Assert.Equal("SE22", LastSound);
        Assert.True(Tile.CP060606);
        Assert.Equal(new Color(0, 0, 0, 1), Find("D4").GetComponent<Image>().color);
        Assert.Equal(0, X("Prize"));
        Tap("Sphere");
        Assert.True(stage.Holds(2));

        // Leaving view 6 sends the board back to x -500.
        Tap("Back");
        Assert.Equal(V(3), stage.View);
        Assert.Equal(-500, board.transform.localPosition.x);
    }

    [Fact]
    public void TwelveSpotsAtView29TakeItem07ThenLeadToView30()
    {
        var stage = Level6((n, v) =>
        {
            if (n != 29) return;
            for (int i = 1; i <= 12; i++) Hot(v, "Spot" + i, "BG06_29_Cp" + i.ToString("00"));
            Obj("Cover13", v, "CP13");
            Obj("Cover14", v, "CP14");
            Hot(v, "Go", "BG06_29_Cp00");
        }, 29, 30);
        Tap("To29");
        Tap("Spot1");
        // Without item 07, the spot stays.
        Assert.NotNull(Find("Spot1"));

        Select(stage, 7);
        for (int i = 1; i <= 12; i++)
        {
            Tap("Spot" + i);
            Assert.Equal("SE44", LastSound);
            Assert.Null(Find("Spot" + i));
            // Cover13 is gone from the sixth spot on, and Cover14 only after the twelfth.
            Assert.Equal(i >= 6, Find("Cover13") == null);
            Assert.Equal(i == 12, Find("Cover14") == null);
            if (i == 11) Tap("Go");
        }
        Assert.Equal(V(29), stage.View);
        Tap("Go");
        Assert.Equal("SE31", LastSound);
        Assert.Equal(V(30), stage.View);
    }

    [Fact]
    public void Item04AtView10OpensView17ForGood()
    {
        var stage = Level6((n, v) => { if (n == 10) Hot(v, "Slot", "BG06_10_Cp01"); }, 10, 17);
        Tap("To10");
        Tap("Slot");
        // Without item 04, the slot neither moves the view nor plays a sound.
        Assert.Equal(V(10), stage.View);
        Assert.Empty(Host.Sounds);

        Select(stage, 4);
        Tap("Slot");
        Assert.Equal("SE15", LastSound);
        Assert.Equal(V(17), stage.View);
        Assert.True(stage.Items[4] == null);
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
        // View 17's To10 leaves the view at 17.
        Tap("To10");
        Assert.Equal(V(17), stage.View);
    }

    [Theory]
    [InlineData(27, 6, 21)]
    [InlineData(26, 6, 20)]
    [InlineData(27, 7, 20)]
    public void Item08AndTwoDialsAtView23OpenView21(int turns1, int turns2, int view)
    {
        var stage = Level6((n, v) =>
        {
            if (n == 20)
            {
                Hot(v, "Gate", "BG06_20_Cp01");
                Hot(v, "Mark", "BG06_20_Cp02", 0);
            }
            if (n != 23) return;
            Hot(v, "Hole", "BG06_23_CP02");
            Obj("Key", v, "CP01", x: -500);
            Hot(v, "Dial1", "BG06_23_CP03_Rote1");
            Hot(v, "Dial2", "BG06_23_CP03_Rote2");
        }, 20, 21, 23, 29);
        Tap("To23");
        Tap("Hole");
        // Without item 08, the key stays at x -500.
        Assert.Equal(-500, X("Key"));

        Select(stage, 8);
        Tap("Hole");
        Assert.Equal("SE9", LastSound);
        Assert.Equal(0, X("Key"));
        Assert.True(stage.Items[8] == null);
        Press("Dial1", turns1);
        Press("Dial2", turns2);
        // Each Dial2 press turns it by -45 degrees, so 6 presses give 360 - 270 = 90 and 7 give
        // 45, checked to three decimals.
        Assert.Equal(360 - 45 * turns2, Find("Dial2").transform.rotation.eulerAngles.z, 3);

        Tap("Back");
        // Of the cases given, only 27 turns of Dial1 and 6 of Dial2 make Back lead to view 21,
        // whose Left goes to 29. The others lead to 20 and show Mark.
        Assert.Equal(V(view), stage.View);
        if (view == 20) Assert.Equal(1, Alpha("Mark"));
        else
        {
            Tap("Left");
            Assert.Equal(V(29), stage.View);
        }
    }

    /// <summary>
    /// The view 4 builder shared by the sign lock, lamp and item 09 tests: sign dials S1 to S4 with
    /// Enter, a hidden Box, lamp switches L7 to L10 with their lamps, and the Cp11 target.
    /// </summary>
    private static void View4(int n, GameObject v)
    {
        if (n != 4) return;
        for (int i = 1; i <= 4; i++) Hot(v, "S" + i, "BG06_04_Cp0" + i);
        Hot(v, "Enter", "BG06_04_Cp05");
        Obj("Box", v, "CP06", x: -500);
        for (int i = 7; i <= 10; i++)
        {
            Hot(v, "L" + i, "BG06_04_Cp" + i.ToString("00"));
            // Each lamp is transparent and tagged CP07 to CP10 to match its switch.
            Pic(v, "Lamp" + i, "CP" + i.ToString("00"));
        }
        Hot(v, "Cp11", "BG06_04_Cp11");
    }

    [Theory]
    [InlineData(1, "SE20", 0)]
    [InlineData(2, "SE8", -500)]
    public void SignLockAtView4OpensOn3240(int lastTurns, string sound, float box)
    {
        Level6(View4, 4);
        Tap("To4");
        // S1 starts at sign_5, and four presses leave sign_3. S2 after three presses and S3 after
        // five show sign_2 and sign_4. One press of S4 then opens the box with SE20, while two
        // play SE8.
        Assert.Equal("sign_5", SpriteName("S1"));
        Press("S1", 4);
        Press("S2", 3);
        Press("S3", 5);
        Press("S4", lastTurns);
        Tap("Enter");
        Assert.Equal("sign_3 sign_2 sign_4", SpriteName("S1") + " " + SpriteName("S2") + " " + SpriteName("S3"));
        Assert.Equal(sound, LastSound);
        Assert.Equal(box, X("Box"));
    }

    [Fact]
    public void LampsAtView4LightWithItem06AndStayLit()
    {
        var stage = Level6(View4, 4);
        Tap("To4");
        Tap("L7");
        Assert.Equal(0, Alpha("Lamp7"));
        Assert.Empty(Host.Sounds);

        Select(stage, 6);
        for (int i = 7; i <= 10; i++)
        {
            Tap("L" + i);
            Assert.Equal("SE43", LastSound);
            Assert.Equal(1, Alpha("Lamp" + i));
        }
        Tap("To4");
        Assert.All(new[] { 7, 8, 9, 10 }, i => Assert.Equal(1, Alpha("Lamp" + i)));
    }

    [Fact]
    public void Item09GoesInCp11OnceItsWindowLightsAreOn()
    {
        var stage = Level6(View4, 4);
        // Host.Set gives item 09's Button_0609 a hogePrefab built here: a window tagged
        // Item_Window with Switch, Close and the two lights.
        Host.Set(stage.Items[9].GetComponent<Button_0609>(), "hogePrefab", Host.Prefab("Prefabs/Item_0609", w =>
        {
            w.tag = "Item_Window";
            Spot<Window_0609_CP01>(w, "Switch");
            Spot<window_close>(w, "Close");
            Pic(w, "Light1", "light01");
            Pic(w, "Light2", "light02");
        }));
        Tap("To4");
        Select(stage, 9);
        Tap("Cp11");
        // While the window lights are off, Cp11 refuses item 09.
        Assert.NotNull(Find("Cp11"));

        // The next tap is on Switch, so selecting item 09 again has to bring up the window.
        Select(stage, 9);
        Tap("Switch");
        Assert.Equal("SE46", LastSound);
        // Both alphas are 1, so their product is 1. The second Switch turns both off, making their
        // sum 0.
        Assert.Equal(1, Alpha("Light1") * Alpha("Light2"));
        Tap("Switch");
        Assert.Equal(0, Alpha("Light1") + Alpha("Light2"));
        // The lights are switched back on before Close. Reopening the window after a frame shows
        // them still lit.
        Tap("Switch");
        Tap("Close");
        Select(stage, 9);
        Select(stage, 9);
        Host.Frame();
        Assert.Equal(1, Alpha("Light1") * Alpha("Light2"));
        Tap("Close");

        Select(stage, 9);
        // With the lights on, Cp11 takes item 09, clears its slot and puts away the marker.
        Tap("Cp11");
        Assert.Null(Find("Cp11"));
        Assert.True(stage.Items[9] == null);
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
    }

    [Theory]
    [InlineData("732349389", 13)]
    [InlineData("723448299", 13)]
    [InlineData("732349388", 15)]
    public void NineDigitLockAtView15OpensView13(string code, int view)
    {
        var stage = Level6((n, v) =>
        {
            if (n != 15) return;
            for (int i = 1; i <= 9; i++) Hot(v, "N" + i, "BG06_15_Cp0" + i);
            Hot(v, "Enter", "BG06_15_Cp10");
        }, 13, 15);
        Tap("To15");
        // Each digit is a press count, so "732349389" presses N1 seven times, N2 three times, and
        // so on to N9 nine times.
        for (int i = 0; i < 9; i++) Press("N" + (i + 1), code[i] - '0');
        // N9 shows nine after nine presses and eight after eight.
        Assert.Equal(code[8] == '9' ? "nine" : "eight", SpriteName("N9"));
        Tap("Enter");
        Assert.Equal(V(view), stage.View);
        // SE15 is played only in the cases that move to view 13.
        Assert.Equal(view == 13, Played(15));
    }
}
