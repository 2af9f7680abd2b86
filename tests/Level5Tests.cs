/*
 * Plays level 5 through its views: hotspot moves and the Back button, pickups, each item used on
 * its target, the wrong item refused, the sixteen-tile grid, the twelve-button selector, the lever
 * and ladder, and the four-digit dial. Level5 registers every view the tests visit. The local
 * Walk, Use and FetchItem05 helpers chain taps from view 0, and Fetch gives the tap route for each
 * item that starts lying in the level. Items 05 and 06 are only reachable after other items are
 * used, so they have no Fetch entry.
 */
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Level 5: grid, selector, lever and ladder, four-digit dial, played through its views.</summary>
public class Level5Tests : GameTest
{
    // Taps that fetch each item and return to view 0 (01 at 5, 02 under its cover at 18, 03 at 14,
    // 04 at 16 behind the selector, 07 at 24). Views 1 and 13 are reached by BG_move hotspots.
    private static readonly string[] Fetch =
    {
        null, "To5 Item01 Back", "To18 Cover18 Item02 Back", "To13 To14 Item03 Back",
        "To15 Sel3 Sel9 Sel10 Item04 Back", null, null, "To4 To24 Item07 Back",
    };

    /// <summary>
    /// The position the tests expect for an object once it is shown.
    /// </summary>
    private static readonly Vector3 Origin = new Vector3(0, 0, 0);

    /// <summary>
    /// Sets the local position (z always 0) and the tag if one is given. It returns the same
    /// object, so it can wrap a Spot or Obj call inline.
    /// </summary>
    private static GameObject At(GameObject go, float x, float y = 0, string tag = null)
    {
        go.transform.localPosition = new Vector3(x, y, 0);
        if (tag != null) go.tag = tag;
        return go;
    }

