/*
 * Plays level 4 through its views to check the route links, pickups, the lights-out grid, the
 * five-dial lock and the machine at view 13. Each test first calls Level4, which registers every
 * view the walks reach and loads the stage. The route strings Lights, ToView6 and ToView11 chain
 * into one another, so later tests reuse earlier solutions to get further into the level. Machine
 * builds on those strings to carry items 01 and 03 to view 13, where the last two tests try the
 * frame and the piston in both orders.
 */
using System.Linq;
using EngineStandIn;
using UnityEngine;
using Xunit;

public class Level4Tests : RouteTest
{
    /// <summary>
    /// From view 0 to the light grid at view 9, then taps Light1, 2, 4, 5, 6, 9 and 12. These are
    /// the same seven tiles that LightsOutOpensForItsPatternOnly taps in another order, and that
    /// order also reaches the pattern that opens the cover.
    /// </summary>
    private const string Lights = "To2:2 Left:3 To8:8 To9:9 Light1 Light2 Light4 Light5 Light6 Light9 Light12 LightsEnter";
    /// <summary>
    /// Builds on the solved lights to reach view 5, sets the dials to 1, 2, 5, 4, 3 (Dial2*2 gives
    /// the second digit 2), and opens view 6.
    /// </summary>
    private const string ToView6 = Lights + " Back:8 Right:4 To5:5 Dial1 Dial2*2 Dial3*5 Dial4*4 Dial5*3 Open:6";
    /// <summary>
    /// From view 6, steps back through 4, 8, 3 and 2, then goes right twice to view 11, where
    /// Door12 is.
    /// </summary>
    private const string ToView11 = "Back:4 Back:8 Back:3 Back:2 Right:10 Right:11";

    /// <summary>
    /// Registers every view the walks in this file reach, with hotspot names matching the taps in
    /// the route strings, then loads stage 4.
    /// </summary>
    private static Stage Level4()
    {
        Managers();
        View(4, 0, v =>
        {
            Spot<BG04_00_Cp01>(v, "To2"); Spot<BG04_00_Cp02>(v, "To1");
            Add<BG04_00_image>(Obj("Image00", v));
        });
        View(4, 1, v => Spot<BG04_01_Cp01>(v, "To25"));
        View(4, 2, v => { Spot<BG04_02_Cp01>(v, "To20"); Add<BG04_02_image>(Obj("Image02", v)); });
        View(4, 3, v => { Spot<BG04_03_Cp01>(v, "To8"); Spot<BG04_03_Cp02>(v, "Pick01"); });
        View(4, 4, v => { Spot<BG04_04_Cp01>(v, "To5"); Spot<BG04_04_Cp02>(v, "To7"); });
        View(4, 5, v =>
        {
            Spot<BG04_05_Cp01>(v, "Dial1"); Spot<BG04_05_Cp02>(v, "Dial2"); Spot<BG04_05_Cp03>(v, "Dial3");
            Spot<BG04_05_Cp04>(v, "Dial4"); Spot<BG04_05_Cp05>(v, "Dial5"); Spot<BG04_05_Cp06>(v, "Open");
        });
        View(4, 6, v => Spot<BG04_06_Cp01>(v, "Pick03").tag = "CP02");
        View(4, 7);
        View(4, 8, v => { Spot<BG04_08_Cp01>(v, "To4"); Spot<BG04_08_Cp02>(v, "To9"); });
        View(4, 9, v =>
        {
            Obj("Cover", v, "huta");
            // The two-digit format tags the tiles CP01 to CP16, so i = 9 gives "CP09".
            for (int i = 1; i <= 16; i++) Spot<BG04_09_Color>(v, "Light" + i, "name", i).tag = "CP" + i.ToString("00");
            Spot<BG04_09_Enter>(v, "LightsEnter");
        });
        View(4, 10, v => Add<BG04_010_image>(Obj("Image10", v)));
        View(4, 11, v => { Spot<BG04_11_Cp01>(v, "Door12"); Spot<BG04_11_Cp02>(v, "To15"); });
        View(4, 12, v => Spot<BG04_012_Cp01>(v, "To13"));
        View(4, 13, v =>
        {
            Spot<BG04_13_Cp01>(v, "Piston").tag = "CP01";
            Spot<BG04_13_Cp02>(v, "Wheel").tag = "CP02";
            Spot<BG04_13_Cp03>(v, "Frame");
            // FrameSet is tagged CP03. The frame tests read its x, which is -500 until item 01
            // goes into the frame.
            Hidden(v, "FrameSet", "CP03");
        });
        View(4, 15);
        View(4, 20, v => Spot<BG04_20_Cp01>(v, "Pick04").tag = "CP01");
        View(4, 25, v => { Spot<BG04_25_Cp03>(v, "Shelf"); Hidden(v, "Vase", "CP02"); });
        return LoadStage(4);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(3)]
    [InlineData(4)]
    public void ItemOpensItsZoomWindow(int item) => OpenZoomWindow(4, item);

