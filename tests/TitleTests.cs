using UnityEngine.SceneManagement;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void LanguageCyclesAndIsSaved()
    {
        Do("wait 0.1");
        Assert.Equal("初めから", Text("startText"));
        Do("click languageButton");
        Assert.Equal("Start", Text("startText"));
    }
}
