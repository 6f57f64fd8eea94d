/*
 * Checks the timed scares: each appears when its spot is tapped or turned to, saves its
 * monster_Trigger flag, and moves or sounds after a set delay. It also checks the S and D
 * screenshot keys.
 */
using UnityEngine;
using Xunit;

public class ScareTests : Play
{
    [Fact]
    public void TheZombieAtTheWindowAppearsOnceAndMovesAfterTwoSeconds()
    {
        Resume(Position(2));
        Do("tap window_room2");
        Vector3 start = Find("Zombie_window(Clone)").transform.position;
        Assert.Equal("True", Load("monster_Trigger[0]"));
        // The zombie holds still for 2 seconds: unchanged at 1.9 seconds, and moved towards larger
        // x by 2.4.
        Do("wait 1.9");
        Assert.Equal(start, Find("Zombie_window(Clone)").transform.position);
        Do("wait 0.5");
        Assert.True(Find("Zombie_window(Clone)").transform.position.x > start.x);
    }

    [Fact]
    public void TheCrawlerUnderTheBedCrawlsOutAfterASecond()
    {
        Resume(Position(3), Facing(2));
        Do("tap bet_bottom_room3");
        Vector3 start = Find("crawler_small_room3(Clone)").transform.position;
        // After about a second, the crawler plays crawl_fast and moves towards smaller z.
        Assert.Contains("anim crawler_small_room3(Clone): crawl_fast", Do("wait 1.1"));
        Assert.True(Find("crawler_small_room3(Clone)").transform.position.z < start.z);
    }

    [Fact]
    public void TheBigZombieTheHeadAndTheKnockComeAtTheirMoments()
    {
        // With the power on and the ladder at 54 saved, turning right at spot 8 brings the big
        // zombie. The head waits for a right turn at the ladder floor. Coming back across the
        // middle floor sets off the knock about a second after the last floor tap.
        Resume(Position(8), Facing(1), ("dengenHako_switch_atari", true), ("hasigo_number", 54), ("number54True", true));
        Do("click rightButton");
        Assert.NotNull(Find("Zombie_big(Clone)"));
        Assert.Equal("True", Load("monster_Trigger[4]"));

        Do("tap denki_floor", "tap hasigo_floor");
        Assert.Null(Find("schaufensterpuppen_head(Clone)"));
        Do("click rightButton");
        Assert.NotNull(Find("schaufensterpuppen_head(Clone)"));

        Do("click leftButton", "click leftButton", "click leftButton", "tap hasigo_floor", "click leftButton", "tap centerfloor2_3",
            "click rightButton", "click rightButton", "tap centerfloor2_3");
        Assert.Contains("sound door_nockSE_Obj(Clone)", Do("wait 1.1"));
        Assert.Equal("True", Load("monster_Trigger[6]"));
    }

    [Fact]
    public void SAndDCaptureTheScreenAtThreeAndFourTimesTheSize()
    {
        Resume();
        Assert.Contains("screenshot image.png x3", Do("key S"));
        Assert.Contains("screenshot image.png x4", Do("key D"));
    }
}
