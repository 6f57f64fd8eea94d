/*
 * Plays the opening, the hose ending and the tweet scene through the Play base class's scripted
 * steps. At timed points it checks texts, which objects exist, saved keys and the current scene.
 * It also checks how the icon layout parameters join into one delimited string.
 */
using NendUnityPlugin.Layout;
using Xunit;

public class StoryTests : Play
{
    [Fact]
    public void OpeningTellsTheStoryThenHidesTheBannersAndLoadsTheGame()
    {
        // Language 1 is saved before Game.Start, and the English text asserted below depends on
        // it.
        ES2.Save(1, "Global.language");
        Game.Start(save);
        Do("click startButton", "wait 3");
        Assert.StartsWith("month has passed", Text("opTextobj"));
        // The wait is split so that after 3 + 28.1 seconds the text object is gone while the scene
        // is still opening; two more seconds reach scene1.
        string shown = Do("wait 28.1");
        Assert.Null(Find("opTextobj"));
        Assert.Contains("banner nend hidden", shown);
        Assert.Contains("banner google hidden", shown);
        Assert.Equal("opening", Scene);
        Do("wait 2");
        Assert.Equal("scene1", Scene);
        Assert.Equal("True", Load("hajimekara"));
    }

    [Fact]
    public void TheHoseOnTheHookEndsTheGameWithTheEndingThenTheHeadAndTheTweetScene()
    {
        // Position(10), Facing(3) and Slot(1, 15) set up the state in which the hook tap marks the
        // hose as used.
        Resume(Position(10), Facing(3), Slot(1, 15));
        Do("click item1", "tap hose_kake_hari");
        Assert.Equal("True", Load("hasigo_floor2_hose_UseTrue"));
        Do("tap hose_kake(Clone)", "wait 3");
        Assert.Equal("ending", Scene);
        Assert.StartsWith("I hooked the hose on the hook", Text("endTextobj"));

        // Timeline from the ending: the text goes at 25.1 s, the head appears 2 s later, its sound
        // within 0.2 s, the black image by 0.6 s more, and tweetScene 3 s after that.
        Do("wait 25.1");
        Assert.Null(Find("endTextobj"));
        Do("wait 2");
        Assert.NotNull(Find("schaufensterpuppen_head_ending(Clone)"));
        Assert.Contains("sound Main Camera", Do("wait 0.2"));
        Do("wait 0.6");
        Assert.NotNull(Find("Black_image(Clone)"));
        Do("wait 3");
        Assert.Equal("tweetScene", Scene);
    }

    [Fact]
    public void TweetSceneThanksThePlayerAndNoThanksEndsInTheErrorText()
    {
        // Saving the used flag directly skips the item step; 34 seconds covers 3 + 25.1 + 2 + 0.2
        // + 0.6 + 3 = 33.9.
        Resume(Position(10), Facing(3), ("hasigo_floor2_hose_UseTrue", true));
        Do("tap hose_kake(Clone)", "wait 34");
        Assert.Equal("Thank you for playing.\nTweet or app evaluation please.", Text("comentText"));
        Assert.Equal("No thank you", Text("modoruText"));
        Assert.Matches(@"share .* http://share\.example/prison .*\(69 bytes\)", Do("click tweetButton", "wait 0.1"));
        Assert.Contains("url https://play.google.com/store/apps/details?id=", Do("click hyoukaButton"));

        // No removes the backing GUI at once, and the error text appears after 2.1 seconds.
        Do("click noButton");
        Assert.Null(Find("Tweet_ending_backGUI"));
        Do("wait 2.1");
        Assert.Equal("unknown error occurred.", Text("error_ending_Text(Clone)"));
    }

    [Fact]
    public void IconLayoutJoinsTheBasePartThenItsOwnFields()
    {
        var layout = new NendAdIconLayoutParams();
        // On a fresh layout the first joined field is empty, so the output begins with the
        // separator, then size 0, both flags true and black.
        Assert.Equal(":0:true:true:#000000", layout.Join(":"));
        layout.size = 3;
        layout.isSpaceEnabled = false;
        layout.isTitleVisible = false;
        layout.titleColor = "#FFFFFF";
        Assert.Equal(",3,false,false,#FFFFFF", layout.Join(","));
    }
}
