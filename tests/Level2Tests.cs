/*
 * Builds level 2 view by view and checks its puzzles with the same tap strings as level 1: the two
 * pickups, items that yield the next item at their spot, grass cut with item 02, items 01 and 04
 * merged into item 06 either in the bag or in a zoom window, and a wall that item 06 cracks and
 * then breaks. Level2 wires the buttons of items 01 and 04 to item 06 after LoadStage, once the
 * stage's item objects exist. The state of the wall is read back through the sprite name of the
 * crack Image, and hidden-then-shown objects are checked by position.
 */
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Level 2 as played: combining items 01 and 04, the grass, the wall, the clear.</summary>
public class Level2Tests : PlayTest
{
    /// <summary>
    /// Prefix of the crack sprite names; the tests append the crack count, so Crack + 2 is the name
    /// expected after two blows.
    /// </summary>
    private const string Crack = "stage02_ヒビ差分_000";

    /// <summary>Every view of level 2 with its hotspots; items 01 and 04 point at item 06 as the bag wires them.</summary>
    private static Stage Level2()
    {
        Managers();
        // The grass spot's field aa holds the sprite it should switch to, named grass_cut so the
        // test can recognise it.
        View(2, 0, v => Spot<BG02_00_grass>(v, "Grass", "aa", new Sprite { name = "grass_cut" }));
        View(2, 1, v =>
        {
            Spot<BG02_01_Cp01>(v, "ToV3");
            Spot<BG02_01_Cp02>(v, "ToV4");
            Spot<BG02_01_Cp03>(v, "ToV7");
        });
        View(2, 2, v =>
        {
            Spot<BG02_02_Cp01>(v, "Item01");
            Spot<BG02_02_Cp02>(v, "Item02");
        });
        View(2, 3, v =>
        {
            // The crack Image is made first and handed to the wall spot as its field one, so the
            // wall can change that sprite.
            var crack = Obj("Crack", v);
            Add<Image>(crack);
            Spot<BG02_03_Cp01>(v, "Wall", "one", crack);
        });
        View(2, 4, v => Spot<BG02_04_Cp01>(v, "Use02"));
        View(2, 5, v =>
        {
            // PieceA starts at x 100 and PieceB at x 300; the slide test compares their positions.
            Spot<BG02_05_Cp01>(v, "Piece", "zero", Obj("PieceA", v, x: 100), "one", Obj("PieceB", v, x: 300));
            Spot<BG02_05_Cp02>(v, "Item05");
        });
        View(2, 7, v => Spot<BG02_07_Cp01>(v, "Use03"));
        var stage = LoadStage(2);
        // Host.Set writes item 06 into the field named two on the buttons of items 01 and 04; the
        // bag combine test depends on it.
        Host.Set(stage.Items[1].GetComponent<Button_0201>(), "two", stage.Items[6]);
        Host.Set(stage.Items[4].GetComponent<Button_0204>(), "two", stage.Items[6]);
        return stage;
    }

    private static string Shown(int view) => "stageBG02_0" + view + "(Clone)";

    /// <summary>
    /// Null when the Image has no sprite; the ?. keeps the read from throwing.
    /// </summary>
    private static string CrackShown => GameObject.Find("Crack").GetComponent<Image>().sprite?.name;

    /// <summary>
    /// Selects item 06 and breaks through the wall: three blows crack it, the fourth leads to view
    /// 5.
    /// </summary>
    private const string ThroughTheWall = "#6 Left ToV3 Wall Wall Wall Wall";

    [Theory]
    [InlineData("Left", 1, 0)]
    [InlineData("Right", 2, 0)]
    [InlineData("Left ToV3", 3, 1)]
    [InlineData("Left ToV4", 4, 1)]
    [InlineData("Left ToV7", 7, 1)]
    public void ViewsAndBackLeadWhereTheTablesSay(string path, int view, int back)
    {
        var stage = Level2();
        // From view 0 only Back is checked as refused, since Left and Right are its exits.
        Assert.False(Tap("Back"));
        Play(stage, path);
        Assert.Equal(Shown(view), stage.View);
        Assert.Same(stage.Canvas.transform, GameObject.FindWithTag("BG").transform.parent);
        Assert.False(Tap("Left") || Tap("Right"));
        Assert.True(Tap("Back"));
        Assert.Equal(Shown(back), stage.View);
    }

