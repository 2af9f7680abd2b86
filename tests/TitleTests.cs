/*
 * Checks that the title's Stage2Button stays present until flag 1 is saved, then is gone after a
 * Host reset and fresh managers.
 */
using EngineStandIn;
using UnityEngine;
using Xunit;

public class TitleTests : GameTest
{
    private static GameObject TitleMarker()
    {
        Host.Scene("Title", () => Add<BG00_00_Bt02>(Obj("Stage2Button")));
        Host.Load("Title");
        // A frame runs before the lookup, so BG00_00_Bt02 has run first.
        Host.Frame();
        return GameObject.Find("Stage2Button");
    }

    [Fact]
    public void ClearedStageMarkerGoesOnceFlagIsSaved()
    {
        var managers = Managers();
        Assert.NotNull(TitleMarker());

        managers.GetComponent<FlagManager>().flags[1] = true;
        managers.GetComponent<FlagManager>().Save();
        Host.Reset();
        Managers();
        Assert.Null(TitleMarker());
    }
}