    /// <summary>Every view of level 5 that the tests visit, with the hotspots the scripts look up.</summary>
    private static Stage Level5()
    {
        Managers();
        View(5, 0, v =>
        {
            Spot<BG05_00_Cp04>(v, "To4"); Spot<BG05_00_Cp05>(v, "To5"); Spot<BG05_00_Cp08>(v, "To8");
            Spot<BG05_00_Cp10>(v, "To10"); Spot<BG05_00_Cp15>(v, "To15"); Spot<BG05_00_Cp18>(v, "To18");
            Spot<BG_move>(v, "To1", "BG", 1); Spot<BG_move>(v, "To13", "BG", 13);
            // The ladder starts off-screen at x -500. Its To30 hotspot is a child of it, and the
            // lever test expects the ladder at Origin afterwards.
            var ladder = Obj("Ladder", v, x: -500);
            Add<BG05_00_Hashigo>(ladder);
            Spot<BG05_00_Cp30>(ladder, "To30");
        });
        View(5, 1, v =>
        {
            Spot<BG05_01_Cp01>(v, "To3"); Spot<BG05_01_Cp02>(v, "To4From1");
            var lid = Spot<BG05_01_Cp03>(v, "Lid");
            // Host.Set hands the lid object to the script's one field.
            Host.Set(lid.GetComponent<BG05_01_Cp03>(), "one", lid);
            // Item06 waits off-screen, tagged CP04, until item 01 is used on the lid.
            At(Spot<BG05_01_Cp04>(v, "Item06"), -500, tag: "CP04");
        });
        View(5, 3);
        View(5, 4, v => { At(Spot<BG05_04_Cp01>(v, "Shelf04"), -500); Spot<BG05_04_Cp02>(v, "To24"); });
        View(5, 5, v => { Spot<BG05_05_Cp01>(v, "Item01"); Spot<BG05_05_Cp26>(v, "To26"); });
        View(5, 8, v => { Spot<BG05_08_Cp02>(v, "Item05"); Spot<BG05_08_Cp01>(v, "Cover08"); });
        View(5, 10, v => Spot<BG05_10_Cp01>(v, "To11"));
        View(5, 11, v =>
        {
            for (int n = 1; n <= 16; n++)
                Spot<BG05_11_Cp01>(v, "Tile" + n, "name", n).GetComponent<Image>().color = new Color(1, 1, 1, 0);
            // The hatch is a BG_move to view 13, hidden at x -500 and tagged CP01, until the grid
            // is solved.
            At(Spot<BG_move>(v, "Hatch", "BG", 13), -500, tag: "CP01");
        });
        View(5, 13, v => Spot<BG05_13_Cp01>(v, "To14"));
        View(5, 14, v => Spot<BG05_14_Cp01>(v, "Item03"));
        View(5, 15, v =>
        {
            // Button Sel n sits at x = 20n, y 100, so Sel4 is at 80 and Sel10 at 200. Marks 1 to 3
            // start on Sel1, Sel5 and Sel7, and Mark4 starts hidden.
            for (int n = 1; n <= 12; n++) At(Spot<BG05_15_Cp04>(v, "Sel" + n, "name", n), 20 * n, 100);
            At(Obj("Mark1", v), 20, 100, "CP01"); At(Obj("Mark2", v), 100, 100, "CP02");
            At(Obj("Mark3", v), 140, 100, "CP03"); At(Obj("Mark4", v), -500, 0, "CP04");
            // Item 03's test expects Mark4 to end up at the socket's spot, (200, 50).
            At(Spot<BG05_15_Cp13>(v, "Socket"), 200, 50);
        });
        View(5, 16, v => Spot<BG05_16_Cp01>(v, "Item04"));
        View(5, 18, v => { Spot<BG05_018_CP01>(v, "Item02"); Spot<BG05_018_CP02>(v, "Cover18"); });
        View(5, 24, v => Spot<BG05_24_CP01>(v, "Item07"));
        View(5, 26, v => Spot<BG05_26_Cp01>(v, "Door26"));
        View(5, 27, v => Spot<BG05_27_Cp01>(v, "Lever"));
        View(5, 30, v =>
        {
            Spot<BG05_30_Cp01>(v, "Digit1"); Spot<BG05_30_Cp02>(v, "Digit2");
            Spot<BG05_30_Cp03>(v, "Digit3"); Spot<BG05_30_Cp04>(v, "Digit4");
        });
        View(5, 31);
        return LoadStage(5);
    }

    private static void Walk(string taps)
    {
        // Taps each space-separated name in order. It checks neither the view nor the result of a
        // tap.
        foreach (var name in taps.Split(' ')) Tap(name);
    }

    private static string ViewName(int view) => "stageBG05_0" + view + "(Clone)";

    private static Vector3 Pos(string name) => GameObject.Find(name).transform.localPosition;

    /// <summary>
    /// A button counts as on when its Button is interactable.
    /// </summary>
    private static bool On(GameObject button) => button.GetComponent<Button>().interactable;

    /// <summary>Walks to the view, selects the item and taps the target with it.</summary>
    private static void Use(Stage stage, int item, string path, string target)
    {
        Walk(path);
        Select(stage, item);
        Tap(target);
    }

    /// <summary>Item 04 opens the cover at 8, item 05 is picked up; back at view 0.</summary>
    private static void FetchItem05(Stage stage)
    {
        // The order matters: item 04 has to be held before the cover at view 8 opens, and Item05
        // can only be tapped once the cover is gone.
        Walk(Fetch[4]);
        Use(stage, 4, "To8", "Cover08");
        Walk("Item05 Back");
    }

