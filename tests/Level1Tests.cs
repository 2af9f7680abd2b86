/*
 * Drives levels 1 and 2 through scripted taps and checks where each tap leaves the stage: which
 * view is on screen, which sounds were heard, which items are held and where the Red marker sits.
 * PlayTest turns a string such as "#1 Door ToV5" into Select and Tap calls, and reads the sound
 * log in Host.Sounds, so most checks compare space-joined clip names. Every Level1Tests case
 * except the item-button theory starts from Level1, which registers each view with its hotspots
 * between Managers and LoadStage. Sound checks take the count of Host.Sounds before an action and
 * read only what came after it.
 */
using System.Linq;
using EngineStandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Playing helpers that levels 1 and 2 share.</summary>
public abstract class PlayTest : GameTest
{
    /// <summary>Plays taps in order: "#n" selects item n, anything else taps that hotspot.</summary>
    protected static void Play(Stage stage, string taps)
    {
        // Tokens are split on spaces with empty ones dropped, so extra spaces are harmless; a "#"
        // token reads only the one character after it, so "#5" selects item 5 and an item number
        // above 9 cannot be written.
        foreach (var t in taps.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
            if (t[0] == '#') Select(stage, t[1] - '0');
            else Tap(t);
    }

    /// <summary>Puts items in the bag, as their pickups do.</summary>
    protected static void Give(Stage stage, params int[] items)
    {
        // Moving an item to local (0, 0, 0) is what a pickup is taken to do here, so a test can
        // skip the walk to each pickup; the array is indexed by item number.
        foreach (var n in items) stage.Items[n].transform.localPosition = new Vector3(0, 0, 0);
    }

    /// <summary>
    /// Joins the clip names logged after the first from sounds, e.g. a log of SE7 then SE8 with
    /// from = 1 gives "SE8"; if nothing was logged the result is the empty string, which the tests
    /// use to mean silence.
    /// </summary>
    protected static string Heard(int from = 0) => string.Join(" ", Host.Sounds.Skip(from).Select(s => s.clip));

    /// <summary>The clear button: nothing while item 05 is only held, then with it selected SE 0,
    /// flags[level] saved across a restart and the fade to the next scene.</summary>
    protected static void ClearsWithItem05Selected(Stage stage, int level)
    {
        // Counting first lets the check below see only sounds caused by the clear tap.
        int heard = Host.Sounds.Count;
        Tap("Clear", "OnClick");
        // Four seconds of play give a fade or scene load time to happen, so an unchanged scene
        // name after them means the tap did nothing rather than something late.
        Host.Run(4f);
        Assert.Equal("", Heard(heard));
        // For level 1 the last loaded scene must still be "stage01".
        Assert.Equal("stage0" + level, Host.LoadedScenes.Last());

        // Selecting item 05 is the only change before the second attempt.
        Select(stage, 5);
        ClearPasses(level);
    }
}

/// <summary>Level 1 as played, plus the item buttons of levels 1 and 2.</summary>
public class Level1Tests : PlayTest
{
    /// <summary>Every view of level 1 with its hotspots, and the stage scene showing view 0.</summary>
    private static Stage Level1()
    {
        // Views are registered between Managers and LoadStage; view 10 is never registered and
        // view 7 has no hotspots.
        Managers();
        View(1, 0, v =>
        {
            Spot<BG01_00_Cp01>(v, "ToV1");
            Spot<BG01_00_Cp02>(v, "ToV2");
            Spot<BG01_00_Cp03>(v, "ToV3");
            Spot<BG01_00_Cp04>(v, "ToV7");
        });
        View(1, 1, v => Spot<BG01_01_Cp01>(v, "ToV11"));
        View(1, 2, v => Spot<BG01_02_Cp01>(v, "Door"));
        View(1, 3, v =>
        {
            Spot<BG01_03_Cp01>(v, "ToV8");
            Spot<BG01_03_Cp02>(v, "ToV9");
            Spot<BG01_03_Cp03>(v, "Item04");
        });
        View(1, 4, v => Spot<BG01_04_Cp01>(v, "ToV5"));
        View(1, 5, v => Spot<BG01_05_Cp01>(v, "Item02"));
        View(1, 6, v => Spot<BG01_06_Cp01>(v, "Item05"));
        View(1, 7);
        View(1, 8, v => Spot<BG01_08_Cp01>(v, "Item01"));
        View(1, 9, v => Spot<BG01_09_Cp01>(v, "Item03"));
        View(1, 11, v => Spot<BG01_011_Cp01>(v, "ToV12"));
        View(1, 12, v =>
        {
            // The three holes start fully transparent (alpha 0); the slot test reads alpha 1 as a
            // filled hole.
            Spot<BG01_012_Cp01>(v, "Hole1").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            Spot<BG01_012_Cp02>(v, "Hole2").GetComponent<Image>().color = new Color(1, 1, 1, 0);
            Spot<BG01_012_Cp03>(v, "Hole3").GetComponent<Image>().color = new Color(1, 1, 1, 0);
        });
        return LoadStage(1);
    }