    [Fact]
    public void ViewsLinkAsTheMapSays()
    {
        Level4();
        // On the first visit to view 10, Image10 is already gone while Image02 and Image00 stay.
        // Compare the machine tests, where all three vanish.
        Walk("!Left !Back !Right To2:2 Left:3 !Left !Right To8:8 To9:9 Back:8 Right:4 To5:5 Back:4 To7:7 Back:4 Back:8");
        Walk("To4:4 Back:8 Back:3 Back:2 Right:10");
        Assert.True(Gone("Image10"));
        Walk("Right:11 !Right To15:15 Back:11 Back:10 Back:2 To20:20 Back:2");
        Assert.False(Gone("Image02"));
        Walk("Back:0 To1:1 !Left To25:25 Back:1 Back:0");
        Assert.False(Gone("Image00"));
    }

    [Theory]
    [InlineData("To2 Left:3", "Pick01", 1, "Back:2 Left:3")]
    [InlineData("To2 To20:20", "Pick04", 4, "Back:2 To20:20")]
    [InlineData(ToView6, "Pick03", 3, "Back:4 To5 Open:6")]
    public void PickupGoesToTheInventoryOnce(string path, string pickup, int item, string again)
    {
        var s = Level4();
        Walk(path);
        Tap(pickup);
        Assert.True(s.Holds(item));
        Assert.Equal("SE2", LastSound);
        Assert.True(Gone(pickup));
        Walk(again);
        Assert.True(Gone(pickup));
    }

    private static string[] LitTiles() =>
        Enumerable.Range(1, 16).Where(i => SpriteName("Light" + i) == "White").Select(i => "Light" + i).ToArray();

    [Fact]
    public void LightsOutOpensForItsPatternOnly()
    {
        Level4();
        Walk("To2:2 Left:3 To8:8 To9:9");
        // The starting pattern of lit tiles: a checkerboard-like set of eight out of sixteen.
        // Pressing Enter on it plays SE8 and leaves the cover in place.
        Assert.Equal(new[] { 1, 3, 6, 8, 9, 11, 14, 16 }.Select(i => "Light" + i), LitTiles());
        Tap("LightsEnter");
        Assert.Equal("SE8", LastSound);
        Assert.False(Gone("Cover"));

        // Light6 is in row 2, column 2, so its neighbours are 2, 5, 7 and 10. Tile 6 goes off and
        // those four go on, which gives the list below.
        Tap("Light6");
        Assert.Equal(new[] { 1, 2, 3, 5, 7, 8, 9, 10, 11, 14, 16 }.Select(i => "Light" + i), LitTiles());
        // Going out to view 8 and back to 9 before Enter shows that the grid keeps its tiles
        // across a view change.
        Walk("Light1 Light2 Light4 Light5 Light9 Light12 Back:8 To9:9");
        Assert.Equal(new[] { 2, 3, 4, 7, 8, 9, 12, 13, 14 }.Select(i => "Light" + i), LitTiles());
        Tap("LightsEnter");
        Assert.True(Gone("Cover"));
        Assert.True(BG04_09_Enter.Enter);
    }

    [Theory]
    [InlineData("12543", true, true)]
    [InlineData("12543", false, false)]
    [InlineData("12544", true, false)]
    public void DialOpensView6For12543OnceTheLightsAreSolved(string code, bool lights, bool opens)
    {
        Level4();
        // Without the lights, the walk stops at view 8 before turning right toward the dials.
        // Otherwise it solves the grid first.
        Walk((lights ? Lights + " Back:8" : "To2:2 Left:3 To8:8") + " Right:4 To5:5");
        // With code "12543" this builds " Dial1*1 Dial2*2 Dial3*5 Dial4*4 Dial5*3 Open".
        Walk(string.Concat(code.Select((d, i) => $" Dial{i + 1}*{d}")) + " Open");
        Assert.Equal(opens ? "stageBG04_06(Clone)" : "stageBG04_05(Clone)", GameObject.FindWithTag("BG").name);
        Assert.Equal(opens ? "SE20" : "SE8", LastSound);

        // The dials show the entered digits again after the view is left and re-entered, whether
        // or not the lock opened.
        Walk("Back:4 To5:5");
        Assert.Equal(code.Select(d => Digit(d - '0')), Enumerable.Range(1, 5).Select(i => SpriteName("Dial" + i)));
    }