    [Theory]
    [InlineData("To4", 4, -1)]
    [InlineData("To5", 5, -1)]
    [InlineData("To8", 8, -1)]
    [InlineData("To10", 10, -1)]
    [InlineData("To15", 15, -1)]
    [InlineData("To18", 18, -1)]
    [InlineData("To30", 30, -1)]
    [InlineData("To1 To3", 3, -1)]
    [InlineData("To1 To4From1", 4, -1)]
    [InlineData("To5 To26", 26, -1)]
    [InlineData("To10 To11", 11, 20)]
    [InlineData("To4 To24", 24, 37)]
    [InlineData("To13 To14", 14, -1)]
    public void HotspotsMoveBetweenViewsAndBackReturnsToZero(string taps, int view, int se)
    {
        var stage = Level5();
        // A se of -1 skips the sound check. Only the moves to views 11 and 24 play one (SE20 and
        // SE37).
        Assert.False(On(stage.Back));
        Walk(taps);
        Assert.Equal(ViewName(view), stage.View);
        // The view just loaded, tagged BG, is placed directly under the stage canvas.
        Assert.Same(stage.Canvas.transform, GameObject.FindWithTag("BG").transform.parent);
        if (se >= 0) Assert.Equal("SE" + se, LastSound);
        Assert.True(On(stage.Back));
        // In a view reached from view 0 only Back is on, and after Back none of the three buttons
        // are on.
        Assert.False(On(stage.Left) || On(stage.Right));

        Tap("Back");
        Assert.Equal("stageBG05_00(Clone)", stage.View);
        Assert.False(On(stage.Back) || On(stage.Left) || On(stage.Right));
    }

    [Theory]
    [InlineData(1, "To5", "Item01", "To5")]
    [InlineData(2, "To18 Cover18", "Item02", "To18 Cover18")]
    [InlineData(3, "To13 To14", "Item03", "To13 To14")]
    [InlineData(4, "To15 Sel3 Sel9 Sel10", "Item04", "To15 Sel3")]
    [InlineData(7, "To4 To24", "Item07", "To4 To24")]
    public void PickupGoesToInventoryAndStaysGone(int item, string path, string pickup, string again)
    {
        var stage = Level5();
        Walk(path);
        var view = stage.View;
        // Every hotspot tapped on the way is gone by now, including Cover18, which removes itself
        // when tapped.
        Assert.All(path.Split(' '), spot => Assert.Null(GameObject.Find(spot)));
        Assert.False(stage.Holds(item));
        Tap(pickup);
        Assert.Equal("SE2", LastSound);
        Assert.True(stage.Holds(item));
        Assert.Null(GameObject.Find(pickup));

        // Back again (the selector stays solved: its first right button opens view 16 at once).
        Walk("Back " + again);
        Assert.Equal(view, stage.View);
        Assert.Null(GameObject.Find(pickup));
    }

    [Fact]
    public void Item01OnTheLidSwapsItsSpriteAndUncoversItem06()
    {
        var stage = Level5();
        Walk(Fetch[1]);
        Use(stage, 1, "To1", "Lid");
        Assert.Equal("SE10", LastSound);
        // Item 01 changes the lid sprite to stage05_0002, uses up the item, puts away the marker
        // and brings Item06 to Origin.
        Assert.Equal("stage05_0002", GameObject.Find("Lid").GetComponent<Image>().sprite.name);
        Assert.False(stage.Holds(1));
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
        Assert.Equal(Origin, Pos("Item06"));

        Tap("Item06");
        Assert.True(stage.Holds(6));
        Walk("Back To1");
        Assert.Equal("stage05_0002", GameObject.Find("Lid").GetComponent<Image>().sprite.name);
        Assert.Null(GameObject.Find("Item06"));
    }

    [Fact]
    public void Item02PlacedAtView4StaysPlaced()
    {
        var stage = Level5();
        Walk(Fetch[2]);
        Use(stage, 2, "To4", "Shelf04");
        Assert.Equal("SE8", LastSound);
        Assert.Equal(Origin, Pos("Shelf04"));
        Assert.False(stage.Holds(2));
        Assert.Equal(-500, stage.Red.transform.localPosition.x);

        Walk("Back To4");
        Assert.Equal(Origin, Pos("Shelf04"));
    }

