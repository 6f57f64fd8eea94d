/*
 * Checks that the title's Load button rebuilds the scene from saved Global values. A save holding
 * many solved steps must come back with the camera, slot icons, opened doors, placed objects and
 * spent triggers in place. A save holding only a facing must leave every other checked object and
 * Global value as it starts.
 */
using UnityEngine;
using Xunit;

public class ContinueTests : Play
{
    [Fact]
    public void LoadRestoresEverySavedStep()
    {
        // Spot 2 and facing 0 put the camera at (3.2, -1.1, -4.42) with a y angle of -180; item 13
        // shows as the bearl icon and item 15 as the hose.
        Resume(Position(2), Facing(0), Slot(1, 13), Slot(3, 15), ("itemGetNum[1]", true), ("itemGetNum[3]", true),
            ("hintNum", 9), ("room1_opendoorTrue", true), ("room4_opendoorTrue", true), ("top_switch", true),
            ("makura_room[1]", true), ("mark_NowNum[0]", 1), ("room2_rousokuTrue", true), ("room2_machiTrue", true),
            ("nankinjyou_hako_openTrue", true), ("center_floor1_isiTrue", true), ("hasigo_floor2_hose_UseTrue", true),
            ("monster_Trigger[0]", true));
        Do("wait 0.1");
        Assert.Equal(new Vector3(3.2f, -1.1f, -4.42f), Camera.position);
        Assert.Equal(new Vector3(20, -180, 0), Camera.eulerAngles);
        Assert.Equal(new[] { "bearl", null, "hose" }, new[] { Icon(1), Icon(2), Icon(3) });
        Assert.Null(Find("ito_item"));
        Assert.Null(Find("rousoku_1"));
        Assert.NotNull(Find("harigane(Clone)"));
        Assert.Equal(new Vector3(0, 150, 0), Find("door_room1").transform.localRotation.eulerAngles);
        Assert.Equal(new Vector3(0, 150, 0), Find("door_room4").transform.localRotation.eulerAngles);
        Assert.Equal(new Vector3(0, -40, 0), Find("top_switch").transform.rotation.eulerAngles);
        Assert.Equal(new Vector3(-0.015f, 0.295f, 0.24f), Find("makura_room1").transform.localPosition);
        Assert.Equal(new Vector3(-0.616f, -1.23f, 2.255f), Find("sankaku_mark(Clone)").transform.position);
        Assert.NotNull(Find("rousoku_2(Clone)"));
        Assert.NotNull(Find("fireParticle System(Clone)"));
        Assert.Equal(new Vector3(-70, 0, -180), Find("nankinjyou_top").transform.rotation.eulerAngles);
        Assert.Null(Find("denki_circle1"));
        Assert.NotNull(Find("hose_kake(Clone)"));

        // monster_Trigger[0] was saved as true, so the window that otherwise brings Zombie_window
        // (see ScareTests) brings nothing, and hintNum 9 picks the prison door hint.
        Do("tap window_room2");
        Assert.Null(Find("Zombie_window(Clone)"));
        Do("click hintButton");
        Assert.Equal("check the door area from the inside of the prison.", Text("hint_text"));
    }

    [Fact]
    public void LoadLeavesUntouchedWhatWasNeverSaved()
    {
        Resume(("rotateNum", 2));
        // Facing 2 alone turns the view to a y angle of 0, while the camera keeps its starting
        // spot and 15 degree tilt.
        Assert.Equal(new Vector3(3.2f, -1.1f, 2.85f), Camera.position);
        Assert.Equal(new Vector3(15, 0, 0), Camera.eulerAngles);
        Assert.NotNull(Find("ito_item"));
        Assert.NotNull(Find("dia_Key"));
        Assert.Null(Find("harigane(Clone)"));
        Assert.Equal(new Vector3(0, 0, 0), Find("door_room1").transform.localRotation.eulerAngles);
        Assert.Equal(1, Global.hintNum);
        Assert.Equal(5, Global.hasigo_number_nokoriValue);
    }
}