    [Fact]
    public void Items01And02ArePickedUpAtTwoOnce()
    {
        var stage = Level2();
        Play(stage, "Right Item01 Item02");
        Assert.True(stage.Holds(1) && stage.Holds(2));
        Assert.Equal("SE2 SE2", Heard());
        Play(stage, "Back Right");
        Assert.Equal(Shown(2), stage.View);
        Assert.Null(GameObject.Find("Item01"));
        Assert.Null(GameObject.Find("Item02"));
    }

    [Theory]
    [InlineData("Left ToV4", 2, "Use02", 3)]
    [InlineData("Left ToV7", 3, "Use03", 4)]
    public void ItemUsedOnItsSpotGivesTheNextOnce(string path, int use, string spot, int gives)
    {
        var stage = Level2();
        Give(stage, use);
        Play(stage, path + " " + spot);
        // Tapping the spot while the item is only held does nothing and makes no sound.
        Assert.Equal("", Heard());
        Assert.False(stage.Holds(gives));

        Play(stage, "#" + use + " " + spot);
        Assert.Equal("SE2", Heard());
        Assert.True(stage.Holds(gives));
        Assert.Null(GameObject.Find(spot));
        // Substring(5) drops the leading "Left ", so "Left ToV4" turns into "Back ToV4", which
        // returns from view 4 by way of view 1.
        Play(stage, "Back " + path.Substring(5));
        Assert.Null(GameObject.Find(spot));
    }

    [Fact]
    public void GrassIsCutWithItem02()
    {
        var stage = Level2();
        var grass = GameObject.Find("Grass").GetComponent<Image>();
        // Neither a bare tap nor one with item 01 selected cuts the grass; its sprite stays null.
        Play(stage, "Grass #1 Grass");
        Assert.Equal("", Heard());
        Assert.Null(grass.sprite);
        Play(stage, "#2 Grass");
        Assert.Equal("SE10", LastSound);
        Assert.Equal("grass_cut", grass.sprite.name);
    }

    /// <summary>
    /// Both orders are tried: 01 selected then 04 tapped, and the reverse.
    /// </summary>
    [Theory]
    [InlineData(1, 4)]
    [InlineData(4, 1)]
    public void TappingOneItemWithTheOtherSelectedMakesItem06(int first, int second)
    {
        var stage = Level2();
        Give(stage, 1, 2, 4);
        // Item 06 should appear where the second item stood; e.g. first = 1, second = 4 puts it at
        // item 04's place.
        var spot = stage.Items[second].transform.position;
        // Selecting item 02 and then the first item only moves Red; nothing is combined yet.
        Play(stage, "#2 #" + first);
        Assert.Equal(stage.Items[first].transform.position, stage.Red.transform.position);
        Assert.Equal("", Heard());

        Play(stage, "#" + second);
        Host.Frame();
        Assert.Equal("SE11", Heard());
        // Unity's == null is true for destroyed objects, so both ingredients must be destroyed.
        Assert.True(stage.Items[1] == null && stage.Items[4] == null);
        Assert.Equal(spot, stage.Items[6].transform.position);
        Assert.Equal(-500, stage.Red.transform.position.x);
    }