    [Fact]
    public void Item03FillsTheSelectorSocketWithItsFourthMarker()
    {
        var stage = Level5();
        Walk(Fetch[3]);
        Use(stage, 3, "To15", "Socket");
        Assert.Equal("SE7", LastSound);
        Assert.Equal(new Vector3(200, 50, 0), Pos("Mark4"));
        Assert.Null(GameObject.Find("Socket"));
        Assert.False(stage.Holds(3));
        Assert.Equal(-500, stage.Red.transform.localPosition.x);

        Walk("Back To15");
        Assert.Equal(new Vector3(200, 50, 0), Pos("Mark4"));
        Assert.Null(GameObject.Find("Socket"));
    }

    [Fact]
    public void Item04OpensTheCoverAtView8AndIsNotLeftSelected()
    {
        var stage = Level5();
        Walk(Fetch[4]);
        Use(stage, 4, "To8", "Cover08");
        Assert.Equal("SE36", LastSound);
        Assert.Null(GameObject.Find("Cover08"));
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
        Assert.True(stage.Holds(4));

        // The next tap on item 04 selects it again rather than opening its zoom window.
        Select(stage, 4);
        // Item 04 is not used up at view 8. After one frame, Red sits on its slot again and no
        // Item_Window opens.
        Host.Frame();
        Assert.Equal(stage.Items[4].transform.position, stage.Red.transform.position);
        Assert.Null(GameObject.FindWithTag("Item_Window"));

        Walk("Back To8");
        Assert.Null(GameObject.Find("Cover08"));
    }

    [Fact]
    public void Item05OnTheDoorAtView26LeadsToTheLever()
    {
        var stage = Level5();
        FetchItem05(stage);
        Assert.True(stage.Holds(5));
        Use(stage, 5, "To5 To26", "Door26");
        Assert.Equal("SE5", LastSound);
        Assert.Equal(ViewName(27), stage.View);
        Assert.Equal(-800, stage.Red.transform.localPosition.x);
    }

    [Theory]
    [InlineData("To1", "Lid")]
    [InlineData("To4", "Shelf04")]
    [InlineData("To15", "Socket")]
    [InlineData("To8", "Cover08")]
    [InlineData("To5 To26", "Door26")]
    public void UseTargetsIgnoreTheWrongItem(string path, string target)
    {
        var stage = Level5();
        // Fetch[7] runs first, so item 07 is the only item held when each target is reached.
        Walk(Fetch[7] + " " + path);
        var before = Pos(target);
        Select(stage, 7);
        Tap(target);
        // SE2 is the pickup sound from Fetch[7]. The refused tap leaves it as the last sound, with
        // the target not moved and no sprite on it.
        Assert.Equal("SE2", LastSound);
        Assert.Equal(before, Pos(target));
        Assert.Null(GameObject.Find(target).GetComponent<Image>().sprite);
        Assert.True(stage.Holds(7));
        Assert.Equal(stage.Items[7].transform.position, stage.Red.transform.position);
    }

    [Fact]
    public void GridOfSixteenOpensTheHatchOnlyOnItsPattern()
    {
        var stage = Level5();
        // The taps leave tiles 1, 2, 4, 5, 6, 8, 11, 12, 14 and 15 lit. Tile 2 is the extra one:
        // SE8 is heard on the way, but not SE38.
        Walk("To10 To11 Tile1 Tile4 Tile5 Tile6 Tile8 Tile11 Tile12 Tile14 Tile2 Tile15");
        Assert.True(Played(8));
        Assert.False(Played(38));
        Assert.Equal(1f, GameObject.Find("Tile2").GetComponent<Image>().color.a);
        Assert.Equal(-500, Pos("Hatch").x);

        // Turning Tile2 off leaves exactly 1, 4, 5, 6, 8, 11, 12, 14 and 15 lit. This pattern
        // plays SE38 and brings the hatch to Origin.
        Tap("Tile2");
        Assert.Equal(0f, GameObject.Find("Tile2").GetComponent<Image>().color.a);
        Assert.Equal("SE38", LastSound);
        Assert.Equal(Origin, Pos("Hatch"));

        // View 0's hotspot now leads straight to the grid, which shows its tiles and open hatch.
        Walk("Back To10");
        Assert.Equal(ViewName(11), stage.View);
        Assert.Equal(1f, GameObject.Find("Tile15").GetComponent<Image>().color.a);
        Assert.Equal(0f, GameObject.Find("Tile2").GetComponent<Image>().color.a);
        Assert.Equal(Origin, Pos("Hatch"));
        Tap("Hatch");
        Assert.Equal(ViewName(13), stage.View);
    }

