/*
 * Walks level 3 through route strings and checks views, pickups and the level's puzzles: the
 * seesaw parts, the turning lid tiles, the three-digit dial, and the piston, pentagon and star of
 * view 13. RouteTest's Walk is the driver: it taps each step, can repeat a tap, can assert the
 * background's name after a step, and expects a step starting with "!" to be refused. Level3
 * registers every view's hotspots before LoadStage, and objects meant to appear later are made
 * with Hidden at x -500, so a move to an on-screen position means the object was shown. Tests
 * needing view 13 reach it through ToView13, which first earns item 04.
 */
using System;
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Plays a level as a line of taps and reads what the view shows.</summary>
public abstract class RouteTest : GameTest
{
    private static readonly string[] digits = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine" };

    /// <summary>
    /// Wraps at ten, so Digit(17) is "seven": the dial shows the same digit after 7 or 17 taps.
    /// </summary>
    protected static string Digit(int n) => digits[n % 10];

    /// <summary>
    /// Taps each step in turn: "name" taps it, "name*N" taps it N times, "name:V" then expects
    /// view V of the level on screen, "!name" expects the tap to be refused (button off).
    /// </summary>
    protected static void Walk(string steps)
    {
        foreach (var step in steps.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            // A refused step is tapped once and nothing else in it is read; the step text is the
            // failure message.
            if (step[0] == '!') { Assert.False(Tap(step.Substring(1)), step); continue; }
            // A step is split on '*' first and its name part then on ':', so a step with both is
            // written name:V*N; e.g. "Tile2*3" taps three times and "To2:2" taps once, then checks
            // view 2.
            var times = step.Split('*');
            var view = times[0].Split(':');
            // The count goes through int.Parse, so a non-number after '*' throws; each tap must be
            // accepted.
            for (int i = times.Length > 1 ? int.Parse(times[1]) : 1; i > 0; i--) Assert.True(Tap(view[0]), view[0] + " refused");
            // The expected name is "stageBG0" + level + "_0" + view, e.g. level 3, view 10 gives
            // "stageBG03_010(Clone)"; with no BG object ?. gives null and the check fails.
            if (view.Length > 1) Assert.Equal("stageBG0" + MoveManager.Level + "_0" + view[1] + "(Clone)", GameObject.FindWithTag("BG")?.name);
        }
    }

    protected static Vector3 Pos(string name) => GameObject.Find(name).transform.localPosition;

    /// <summary>
    /// eulerAngles gives z from 0 to 360, so a quarter turn back from 0 reads 270.
    /// </summary>
    protected static float Angle(string name) => GameObject.Find(name).transform.rotation.eulerAngles.z;

    protected static string SpriteName(string name) => GameObject.Find(name).GetComponent<Image>().sprite?.name;

    protected static bool Gone(string name) => GameObject.Find(name) == null;

    /// <summary>An item's first tap puts Red on it; its second parks Red and opens its zoom window.</summary>
    protected static void OpenZoomWindow(int level, int item)
    {
        Managers();
        var s = LoadStage(level);
        Select(s, item);
        // Only x is compared; the first tap moves Red onto the item and opens nothing.
        Assert.Equal(s.Items[item].transform.position.x, s.Red.transform.position.x);
        Assert.True(GameObject.FindWithTag("Item_Window") == null);
        Select(s, item);
        Assert.Equal(-500, s.Red.transform.position.x);
        var window = GameObject.FindWithTag("Item_Window");
        Assert.Equal("Item_0" + level + "0" + item + "(Clone)", window.name);
        Assert.Same(s.Canvas.transform, window.transform.parent);
        Assert.Equal(90, window.transform.localPosition.y);
        // Two more taps reopen the item; after a frame the canvas must hold one window, not two.
        Select(s, item);
        Select(s, item);
        Host.Frame();
        Assert.Single(Host.Children(s.Canvas.transform), t => t.gameObject.tag == "Item_Window");
    }

    /// <summary>
    /// Hidden objects start at x -500, the place the tests read as off screen.
    /// </summary>
    protected static GameObject Hidden(GameObject view, string name, string tag) => Obj(name, view, tag, x: -500);
}

public class Level3Tests : RouteTest
{
    /// <summary>
    /// Takes the Scop pickup (item 03) in view 2 and then goes to view 4, where item 04 lies.
    /// </summary>
    private const string Item04 = "To1 To2:2 Scop Back:0 To1 To4:4";