    [Theory]
    [InlineData(1, 4)]
    [InlineData(4, 1)]
    public void CombiningInAZoomWindowMakesItem06(int window, int other)
    {
        var stage = Level2();
        Give(stage, 1, 2, 4);
        var six = Resources.Load("Prefabs/Item_0206");
        var prefab = Host.Prefab("Prefabs/Item_020" + window, w =>
        {
            w.tag = "Item_Window";
            Add<window_close>(w);
            // Windows 01 and 04 use different combine components, each built as a spot named
            // Combine whose hogePrefab is the item 06 prefab.
            if (window == 1) Spot<Window_combine_st01>(w, "Combine", "hogePrefab", six);
            else Spot<Window_combine_st02>(w, "Combine", "hogePrefab", six);
        });
        // The cast gives both branches of the conditional a common type; the chosen button's
        // hogePrefab becomes the window prefab built above.
        Host.Set(window == 1 ? stage.Items[1].GetComponent<Button_0201>() : (Component)stage.Items[4].GetComponent<Button_0204>(),
            "hogePrefab", prefab);
        // Opens the window with two taps, then taps Combine with nothing selected and with item 02
        // selected: neither makes a sound or uses up item 01.
        Play(stage, "#" + window + " #" + window + " Combine #2 Combine");
        Assert.Equal("", Heard());
        Assert.NotNull(stage.Items[1]);

        Play(stage, "#" + other + " Combine");
        Assert.Equal("SE11", Heard());
        // After the merge the window on screen is item 06's own.
        Assert.Equal("Item_0206(Clone)", GameObject.FindWithTag("Item_Window").name);
        Assert.True(stage.Items[1] == null && stage.Items[4] == null);
        Assert.True(stage.Holds(6));
        Assert.Equal(-500, stage.Red.transform.localPosition.x);
    }

    [Fact]
    public void Item06CracksTheWallThreeTimesAndTheFourthBlowLeadsToFive()
    {
        var stage = Level2();
        Give(stage, 6);
        // Tapping the wall without item 06 selected leaves it at crack 0 and silent.
        Play(stage, "Left ToV3 Wall");
        Assert.Equal("", Heard());
        Assert.Equal(Crack + 0, CrackShown);

        Select(stage, 6);
        // Blows 1 to 3 each step the crack sprite; the third also logs SE13 after SE12.
        for (int blow = 1; blow <= 3; blow++)
        {
            int heard = Host.Sounds.Count;
            Tap("Wall");
            Assert.Equal(Crack + blow, CrackShown);
            Assert.Equal(blow == 3 ? "SE12 SE13" : "SE12", Heard(heard));
        }
        // The fourth blow changes the view rather than the sprite.
        Tap("Wall");
        Assert.Equal(Shown(5), stage.View);
        Assert.Same(stage.Canvas.transform, GameObject.FindWithTag("BG").transform.parent);
    }

    [Fact]
    public void BrokenWallLetsThroughAgain()
    {
        var stage = Level2();
        Play(stage, ThroughTheWall + " Back");
        Assert.Equal(Shown(3), stage.View);
        Assert.Equal(Crack + 3, CrackShown);
        // With item 06 still selected the count steps back from 4 to 3 first: a blow more.
        Tap("Wall");
        Assert.Equal(Shown(3), stage.View);
        Tap("Wall");
        // A second blow is then enough to reach view 5.
        Assert.Equal(Shown(5), stage.View);
        // Without it the broken wall lets the player straight through.
        Play(stage, "Back #6 Wall");
        Assert.Equal(Shown(5), stage.View);
    }

    [Fact]
    public void AtFiveAPieceSlidesOnceAndItem05IsTakenOnce()
    {
        var stage = Level2();
        Play(stage, ThroughTheWall);
        var a = GameObject.Find("PieceA").transform;
        var b = GameObject.Find("PieceB").transform;
        // A's start, read before any tap.
        var aAt = a.position;
        // After two taps B sits where A started and A is 50 to the left of it.
        Play(stage, "Piece Piece");
        Assert.Equal(aAt, b.position);
        Assert.Equal(aAt.x - 50, a.position.x);

        Play(stage, "Item05");
        Assert.True(stage.Holds(5));
        Assert.Equal("SE2", LastSound);
        // With item 05 selected, going back and tapping the wall still leads to view 5, where item
        // 05 does not come back.
        Play(stage, "#5 Back Wall");
        Assert.Equal(Shown(5), stage.View);
        Assert.Null(GameObject.Find("Item05"));
    }

    [Fact]
    public void ClearNeedsItem05Selected()
    {
        var stage = Level2();
        Play(stage, ThroughTheWall + " Item05");
        ClearsWithItem05Selected(stage, 2);
    }
}
