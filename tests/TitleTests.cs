/*
 * Drives the title screen: labels picked by the saved language, the language button cycling, and
 * starting with or without a save. It also covers the delete prompt's Yes and No paths and the
 * share and evaluate buttons. Each test either saves keys and calls Game.Start or uses the base
 * class's starting state, then checks texts, spawned objects, saved values and the scene.
 */
using System.Linq;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void LabelsFollowTheSavedLanguageAndLanguageCyclesRound()
    {
        // Starting from saved 2, which shows Chinese labels, each click saves the next language,
        // so the values run 2, 0, then 1.
        ES2.Save(2, "Global.language");
        Game.Start(save);
        Do("wait 0.1");
        Assert.Equal("从一开始", Text("startText"));
        Assert.Equal("Language(中国)", Text("langeuageText"));

        Do("click languageButton");
        Assert.Equal("初めから", Text("startText"));
        Assert.Equal("0", Load("language"));
        Do("click languageButton");
        Assert.Equal("Evaluate", Text("hyoukaText"));
        Assert.Equal("1", Load("language"));
    }

    [Fact]
    public void StartWithNoSaveFadesToBlackAndOpensTheOpening()
    {
        // With no saved hajimekara, start plays a sound and spawns the black fade, and the scene
        // stays title until 3 seconds have passed.
        string shown = Do("click startButton");
        Assert.Contains("sound startButton", shown);
        Assert.NotNull(Find("feedIn_Black(Clone)"));
        Do("wait 2.9");
        Assert.Equal("title", Scene);
        Do("wait 0.1");
        Assert.Equal("opening", Scene);
    }

    [Fact]
    public void StartWithASaveAsksFirstAndNoFreesTheButtons()
    {
        // A saved hajimekara makes start open the delete prompt first, and while it is open the
        // language button saves nothing.
        ES2.Save(true, "Global.hajimekara");
        Game.Start(save);
        Do("click startButton", "wait 0.1");
        Assert.Equal("セーブデータが消去されます。\nよろしいですか？", Text("hajimekara_saveDelete_text"));
        Do("click languageButton");
        Assert.Null(Load("language"));

        // No removes the prompt, after which the language button works again and the next click
        // saves 1.
        Do("click NoButton", "wait 0.1");
        Assert.Null(Find("hajimekara_saveDelete_GUI(Clone)"));
        Do("click languageButton");
        Assert.Equal("1", Load("language"));
        Assert.Equal("title", Scene);
    }

    /// <summary>
    /// These are the keys the Yes path must delete: indexed array entries plus single flags. A key
    /// left out of this list is never checked.
    /// </summary>
    static readonly string[] named = Keys("itemGetNum", 1, 15).Concat(Keys("globalButtonItemNum", 1, 7))
        .Concat(Keys("hintTrue", 0, 13)).Concat(Keys("makura_room", 1, 4)).Concat(Keys("mark_NowNum", 0, 3))
        .Concat(Keys("monster_Trigger", 0, 6)).Concat(new[] { "hintNum", "nowPositonNum", "beforePositionNum",
        "rotateNum", "top_switch", "bottom_switch", "room1_opendoorTrue", "room4_opendoorTrue", "hasigo_number",
        "number54True", "dengenHako_switch_atari", "red_green_blue_switchButton_atari", "red_green_blue_Button_ItemGet",
        "nankinjyou_hako_openTrue", "mark_atari", "nankinjyou_key_get", "hose_dialKeyTrue", "hose_dialBox_atari",
        "room2_rousokuTrue", "room2_machiTrue", "center_floor1_isiTrue", "hasigo_floor2_hose_UseTrue" }).ToArray();

    /// <summary>
    /// Builds names such as itemGetNum[1] through itemGetNum[15]. The range is inclusive, so the
    /// count is last - first + 1; for example, 0 to 13 gives 14 keys.
    /// </summary>
    static string[] Keys(string array, int first, int last) =>
        Enumerable.Range(first, last - first + 1).Select(i => array + "[" + i + "]").ToArray();

    [Fact]
    public void YesDeletesEverySavedKeyItNamesAndStarts()
    {
        // Every named key is saved with 1 and hajimekara is set, so start raises the prompt. Yes
        // must then leave each key reading null, and the opening loads 3 seconds later.
        foreach (string key in named) ES2.Save(1, "Global." + key);
        ES2.Save(true, "Global.hajimekara");
        Game.Start(save);
        Do("click startButton", "click YesButton");
        Assert.All(named, key => Assert.Null(Load(key)));
        Do("wait 3");
        Assert.Equal("opening", Scene);
    }

    [Fact]
    public void TweetSharesTheTextTheLinkAndTheImageAndEvaluateOpensTheStore()
    {
        string shown = Do("click tweetButton", "wait 0.1");
        // The shared text must carry the hashtag, the link and an image file, and evaluate must
        // open a store page.
        Assert.Matches(@"share .*#Prison.* http://share\.example/prison .*shareimage\.png \(69 bytes\)", shown);
        Assert.Contains("url https://play.google.com/store/apps/details?id=", Do("click hyoukaButton"));
    }
}