    private static Stage Level3()
    {
        Managers();
        View(3, 0, v => { Spot<BG03_00_Cp01>(v, "To1"); Spot<BG03_00_Cp06>(v, "To12"); });
        View(3, 1, v =>
        {
            Spot<BG03_01_Cp01>(v, "To2"); Spot<BG03_01_Cp02>(v, "To3");
            Spot<BG03_01_Cp03>(v, "To4"); Spot<BG03_01_Cp04>(v, "To5");
        });
        View(3, 2, v =>
        {
            Hidden(v, "Seesaw", "CP01");
            Spot<BG03_02_Cp01_part>(v, "Part01");
            Spot<BG03_02_Scop>(v, "Scop");
            // The twelve tiles are spots under the lid, each given its number in the field name.
            var lid = Obj("Lid", v, "huta");
            for (int i = 1; i <= 12; i++) Spot<BG03_02_Rote>(lid, "Tile" + i, "name", i);
        });
        View(3, 3, v => Spot<BG03_03_Cp01>(v, "Pick01"));
        View(3, 4, v =>
        {
            // Hole and Recess start transparent; alpha 1 later shows that item 03 was placed.
            Add<Image>(Obj("Hole", v, "CP02")).color = new Color(1, 1, 1, 0);
            Spot<BG03_04_Cp01>(v, "Recess").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            Spot<BG03_04_Cp02>(v, "Pick04");
        });
        View(3, 5, v => { Spot<BG03_05_Cp01>(v, "To6"); Spot<BG03_05_Cp02>(v, "To7"); });
        View(3, 6, v => { Spot<BG03_06_Cp02>(v, "Pick02"); Spot<BG03_06_Cp03>(v, "To10"); });
        View(3, 7);
        View(3, 8, v => { Hidden(v, "Seesaw", "CP08"); Spot<BG03_08_Cp01_part>(v, "Part02"); });
        View(3, 9);
        View(3, 10, v =>
        {
            Spot<BG03_10_Cp01>(v, "Dial1"); Spot<BG03_10_Cp02>(v, "Dial2"); Spot<BG03_10_Cp03>(v, "Dial3");
            Spot<BG03_10_Cp04>(v, "DialEnter");
            Hidden(v, "Answer", "CP05");
        });
        View(3, 11, v => { Spot<BG03_11_Cp01>(v, "To13"); Spot<BG03_11_Cp02>(v, "To8"); Spot<BG03_11_Cp03>(v, "To9"); });
        View(3, 12);
        View(3, 13, v =>
        {
            Hidden(v, "Piston", "CP02");
            // The socket sits at (40, 60); the piston test expects the piston to move there.
            Spot<BG03_13_CP02_sub>(v, "Socket").transform.localPosition = new Vector3(40, 60, 0);
            var outer = Obj("StarOuter", v);
            var inner = Obj("StarInner", v);
            // Pentagon and Star both get the inner star as zero and the outer as one, so both act
            // on the same pair.
            Spot<BG03_13_CP03_Rote>(v, "Pentagon", "zero", inner, "one", outer);
            Spot<BG03_13_CP04_Rote>(v, "Star", "zero", inner, "one", outer);
            Hidden(v, "Reward", "CP03");
        });
        return LoadStage(3);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void ItemOpensItsZoomWindow(int item) => OpenZoomWindow(3, item);

    [Fact]
    public void ViewsLinkAsTheMapSays()
    {
        var s = Level3();
        Assert.Equal("stageBG03_00(Clone)", s.View);
        // Left and Back are refused where a view has no such exit; Back from a deep view such as
        // 10 returns straight to 0.
        Walk("!Back !Right To1:1 !Left To2:2 Back:0 To1 To3:3 Back:0 To1 To4:4 Back:0 To1 To5:5 To6:6 To10:10 Back:0");
        Assert.Equal("SE14", LastSound);
        Walk("To1 To5 To7:7 Back:0 To12:12 Back:0 Left:11 !Left To13:13 Back:11 To8:8 Back:11 To9:9 Back:11 Back:0");
        // SE14 is heard once in each walk, twice in all.
        Assert.Equal(2, Host.Sounds.Count(x => x.clip == "SE14"));
    }

    [Theory]
    [InlineData("To1 To3:3", "Pick01", 1)]
    [InlineData("To1 To5 To6:6", "Pick02", 2)]
    [InlineData("To1 To2:2", "Scop", 3)]
    public void PickupGoesToTheInventoryOnce(string path, string pickup, int item)
    {
        var s = Level3();
        Walk(path);
        Tap(pickup);
        Assert.True(s.Holds(item));
        Assert.Equal("SE2", LastSound);
        Assert.True(Gone(pickup));
        Walk("Back:0 " + path);
        Assert.True(Gone(pickup));
    }

    [Fact]
    public void Item04ComesOnlyAfterItem03FillsTheHole()
    {
        var s = Level3();
        // Without item 03 placed, Pick04 gives nothing and Recess stays transparent; no sound at
        // all has been logged, walks included.
        Walk("To1 To4:4 Pick04 Recess");
        Assert.False(s.Holds(4));
        Assert.Equal(0, GameObject.Find("Hole").GetComponent<Image>().color.a);
        Assert.Empty(Host.Sounds);

        Walk("Back:0 " + Item04);
        Select(s, 3);
        // With item 03 selected the recess takes it: SE16, hole and recess both opaque, Red
        // parked.
        Tap("Recess");
        Assert.Equal("SE16", LastSound);
        Assert.Equal(1, GameObject.Find("Hole").GetComponent<Image>().color.a);
        Assert.Equal(1, GameObject.Find("Recess").GetComponent<Image>().color.a);
        Assert.Equal(-500, s.Red.transform.localPosition.x);
        Tap("Pick04");
        Assert.True(s.Holds(4));

        // The filled hole stays opaque and Pick04 stays gone after a revisit.
        Walk("Back:0 To1 To4:4");
        Assert.Equal(1, GameObject.Find("Hole").GetComponent<Image>().color.a);
        Assert.True(Gone("Pick04"));
    }

    /// <summary>
    /// Rows give a path that picks up the item and reaches its part's view, the item, the part
    /// hotspot, where the seesaw ends up and a revisit path; row 2 reaches view 8 from 11, so its
    /// Back returns to 11.
    /// </summary>
    [Theory]
    [InlineData("To1 To3:3 Pick01 Back:0 To1 To2:2", 1, "Part01", -160, 160, "Back:0 To1 To2:2")]
    [InlineData("To1 To5 To6:6 Pick02 Back:0 Left:11 To8:8", 2, "Part02", 0, -160, "Back:11 To8:8")]
    public void ItemFitsItsPartAndIsUsedUp(string path, int item, string part, float x, float y, string again)
    {
        var s = Level3();
        Walk(path + " " + part);
        // Tapping the part without the item leaves the seesaw hidden; the last sound is still the
        // pickup's SE2.
        Assert.Equal(-500, Pos("Seesaw").x);
        Assert.Equal("SE2", LastSound);

        Select(s, item);
        Tap(part);
        Assert.Equal("SE8", LastSound);
        Assert.Equal((x, y), (Pos("Seesaw").x, Pos("Seesaw").y));
        // The item is destroyed here, while item 04 on the socket is only parked at -500.
        Assert.True(s.Items[item] == null);
        Assert.Equal(-500, s.Red.transform.localPosition.x);

        Walk(again);
        Assert.Equal((x, y), (Pos("Seesaw").x, Pos("Seesaw").y));
        Assert.True(Gone(part));
    }

    [Fact]
    public void LidOpensOnceEveryTileIsUpright()
    {
        Level3();
        Walk("To1 To2:2 Tile1*2 Tile2*3 Tile3 Tile4*2 Tile5*3 Tile8*3 Tile9 Tile10 Tile11*2 Tile12*2");
        // The angles read after this revisit show tile turns are kept when the view is left.
        Walk("Back:0 To1 To2:2");
        Assert.Equal(90, Angle("Tile12"));
        Assert.Equal(0, Angle("Tile1"));

        // One tap takes tile 6 from 0 to 270, so each tap turns a tile back by 90 and four taps
        // bring it full circle.
        Tap("Tile6");
        Assert.Equal(270, Angle("Tile6"));
        Walk("Tile6*3 Tile12");
        // Tile 12 reaches 0 from 90 with one tap, yet the lid stays and no sound plays because
        // tile 3 is still out.
        Assert.Equal(0, Angle("Tile12"));
        Assert.False(Gone("Lid"));
        Assert.Empty(Host.Sounds);

        // This last tile tap logs SE15 and removes the lid.
        Tap("Tile3");
        Assert.Equal("SE15", LastSound);
        Assert.True(Gone("Lid"));
    }

    /// <summary>
    /// Each dial shows the digit for its tap count mod 10; only 8, 3, 7 brings Answer on screen
    /// with SE17, while a wrong code logs SE8; the last row has the same digits in another order.
    /// </summary>
    [Theory]
    [InlineData(8, 3, 7, true)]
    [InlineData(8, 3, 17, true)]
    [InlineData(8, 3, 6, false)]
    [InlineData(7, 3, 8, false)]
    public void DialShowsTheAnswerOnlyFor837(int a, int b, int c, bool opens)
    {
        Level3();
        Walk($"To1 To5 To6 To10:10 Dial1*{a} Dial2*{b} Dial3*{c}");
        Assert.Equal((Digit(a), Digit(b), Digit(c)), (SpriteName("Dial1"), SpriteName("Dial2"), SpriteName("Dial3")));
        Tap("DialEnter");
        Assert.Equal(opens ? 0 : -500, Pos("Answer").x);
        Assert.Equal(opens ? "SE17" : "SE8", LastSound);
    }

    /// <summary>Picks up item 04 and goes to view 13.</summary>
    private static void ToView13(Stage s)
    {
        Walk(Item04);
        Select(s, 3);
        Walk("Recess Pick04 Back:0 Left:11 To13:13");
    }

    [Fact]
    public void Item04SetsThePiston()
    {
        var s = Level3();
        ToView13(s);
        // Tapping the socket with nothing selected leaves the piston hidden.
        Tap("Socket");
        Assert.Equal(-500, Pos("Piston").x);

        Select(s, 4);
        Tap("Socket");
        Assert.Equal("SE17", LastSound);
        // The piston moves to the socket's place, and the socket, item 04 and Red are all parked
        // at -500.
        Assert.Equal((40f, 60f), (Pos("Piston").x, Pos("Piston").y));
        Assert.Equal(-500, Pos("Socket").x);
        Assert.Equal(-500, s.Items[4].transform.localPosition.x);
        Assert.Equal(-500, s.Red.transform.localPosition.x);

        // The set piston and parked socket are kept across a revisit.
        Walk("Back:11 To13:13");
        Assert.Equal(40, Pos("Piston").x);
        Assert.Equal(-500, Pos("Socket").x);
    }

    [Fact]
    public void PentagonShowsTheRewardOnItsFifthTurn()
    {
        var s = Level3();
        ToView13(s);
        Tap("Pentagon");
        // Before the piston is set the pentagon tap does not log SE18.
        Assert.False(Played(18));

        Select(s, 4);
        // Four turns after the piston is set leave Reward hidden with SE18 last; the fifth shows
        // it with SE23 and leaves the pentagon at 270 and the stars at 90 and 270.
        Walk("Socket Pentagon*4");
        Assert.Equal("SE18", LastSound);
        Assert.Equal(-500, Pos("Reward").x);
        Tap("Pentagon");
        Assert.Equal("SE23", LastSound);
        Assert.Equal(0, Pos("Reward").x);
        Assert.Equal((270f, 90f, 270f), (Angle("Pentagon"), Angle("StarOuter"), Angle("StarInner")));

        int sounds = Host.Sounds.Count;
        // Once solved, one more tap and a revisit add no sound and change no angle.
        Walk("Pentagon Back:11 To13:13");
        Assert.Equal(sounds, Host.Sounds.Count);
        Assert.Equal((270f, 90f, 270f), (Angle("Pentagon"), Angle("StarOuter"), Angle("StarInner")));
    }

    [Fact]
    public void StarTurnsOnceThePistonIsSet()
    {
        var s = Level3();
        ToView13(s);
        Tap("Star");
        // Without the piston the star stays at 0.
        Assert.Equal(0, Angle("Star"));

        Select(s, 4);
        Walk("Socket Star");
        Assert.Equal("SE18", LastSound);
        // One turn puts Star at 90 and moves the outer and inner stars to 102 and 34.
        Assert.Equal((90f, 102f, 34f), (Angle("Star"), Angle("StarOuter"), Angle("StarInner")));

        // Totals of -270 and -90 stand at 90 and 270: the mirror of the answer is no success.
        Walk("Pentagon*5 Star Pentagon*17 Star*7");
        Assert.Equal((90f, 270f), (Angle("StarOuter"), Angle("StarInner")));
        Assert.False(Played(19));
    }
}
