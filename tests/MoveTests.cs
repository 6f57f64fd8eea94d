/*
 * Checks moving the view: turn buttons step through four facings saved as rotateNum, and door and
 * floor taps move between numbered spots. Tapping an object zooms in until the back button is
 * clicked. Open panels and blocking events make moves do nothing.
 */
using UnityEngine;
using Xunit;

public class MoveTests : Play
{
    [Fact]
    public void RightAndLeftTurnTheViewThroughFourDirections()
    {
        Resume();
        // Facing 0 is a y angle of -180, and each right click adds 90: one right gives -90 with
        // rotateNum 1, and four come back to -180. A left from facing 0 gives 90 with rotateNum 3.
        Assert.Equal(new Vector3(0, -180, 0), Camera.eulerAngles);
        Do("click rightButton");
        Assert.Equal(new Vector3(0, -90, 0), Camera.eulerAngles);
        Assert.Equal("1", Load("rotateNum"));
        Do("click rightButton", "click rightButton", "click rightButton");
        Assert.Equal(new Vector3(0, -180, 0), Camera.eulerAngles);
        Do("click leftButton");
        Assert.Equal(new Vector3(0, 90, 0), Camera.eulerAngles);
        Assert.Equal("3", Load("rotateNum"));
    }

    [Fact]
    public void DoorsStairsAndFloorsMoveBetweenSpots()
    {
        Resume(("room1_opendoorTrue", true));
        Do("tap door_room1_col");
        Assert.Equal(new Vector3(2.88f, -1.1f, -0.7f), Camera.position);
        Assert.Equal("5", Load("nowPositonNum"));
        // Path from spot 5 across the middle floors to the lamp floor; the next steps reach the
        // ladder floor, spot 9.
        Do("click rightButton", "tap centerfloor1_2", "tap centerfloor2_3", "click leftButton", "tap denki_floor");
        Assert.Equal(new Vector3(-2.08f, -1.1f, -4.5f), Camera.position);
        Do("click rightButton", "click rightButton", "tap denki_floor", "tap hasigo_floor");
        Assert.Equal(new Vector3(-2.08f, -1.1f, 2.86f), Camera.position);
        Assert.Equal("9", Load("nowPositonNum"));
    }

    [Fact]
    public void ATapZoomsInAndBackReturnsAndClearsUnfinishedEntries()
    {
        Resume(("hose_dialKeyTrue", true));
        Do("tap DialBox_col");
        Assert.Equal(new Vector3(2.68f, -2.21f, 1.77f), Camera.position);
        Assert.Null(Find("DialBox_col"));
        // While zoomed, the turn buttons are hidden; two taps leave dial2 at -100.
        Do("tap dial2", "tap dial2");
        Assert.Null(Find("rightButton"));
        Assert.Equal(new Vector3(0, -90, -100), Find("dial2").transform.localRotation.eulerAngles);

        // Back returns the camera to (3.2, -1.3, 2.85), restores the turn buttons and the dial box
        // collider, and puts the unfinished dial back at -20.
        Do("click modoruButton", "wait 0.1");
        Assert.Equal(new Vector3(3.2f, -1.3f, 2.85f), Camera.position);
        Assert.NotNull(Find("DialBox_col"));
        Assert.NotNull(Find("rightButton"));
        Assert.Null(Find("modoruButton"));
        Assert.Equal(new Vector3(0, -90, -20), Find("dial2").transform.localRotation.eulerAngles);
    }

    [Fact]
    public void NoMoveWhileTheHintPanelOrTheEndingBlocksIt()
    {
        Resume(Position(10), Facing(3), ("hasigo_floor2_hose_UseTrue", true));
        // With the hint panel open, a left click leaves rotateNum at 3, and so does a left click
        // after tapping the hose hook at spot 10.
        Do("click hintButton", "click leftButton");
        Assert.Equal("3", Load("rotateNum"));
        Do("click closeButton", "wait 0.2", "tap hose_kake(Clone)", "click leftButton");
        Assert.Equal("3", Load("rotateNum"));
    }

    [Fact]
    public void ABlockingEventStopsMovesUntilItEnds()
    {
        Resume(Position(5), Slot(1, 13));
        // At spot 5, with item 13 saved in slot 1, turning right brings the crawler. Until it
        // leaves about 6 seconds later, turns and floor taps leave rotateNum and the spot
        // unchanged.
        Do("click rightButton");
        Assert.NotNull(Find("crawler_small_center_floor1(Clone)"));
        Do("click rightButton", "tap centerfloor1_2");
        Assert.Equal("1", Load("rotateNum"));
        Assert.Equal("5", Load("nowPositonNum"));
        Do("wait 2");
        Assert.NotNull(Find("red_damage(Clone)"));
        Do("wait 4");
        Assert.Null(Find("crawler_small_center_floor1(Clone)"));
        Do("tap centerfloor1_2");
        Assert.Equal("6", Load("nowPositonNum"));
    }
}
