/*
 * For levels 3, 4 and 6, checks that Clear passes with item 05 held and does nothing without it,
 * reaching the item's view through the Go hotspot of view 0.
 */
using System;
using EngineStandIn;
using UnityEngine;
using Xunit;

/// <summary>The clear button of levels 3, 4 and 6 passes once that level's item 05 is picked up.</summary>
public class ClearTests : GameTest
{
    private static Stage ItemFiveView(int level, int view, Type pickup)
    {
        Managers();
        // BG_move's BG field gets the item's view number, so tapping Go moves there.
        View(level, 0, v => Spot<BG_move>(v, "Go", "BG", view));
        View(level, view, v =>
        {
            Obj("Cover", v, "CP01");
            Obj("Item05", v).AddComponent(pickup);
        });
        var stage = LoadStage(level);
        Tap("Go");
        return stage;
    }

    [Theory]
    [InlineData(3, 9, typeof(BG03_09_Cp02))]
    [InlineData(4, 25, typeof(BG04_25_Cp01))]
    [InlineData(6, 4, typeof(BG06_04_Cp06))]
    public void ClearPassesAfterItemFive(int level, int view, Type pickup)
    {
        var stage = ItemFiveView(level, view, pickup);
        Tap("Item05");
        Assert.True(stage.Holds(5));

        ClearPasses(level);
    }

    [Theory]
    [InlineData(3, 9, typeof(BG03_09_Cp02))]
    [InlineData(4, 25, typeof(BG04_25_Cp01))]
    [InlineData(6, 4, typeof(BG06_04_Cp06))]
    public void ClearDoesNothingWithoutItemFive(int level, int view, Type pickup)
    {
        ItemFiveView(level, view, pickup);
        Tap("Clear", "OnClick");
        // 4 s is past the 3.3 s a passing clear needs to reach Title, so no sound and the level
        // scene still last show the tap was ignored.
        Host.Run(4f);
        Assert.Empty(Host.Sounds);
        Assert.Equal("stage0" + level, Host.LoadedScenes[Host.LoadedScenes.Count - 1]);
        Assert.False(FlagManager.Instance.flags[level]);
    }
}
