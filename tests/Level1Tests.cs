using EngineStandIn;
using UnityEngine;
using Xunit;

public class Level1Tests : GameTest
{
    private Stage DoorScene()
    {
        Managers();
        View(1, 0, v => Spot<BG01_00_Cp02>(v, "ToDoor"));
        View(1, 2, v => Spot<BG01_02_Cp01>(v, "Door"));
        View(1, 4);
        var stage = LoadStage(1);
        Tap("ToDoor");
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
}
