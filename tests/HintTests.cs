/*
 * Checks the hint panel: it shows the text for the saved hintNum in the saved language and asks
 * for an ad once per hintNum. It ignores clicks while open, and it keeps the turn buttons blocked
 * until a fifth of a second after closing.
 */
using UnityEngine;
using Xunit;

public class HintTests : Play
{
    [Fact]
    public void TheHintButtonShowsTheCurrentHintAndTriesAnAdOncePerHintNumber()
    {
        Resume(("hintNum", 5));
        Assert.Contains("ad rewardedVideo", Do("click hintButton"));
        Assert.Equal("Tips", Text("hint_moji"));
        Assert.Equal("I will collect 4 stones. To take one stone is related to round color = number.", Text("hint_text"));
        // While the panel is open, neither click brings up another hintGUI.
        Assert.DoesNotContain("hintGUI(Clone)", Do("click hintButton", "click item1"));

        Do("click closeButton");
        Assert.Null(Find("hintGUI(Clone)"));
        Assert.DoesNotContain("ad rewardedVideo", Do("wait 0.2", "click hintButton"));
    }

    [Fact]
    public void CloseFreesTheButtonsAFifthOfASecondLater()
    {
        Resume(("language", 2));
        Do("click hintButton");
        Assert.Equal("合成特定的条款。", Text("hint_text"));
        Do("click closeButton", "click rightButton");
        Assert.Equal(new Vector3(0, -180, 0), Camera.eulerAngles);
        Do("wait 0.2", "click rightButton");
        Assert.Equal(new Vector3(0, -90, 0), Camera.eulerAngles);
    }
}