    /// <summary>
    /// The view number goes after "_0", so view 11 gives "stageBG01_011(Clone)", matching the
    /// BG01_011 hotspot classes.
    /// </summary>
    private static string Shown(int view) => "stageBG01_0" + view + "(Clone)";

    private static float Alpha(string name) => GameObject.Find(name).GetComponent<Image>().color.a;

    /// <summary>
    /// Each row is a tap path, the view it ends on, the sounds it makes in order and the view Back
    /// returns to; e.g. "ToV1 ToV11 ToV12" logs SE7 once and Back from view 12 lands on view 1.
    /// </summary>
    [Theory]
    [InlineData("ToV1", 1, "", 0)]
    [InlineData("ToV1 ToV11", 11, "SE7", 0)]
    [InlineData("ToV1 ToV11 ToV12", 12, "SE7", 1)]
    [InlineData("ToV2", 2, "", 0)]
    [InlineData("ToV3", 3, "", 0)]
    [InlineData("ToV3 ToV8", 8, "SE6", 0)]
    [InlineData("ToV3 ToV9", 9, "", 0)]
    [InlineData("ToV7", 7, "", 0)]
    public void ViewsAndBackLeadWhereTheTablesSay(string path, int view, string sounds, int back)
    {
        var stage = Level1();
        // With || a true result would skip the later taps, but the assertion needs all three to
        // return false, so every button is tapped and must refuse.
        Assert.False(Tap("Back") || Tap("Left") || Tap("Right"));
        Play(stage, path);
        Assert.Equal(Shown(view), stage.View);
        Assert.Equal(sounds, Heard());
        Assert.False(Tap("Left") || Tap("Right"));
        Assert.True(Tap("Back"));
        Assert.Equal(Shown(back), stage.View);
    }

    private Stage DoorScene()
    {
        var stage = Level1();
        Tap("ToV2");
        return stage;
    }

    [Fact]
    public void DoorOpensWithItem01Selected()
    {
        var stage = DoorScene();
        Assert.Equal("stageBG01_02(Clone)", stage.View);
        Select(stage, 1);
        Tap("Door");
        Assert.Equal("SE3", LastSound);
        Assert.Equal("stageBG01_04(Clone)", stage.View);
        // After the door opens the new background is parented to the stage canvas and the view 2
        // object is gone, not just hidden.
        Assert.Same(stage.Canvas.transform, GameObject.FindWithTag("BG").transform.parent);
        Assert.Null(GameObject.Find("stageBG01_02(Clone)"));
    }

    [Fact]
    public void DoorStaysShutWithoutItem01()
    {
        var stage = DoorScene();
        Tap("Door");
        Assert.Equal("SE4", LastSound);
        Assert.Equal("stageBG01_02(Clone)", stage.View);
    }

    [Fact]
    public void OpenedDoorLeadsToFiveAndLaterVisitsPassStraightThrough()
    {
        var stage = DoorScene();
        Play(stage, "#1 Door ToV5");
        Assert.Equal(Shown(5), stage.View);
        Assert.Equal("SE5", LastSound);
        // Back from view 5 and ToV2 from view 0 now land on view 4: the opened door is passed by
        // and view 2 is not shown again.
        Play(stage, "Back ToV2");
        Assert.Equal(Shown(4), stage.View);
        Assert.Null(GameObject.Find(Shown(2)));
    }

    /// <summary>
    /// Each row gives the path to a pickup, its hotspot, the item it yields and a path back to the
    /// same view; the last two rows first spend other items (01 on the door; 04, 02 and 03 on the
    /// holes).
    /// </summary>
    [Theory]
    [InlineData("ToV3", "Item04", 4, "Back ToV3")]
    [InlineData("ToV3 ToV8", "Item01", 1, "Back ToV3 ToV8")]
    [InlineData("ToV3 ToV9", "Item03", 3, "Back ToV3 ToV9")]
    [InlineData("ToV3 ToV8 Item01 Back #1 ToV2 Door ToV5", "Item02", 2, "Back ToV2 ToV5")]
    [InlineData("ToV1 ToV11 ToV12 #4 Hole1 #2 Hole2 #3 Hole3 Back", "Item05", 5, "Back ToV1 ToV11 ToV12 Back")]
    public void PickupGoesToTheBagOnce(string path, string pickup, int item, string again)
    {
        var stage = Level1();
        Play(stage, path);
        var view = stage.View;
        Assert.False(stage.Holds(item));
        Tap(pickup);
        Assert.True(stage.Holds(item));
        Assert.Equal("SE2", LastSound);
        Assert.Null(GameObject.Find(pickup));
        Play(stage, again);
        Assert.Equal(view, stage.View);
        // The pickup stays gone after leaving the view and coming back.
        Assert.Null(GameObject.Find(pickup));
    }