    [Fact]
    public void Item03OpensTheWayFrom11To12()
    {
        var s = Level4();
        Walk(ToView6 + " Pick03 " + ToView11 + " Door12:11");
        Select(s, 3);
        Walk("Door12:12");
        Assert.Equal("SE21", LastSound);
        // Red at x -500 means the selection marker has been put away after the item was used.
        Assert.Equal(-500, s.Red.transform.localPosition.x);
        Walk("To13:13 Back:11 Door12:11");
    }

    [Fact]
    public void Item04ShowsTheVaseAt25()
    {
        var s = Level4();
        Walk("To2 To20:20 Pick04 Back:2 Back:0 To1 To25:25 Shelf");
        Assert.Equal(-500, Pos("Vase").x);
        Select(s, 4);
        Tap("Shelf");
        Assert.Equal(0, Pos("Vase").x);
        Assert.Equal("SE22", LastSound);
        Assert.Equal(-500, s.Red.transform.localPosition.x);
        Walk("Back:1 To25:25");
        Assert.Equal(0, Pos("Vase").x);
    }

    /// <summary>Picks up items 01 and 03 and goes to the machine at view 13.</summary>
    private static Stage Machine()
    {
        var s = Level4();
        // Replace inserts Pick01 right after arriving at view 3, so one walk collects both item 01
        // and item 03.
        Walk(ToView6.Replace("Left:3", "Left:3 Pick01") + " Pick03 " + ToView11);
        Select(s, 3);
        Walk("Door12:12 To13:13");
        return s;
    }

    [Fact]
    public void FrameThenPistonRunsTheMachine()
    {
        var s = Machine();
        Tap("Frame");
        // Tapping the frame with nothing selected leaves FrameSet hidden.
        Assert.Equal(-500, Pos("FrameSet").x);

        Select(s, 1);
        Tap("Frame");
        Assert.Equal("SE17", LastSound);
        Assert.Equal(0, Pos("FrameSet").x);
        Assert.Equal(-500, s.Items[1].transform.localPosition.x);
        Assert.Equal(-500, s.Red.transform.localPosition.x);
        Tap("Piston");
        Assert.Equal("SE19", LastSound);
        // Only the piston drops by 37 when the frame is in place. The wheel stays at 0.
        Assert.Equal((-37f, 0f), (Pos("Piston").y, Pos("Wheel").y));

        // Once the machine has run, Image10, Image02 and Image00 are all gone on the way back to
        // view 0.
        Walk("Back:11 Back:10");
        Assert.True(Gone("Image10"));
        Walk("Back:2");
        Assert.True(Gone("Image02"));
        Walk("Back:0");
        Assert.True(Gone("Image00"));
    }

    [Fact]
    public void PistonFirstTurnsTheWheelAndShutsTheFrameOut()
    {
        var s = Machine();
        Tap("Piston");
        // Tapping the piston before the frame lowers the wheel as well. After that the frame
        // refuses item 01, which stays in the inventory.
        Assert.Equal((-37f, -37f), (Pos("Piston").y, Pos("Wheel").y));
        Select(s, 1);
        Tap("Frame");
        Assert.Equal(-500, Pos("FrameSet").x);
        Assert.True(s.Holds(1));

        Walk("Back:11 Back:10 !Back");
        // Image10 stays while the machine is in this state.
        Assert.False(Gone("Image10"));
        Walk("Right:11");
        Select(s, 3);
        Walk("Door12 To13:13");
        Assert.Equal((-37f, -37f), (Pos("Piston").y, Pos("Wheel").y));
        // Tapping the wheel plays SE19 and returns both parts to 0, and the frame then accepts
        // item 01.
        Tap("Wheel");
        Assert.Equal("SE19", LastSound);
        Assert.Equal((0f, 0f), (Pos("Piston").y, Pos("Wheel").y));
        Select(s, 1);
        Tap("Frame");
        Assert.Equal(0, Pos("FrameSet").x);
    }
}