    [Fact]
    public void SelectorOpensView16OnButtons3_5_9_10()
    {
        var stage = Level5();
        Walk("To15 Sel3 Sel4 Sel9 Sel10");
        Assert.Equal(ViewName(15), stage.View);
        Assert.Equal("SE7", LastSound);
        // Since Sel n sits at x = 20n, Mark2 at 80 is on Sel4 and Mark4 at 200 is on Sel10, and
        // view 15 still shows. Sel5 is the tap that then opens view 16.
        Assert.Equal(new Vector3(80, 100, 0), Pos("Mark2"));
        Assert.Equal(new Vector3(200, 100, 0), Pos("Mark4"));

        Tap("Sel5");
        Assert.Equal(ViewName(16), stage.View);
    }

    [Fact]
    public void LeverPullsOnceAndBringsTheLadder()
    {
        var stage = Level5();
        Assert.Equal(-500, Pos("Ladder").x);
        FetchItem05(stage);
        Use(stage, 5, "To5 To26", "Door26");
        float y = Pos("Lever").y;

        Tap("Lever");
        Assert.Equal("SE32", LastSound);
        // The first pull lowers the lever by 70 and plays SE32. A second pull neither moves it nor
        // adds a sound to Host.Sounds.
        Assert.Equal(y - 70, Pos("Lever").y);
        int sounds = Host.Sounds.Count;
        Tap("Lever");
        Assert.Equal(y - 70, Pos("Lever").y);
        Assert.Equal(sounds, Host.Sounds.Count);

        Tap("Back");
        // Back at view 0, the ladder has moved from x -500 to Origin, and its To30 hotspot leads
        // to the dial.
        Assert.Equal(Origin, Pos("Ladder"));
        Tap("To30");
        Assert.Equal(ViewName(30), stage.View);
    }

    [Fact]
    public void DialOpensView31On6325()
    {
        var stage = Level5();
        Walk("To30");
        string Digits() => string.Join(" ", Enumerable.Range(1, 4).Select(n => GameObject.Find("Digit" + n).GetComponent<Image>().sprite.name));
        Assert.Equal("zero zero zero zero", Digits());

        // Sixteen taps from zero showing six means the digit wraps after nine: 16 - 10 = 6.
        for (int i = 0; i < 16; i++) Tap("Digit1");
        // Three, two and four more taps turn digits 2 to 4 into three, two and four, which makes
        // 6324. That is wrong: SE8 plays and the view stays at 30.
        Walk("Digit2 Digit2 Digit2 Digit3 Digit3 Digit4 Digit4 Digit4 Digit4");
        Assert.Equal("six three two four", Digits());
        Assert.Equal("SE8", LastSound);
        Assert.Equal(ViewName(30), stage.View);

        Walk("Back To30");
        Assert.Equal("six three two four", Digits());
        // One more tap turns the kept last digit from four to five, which makes 6325 and opens
        // view 31 with SE31.
        Tap("Digit4");
        Assert.Equal("SE31", LastSound);
        Assert.Equal(ViewName(31), stage.View);
    }

    [Fact]
    public void ClearPassesOnlyAfterItem05IsPickedUp()
    {
        var stage = Level5();
        // Clicking Clear before item 05 is held makes no sound at all.
        Tap("Clear", "OnClick");
        Assert.Empty(Host.Sounds);

        FetchItem05(stage);
        ClearPasses(5);
    }
}