    [Theory]
    [InlineData(1, 2, 3)]
    [InlineData(2, 3, 1)]
    [InlineData(3, 1, 2)]
    public void SlotsTakeItems04_02_03ThenBackLeadsToSix(int a, int b, int c)
    {
        int[] item = { 0, 4, 2, 3 };
        var stage = Level1();
        Give(stage, 2, 3, 4);
        // The wrong item for hole a is the one for hole c; e.g. a = 2, c = 1 taps Hole2 with item
        // 04 selected, which must leave it transparent and silent, since SE7 comes from the walk.
        Play(stage, "ToV1 ToV11 ToV12 Hole" + a + " #" + item[c] + " Hole" + a);
        Assert.Equal(0, Alpha("Hole" + a));
        Assert.Equal("SE7", Heard());
        // Holes are filled in the order a, b, c, so c is the last one filled and only it adds SE9
        // after SE8.
        foreach (var slot in new[] { a, b, c })
        {
            int heard = Host.Sounds.Count;
            Play(stage, "#" + item[slot] + " Hole" + slot);
            Assert.Equal(1, Alpha("Hole" + slot));
            Assert.False(stage.Holds(item[slot]));
            Assert.Equal(-500, stage.Red.transform.localPosition.x);
            Assert.Equal(slot == c ? "SE8 SE9" : "SE8", Heard(heard));
        }
        // With all three holes filled, Back from view 12 goes to view 6 rather than view 1.
        Play(stage, "Back");
        Assert.Equal(Shown(6), stage.View);
        Play(stage, "Back ToV1 ToV11 ToV12");
        // Filled holes stay opaque after a revisit: three alphas of 1 sum to 3.
        Assert.Equal(3, new[] { "Hole1", "Hole2", "Hole3" }.Sum(Alpha));
    }

    [Fact]
    public void ClearNeedsItem05Selected()
    {
        var stage = Level1();
        Play(stage, "ToV1 ToV11 ToV12 #4 Hole1 #2 Hole2 #3 Hole3 Back Item05");
        ClearsWithItem05Selected(stage, 1);
    }

    /// <summary>
    /// Runs the item-button path for items 1 to 5 on level 1 and 1 to 6 on level 2; only LoadStage
    /// is used, so no views are registered.
    /// </summary>
    [Theory]
    [InlineData(1, 1)]
    [InlineData(1, 2)]
    [InlineData(1, 3)]
    [InlineData(1, 4)]
    [InlineData(1, 5)]
    [InlineData(2, 1)]
    [InlineData(2, 2)]
    [InlineData(2, 3)]
    [InlineData(2, 4)]
    [InlineData(2, 5)]
    [InlineData(2, 6)]
    public void ItemIsSelectedThenOpensItsWindow(int level, int n)
    {
        Managers();
        var stage = LoadStage(level);
        // A second item that never equals n: 3 when n is 2, otherwise 2.
        int other = n == 2 ? 3 : 2;
        Give(stage, n, other);
        var red = stage.Red.transform;
        Select(stage, n);
        Assert.Equal(stage.Items[n].transform.position, red.position);
        // Selecting another item and then n again moves Red back without a window: only two taps
        // in a row on the same item open it.
        Select(stage, other);
        Select(stage, n);
        Assert.Equal(stage.Items[n].transform.position, red.position);

        Select(stage, n);
        // The window is looked up only after a frame has run.
        Host.Frame();
        Assert.Equal(-500, red.position.x);
        var window = GameObject.FindWithTag("Item_Window");
        // E.g. level 2, item 6 gives "Item_0206(Clone)".
        Assert.Equal("Item_0" + level + "0" + n + "(Clone)", window.name);
        Assert.Same(stage.Canvas.transform, window.transform.parent);
        Assert.Equal(new Vector3(0, 90, 0), window.transform.localPosition);

        Select(stage, other);
        Select(stage, other);
        Host.Frame();
        window = GameObject.FindWithTag("Item_Window");
        Assert.Equal("Item_0" + level + "0" + other + "(Clone)", window.name);
        // Tapping the window itself removes it once a frame has run.
        Host.Tap(window);
        Host.Frame();
        Assert.Null(GameObject.FindWithTag("Item_Window"));
    }
}
