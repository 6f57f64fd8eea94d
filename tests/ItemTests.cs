/*
 * Checks the seven inventory slots. A pickup fills the first empty slot and saves its flag, and a
 * click selects a slot's item. The selected item, used on a target, combines, opens or breaks
 * something and changes saved flags and slot icons. Most tests zoom in with a tap, click the slot,
 * tap where the item goes and let a tenth of a second pass before checking.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ItemTests : Play
{
    /// <summary>
    /// Reads the tint of the slot's button Image, not of its icon.
    /// </summary>
    static Color Shade(int slot) => Find("item" + slot).GetComponent<Image>().color;

    [Fact]
    public void ATapPutsTheItemInTheFirstEmptySlotWithAPopupAndSaves()
    {
        // Language 0 gives the Japanese popup text; slot 1 is taken, so the thread lands in slot 2
        // and is saved there as item 1.
        Resume(("language", 0), Facing(2), Slot(1, 6));
        Do("tap makura_room1", "tap ito_item");
        Assert.Equal("糸", Text("ito_Text"));
        Assert.Equal("ito", Icon(2));
        Assert.Null(Find("ito_item"));
        Assert.Equal("True", Load("itemGetNum[1]"));
        Assert.Equal("1", Load("globalButtonItemNum[2]"));
        Do("wait 3.1");
        Assert.Null(Find("ito_prefab(Clone)"));
    }

    [Fact]
    public void AnItemFoundWithEverySlotFullIsFlaggedButNotPlaced()
    {
        // Items 6 to 12 fill all seven slots, so the pickup still sets itemGetNum[1] but no slot
        // gains the thread.
        Resume(Facing(2), Slot(1, 6), Slot(2, 7), Slot(3, 8), Slot(4, 9), Slot(5, 10), Slot(6, 11), Slot(7, 12));
        Do("tap makura_room1", "tap ito_item");
        Assert.Equal("True", Load("itemGetNum[1]"));
        Assert.DoesNotContain(null, Enumerable.Range(1, 7).Select(Icon));
        Assert.DoesNotContain("ito", Enumerable.Range(1, 7).Select(Icon));
    }

    [Fact]
    public void AClickSelectsTheSlotsItemAndDarkensTheOthers()
    {
        Resume(Slot(1, 6), Slot(2, 11));
        Do("click item2", "wait 0.1");
        // The selected slot turns blue (0, 0, 0.8), the other filled slot dark grey (0.2), and
        // nowitemNum saves the selected item number, 11.
        Assert.Equal(new Color(0, 0, 0.8f, 1), Shade(2));
        Assert.Equal(new Color(0.2f, 0.2f, 0.2f, 1), Shade(1));
        Assert.Equal("11", Load("nowitemNum"));
    }

    [Theory]
    [InlineData(1, 2)]
    [InlineData(2, 1)]
    public void ThreadAndWireMakeTheWireOnAThreadInOneSlot(int first, int second)
    {
        // Items 1 and 2 combine in either order into item 4, which lands in slot 2 while slot 3
        // empties and the candle in slot 1 stays; hintNum moves to 2.
        Resume(Slot(1, 3), Slot(2, first), Slot(3, second));
        Do("click item2", "click item3", "wait 0.1");
        Assert.Equal(new[] { "rousoku", "ito_harigane", null }, new[] { Icon(1), Icon(2), Icon(3) });
        Assert.Equal("wire attached to the thread", Text("ito_harigane_Text"));
        Assert.Equal("True", Load("itemGetNum[4]"));
        Assert.Equal("2", Load("hintNum"));
    }

    [Fact]
    public void TheWireOnAThreadFishesTheRustyKeyOutOfTheDrain()
    {
        Resume(Facing(1), Slot(1, 4));
        // The drain is zoomed into first; item 4 used on its mouth becomes the rusty key and sets
        // hintTrue[2].
        Do("tap suidou_room1_col", "click item1", "tap kuchi_room1", "wait 0.1");
        Assert.Equal("rouyaKey", Icon(1));
        Assert.Equal("True", Load("hintTrue[2]"));
    }

    [Fact]
    public void TheRustyKeyOpensCellOneAndTheBgmStarts()
    {
        Resume(Slot(1, 5));
        // Item 5 swings the door to 150 degrees and leaves slot 1; a second tap on the doorway
        // walks to spot 5.
        string heard = Do("click item1", "tap door_room1_col", "wait 0.1");
        Assert.Contains("sound room1_openSE", heard);
        Assert.Contains("sound prison_bgm(Clone)", heard);
        Assert.Equal(new Vector3(0, 150, 0), Find("door_room1").transform.localRotation.eulerAngles);
        Assert.Equal("True", Load("room1_opendoorTrue"));
        Assert.Null(Icon(1));
        Do("tap door_room1_col");
        Assert.Equal("5", Load("nowPositonNum"));
    }

    [Fact]
    public void TheCandleGoesOnItsHolderAndTheMatchLightsIt()
    {
        Resume(Position(2), Facing(1), Slot(1, 3), Slot(2, 6));
        // Slot 1 holds the candle (item 3) and slot 2 the match (item 6); 1.5 seconds after
        // lighting, the puzzle picture is partly visible, with alpha between 0.4 and 0.6.
        Do("tap desk_room2", "click item1", "tap rousoku_set_room2");
        Assert.NotNull(Find("rousoku_2(Clone)"));
        Assert.Equal("True", Load("room2_rousokuTrue"));
        Assert.Contains("sound fireParticle System(Clone)", Do("click item2", "tap rousoku_2(Clone)"));
        Assert.Equal("True", Load("room2_machiTrue"));
        Do("wait 1.5");
        Assert.InRange(Find("red_blue_green_red_mondai").GetComponent<Renderer>().material.color.a, 0.4f, 0.6f);
    }

    [Fact]
    public void ThePadlockKeyOpensTheBoxAndTheBarOpensCellFour()
    {
        Resume(Position(2), Slot(1, 12));
        // Item 12 opens the box under the bed, and slot 1 then shows the bearl item, which the
        // rest of the test uses on cell four.
        Do("tap bet_bottom_room2", "click item1", "tap nankinjyou_hako", "wait 0.1");
        Assert.Equal("bearl", Icon(1));
        Assert.Equal(new Vector3(-70, 0, -180), Find("nankinjyou_top").transform.rotation.eulerAngles);
        Assert.Equal("True", Load("nankinjyou_hako_openTrue"));

        // The first tap on the cell four door uses the item and the second walks in to spot 4.
        Do("click modoruButton", "click leftButton", "click leftButton", "tap door_room2_col", "click leftButton",
            "wait 6", "tap centerfloor1_2", "click leftButton", "click item1", "tap door_room4_col", "tap door_room4_col");
        Assert.Equal("True", Load("room4_opendoorTrue"));
        Assert.Equal("4", Load("nowPositonNum"));
    }

    [Fact]
    public void TheStoneBreaksTheLamp()
    {
        Resume(Position(5), Facing(1), ("dengenHako_switch_atari", true), ("top_switch", true), Slot(1, 11));
        // With the power on and the top switch saved, the stone (item 11) thrown at the lamp
        // removes denki_circle1 and sets two flags.
        Do("tap denki_col", "click item1", "tap denki_circle1", "wait 0.1");
        Assert.Equal("threw a small stone and cut the electricity.", Text("koisi_Text"));
        Assert.Null(Find("denki_circle1"));
        Assert.Equal("True", Load("center_floor1_isiTrue"));
        Assert.Equal("True", Load("hintTrue[10]"));
    }

    [Fact]
    public void TheDiamondKeyGoesIntoTheDialBox()
    {
        Resume(Slot(1, 14));
        // Item 14 turns the keyhole to 90 degrees on z and saves hose_dialKeyTrue, the flag the
        // dial tests start from.
        Assert.Contains("sound dia_Key(Clone)", Do("tap DialBox_col", "click item1", "tap key_ana"));
        Assert.Equal("True", Load("hose_dialKeyTrue"));
        Assert.Equal(new Vector3(0, 0, 90), Find("key_ana").transform.localRotation.eulerAngles);
    }

    [Theory]
    [InlineData(1, 0, "door_room1_col", "room1door_Text", "It is locked.")]
    [InlineData(1, 1, "kuchi_room1", "suidou_room1_Text", "There is something in the inside.")]
    [InlineData(6, 0, "door_room4_col", "room4door_Text", "The door is too hard to open.")]
    [InlineData(7, 1, "deguchi_door_col", "deguchiDoor_Text", "locked and it will not open.")]
    [InlineData(9, 1, "hasigo_button_back", "hasigo_notdengen_Text", "The power is not turned on.")]
    [InlineData(10, 3, "hose_kake_hari", "hasigo_kake_hari_Text", "There is a part to be hooked.")]
    public void WithoutTheRightItemEachShowsItsTextOneAtATime(int spot, int direction, string target, string text, string says)
    {
        // Each row gives spot, facing, target, text object and its words. A second tap 0.1 seconds
        // later prints nothing about that text object, and 3 seconds later it is gone. kuchi_room1
        // is reached only after zooming into the drain, and hasigo_button_back zooms in, so back
        // is clicked before tapping it again.
        Resume(Position(spot), Facing(direction));
        if (target == "kuchi_room1") Do("tap suidou_room1_col");
        Do("tap " + target, "wait 0.1");
        Assert.Equal(says, Text(text));
        if (target == "hasigo_button_back") Do("click modoruButton");
        Assert.DoesNotContain(text, Do("tap " + target, "wait 0.1"));
        Do("wait 3");
        Assert.Null(Find(text));
    }
}
