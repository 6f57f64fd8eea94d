/*
 * Checks the puzzles, each solved by taps in the zoomed view of a spot: the power levers, the
 * coloured wall buttons, the four stone pedestals, the six-dial box and the ladder number buttons.
 * The tests assert the saved flags read through Load, the objects that appear or vanish, and items
 * given to slot 1.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PuzzleTests : Play
{
    [Fact]
    public void TheLeversInTheRightPatternTurnThePowerOn()
    {
        // With top_switch and bottom_switch saved, levers 1, 2, 4 and 5 light nothing yet; lever 7
        // completes the pattern.
        Resume(Position(8), ("top_switch", true), ("bottom_switch", true));
        Do("tap dengen_back_col", "tap dengen_switch1", "tap dengen_switch2", "tap dengen_switch4", "tap dengen_switch5");
        Assert.Null(Find("door_Spotlight"));
        Do("tap dengen_switch7", "wait 0.1");
        Assert.Equal("The power turned on.", Text("dengen_Text"));
        Assert.Equal("True", Load("dengenHako_switch_atari"));
        Assert.Equal("True", Load("hintTrue[7]"));
        Assert.NotNull(Find("door_Spotlight"));
        Assert.NotNull(Find("window_Point light"));
        Assert.Equal("green", Find("hasigoButton_screen").GetComponent<Renderer>().material.name);

        // A right turn just after the power comes on is ignored; a second later crawler_dengen
        // appears, and only after two more seconds and another back does the turn work.
        Do("click modoruButton", "click rightButton");
        Assert.Equal(new Vector3(0, -180, 0), Camera.eulerAngles);
        Do("wait 1");
        Assert.NotNull(Find("crawler_dengen(Clone)"));
        Do("wait 2", "click modoruButton", "click rightButton");
        Assert.Equal(new Vector3(0, -90, 0), Camera.eulerAngles);
    }

    [Fact]
    public void LeversTurnedWrongAreResetWhenTheViewGoesBack()
    {
        Resume(Position(8));
        Do("tap dengen_back_col", "tap dengen_switch1", "tap dengen_switch2", "tap dengen_switch4", "tap dengen_switch5");
        // After back, a single tap on lever 7 neither shows the power text nor saves
        // dengenHako_switch_atari.
        Do("click modoruButton", "tap dengen_back_col", "tap dengen_switch7", "wait 0.1");
        Assert.Null(Find("dengen_textGUI(Clone)"));
        Assert.Null(Load("dengenHako_switch_atari"));
    }

    [Fact]
    public void BlueGreenBlueRedGreenGivesTheSunStone()
    {
        Resume(Position(5), Facing(3));
        // The first four presses of blue, green, blue, red, green show no stone; the fifth brings
        // the sun stone, item 10.
        Do("tap wall_switch_trigger", "tap circle_button_blue", "tap circle_button_green", "tap circle_button_blue",
            "tap circle_button_red");
        Assert.Null(Find("sun_mark(Clone)"));
        Do("tap circle_button_green");
        Assert.NotNull(Find("sun_mark(Clone)"));
        Assert.Equal("True", Load("itemGetNum[10]"));
        Assert.Equal("True", Load("hintTrue[5]"));
        Assert.Equal("True", Load("red_green_blue_switchButton_atari"));
        Do("tap sun_mark(Clone)", "wait 0.1");
        Assert.Equal("sunMark", Icon(1));
    }

    [Fact]
    public void ASunStoneLeftOnTheWallIsThereOnceAfterALoadAndTakingItKeepsThePedestalsStones()
    {
        // mark_NowNum[0] of 2 means the circle stone sits on pedestal 0 (see the wrong stone test
        // below); taking the sun stone left on the wall must not clear it.
        Resume(Position(5), Facing(3), ("red_green_blue_switchButton_atari", true), ("mark_NowNum[0]", 2));
        Do("tap wall_switch_trigger", "tap sun_mark(Clone)", "wait 0.1");
        Assert.Equal("sunMark", Icon(1));
        Assert.Null(Find("sun_mark(Clone)"));
        Assert.Equal("2", Load("mark_NowNum[0]"));
    }

    [Fact]
    public void AWrongPressInTheMiddleStartsOver()
    {
        Resume(Position(5), Facing(3));
        // Red as the third press is wrong: every recorded entry goes back to 0 and the count reads
        // 1, and the full pattern afterwards still works.
        Do("tap wall_switch_trigger", "tap circle_button_blue", "tap circle_button_green", "tap circle_button_red");
        Assert.Equal(1, Global.red_green_blue_switchButton_count);
        Assert.All(Global.red_green_blue_switchButton, entry => Assert.Equal(0, entry));
        Do("tap circle_button_blue", "tap circle_button_green", "tap circle_button_blue", "tap circle_button_red",
            "tap circle_button_green");
        Assert.NotNull(Find("sun_mark(Clone)"));
    }

    [Fact]
    public void TheFourStonesInTheirSlotsOpenTheLidAndGiveThePadlockKey()
    {
        Resume(Position(3), Facing(1), Slot(1, 8), Slot(2, 7), Slot(3, 10), Slot(4, 9));
        // Items 8, 7, 10 and 9 go on pedestals 0 to 3 in that order, which opens the lid and gives
        // the padlock key.
        Do("tap moyou_dai_col", "click item1", "tap mark_col0", "click item2", "tap mark_col1", "click item3",
            "tap mark_col2", "click item4", "tap mark_col3", "wait 0.1");
        Assert.Equal("True", Load("mark_atari"));
        Assert.Equal("True", Load("hintTrue[6]"));
        Assert.Equal(new Vector3(-0.063f, 0.004f, 0.013f), Find("moyou_dai_futa").transform.localPosition);
        Do("tap nankinjyou_key(Clone)", "wait 0.1");
        Assert.Equal("nannkinjyouKey", Icon(1));
        Assert.Equal("True", Load("nankinjyou_key_get"));
    }

    [Fact]
    public void APlacedStoneCanBeTakenBackButAWrongOneOpensNothing()
    {
        Resume(Position(3), Facing(1), Slot(1, 7), Slot(2, 8), Slot(3, 10), Slot(4, 9));
        // Items 7 and 8 swapped: mark_NowNum[0] reads 2 for item 7, and taking the circle stone
        // back returns it as circleMark and resets that entry to 0.
        Do("tap moyou_dai_col", "click item1", "tap mark_col0", "click item2", "tap mark_col1", "click item3",
            "tap mark_col2", "click item4", "tap mark_col3", "wait 0.1");
        Assert.Null(Load("mark_atari"));
        Assert.Equal("2", Load("mark_NowNum[0]"));

        Do("tap maru_mark(Clone)", "wait 0.1");
        Assert.Equal("circleMark", Icon(1));
        Assert.Equal("0", Load("mark_NowNum[0]"));
        Assert.Null(Find("maru_mark(Clone)"));
    }

    [Fact]
    public void WithTheKeyInEachDialStepsOneToNineAndRoundAndOneOneFourFiveOneFourOpensIt()
    {
        Resume(("hose_dialKeyTrue", true));
        // Each dial starts at 1, a z angle of -20, and each tap steps it up by one: eight taps
        // reach 9 at -342, and the ninth wraps back to 1 at -20.
        Do(Enumerable.Repeat("tap dial0", 8).Prepend("tap DialBox_col").ToArray());
        Assert.Equal(new Vector3(0, -90, -342), Find("dial0").transform.localRotation.eulerAngles);
        Do("tap dial0");
        Assert.Equal(new Vector3(0, -90, -20), Find("dial0").transform.localRotation.eulerAngles);

        // dial2 three times gives 4, dial3 four times gives 5, and dial5 twice gives 3; the last
        // dial5 tap makes 4, so with dials 1 and 4 still at 1 the code reads 1, 1, 4, 5, 1, 4.
        Do(Enumerable.Repeat("tap dial2", 3).Concat(Enumerable.Repeat("tap dial3", 4)).Concat(Enumerable.Repeat("tap dial5", 2)).ToArray());
        Assert.Null(Load("hose_dialBox_atari"));
        Do("tap dial5", "wait 0.1");
        Assert.Equal("True", Load("hose_dialBox_atari"));
        Assert.Equal("hose", Icon(1));
        Assert.Equal("True", Load("hintTrue[12]"));
        Assert.Equal(new Vector3(90, 0, 0), Find("dialbox_top").transform.localRotation.eulerAngles);

        // Once the box is open, a dial tap neither sounds nor turns.
        Assert.DoesNotContain("dialKey_rotateSE", Do("tap dial0"));
        Assert.Equal(new Vector3(0, -90, -20), Find("dial0").transform.localRotation.eulerAngles);
    }

    [Fact]
    public void WithoutTheKeyADialSaysItIsLocked()
    {
        Resume();
        // Without hose_dialKeyTrue, the dial does not turn and the locked text shows.
        Assert.DoesNotContain("dialKey_rotateSE", Do("tap DialBox_col", "tap dial0", "wait 0.1"));
        Assert.Equal("locked and impossible to rotate.", Text("dialKey_Text"));
    }

    [Fact]
    public void PressesThatTotalFiftyFourBringTheLadderDown()
    {
        Resume(Position(9), Facing(1), ("dengenHako_switch_atari", true));
        // Presses of 20, 20 and 10 make 50 and leave 2 of 5 presses; adding 4 reaches 54, which
        // lowers the ladder to y -5.45.
        Do("tap hasigo_button_back", "click hasigo_button20", "click hasigo_button20", "click hasigo_button10");
        Assert.Equal("50", Text("hasigo_number(Clone)"));
        Assert.Equal("2", Text("nokorikaisuu_number"));
        Do("click hasigo_button4", "wait 0.1");
        Assert.Equal("The ladder came down behind.", Text("hasigo_Seikai_Text"));
        Assert.Equal(new Vector3(0, -5.45f, 0), Find("hasigo").transform.localPosition);
        Assert.Equal("True", Load("hintTrue[8]"));
        Assert.Equal("54", Load("hasigo_number"));
    }

    [Fact]
    public void LeavingWithAnotherTotalResetsItAndNoPressCountsPastFive()
    {
        Resume(Position(9), Facing(1), ("dengenHako_switch_atari", true));
        // Six presses of 20 show 100 with 0 left, so the sixth is not counted; leaving removes the
        // display, and coming back starts at 0 with 5 presses.
        Do(Enumerable.Repeat("click hasigo_button20", 6).Prepend("tap hasigo_button_back").ToArray());
        Assert.Equal("100", Text("hasigo_number(Clone)"));
        Assert.Equal("0", Text("nokorikaisuu_number"));
        Do("click modoruButton", "wait 0.1");
        Assert.Null(Find("hasigo_number(Clone)"));
        Do("tap hasigo_button_back", "wait 0.1");
        Assert.Equal("0", Text("hasigo_number(Clone)"));
        Assert.Equal("5", Text("nokorikaisuu_number"));
    }
}
