using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void J1_SplashGate()
    {
        for (int launch = 1; launch <= 3; launch++)
        {
            Scene.Clear();
            Add<SplashLoader>().saniye = 1;
            Scene.Run(0.9f);
            Assert.Equal(launch, PlayerPrefs.GetInt("begining"));
            Assert.Null(Application.loadedLevelName);
            Scene.Run(0.2f);
            Assert.Equal("Menu", Application.loadedLevelName);
        }
        Scene.Clear();
        Add<SplashLoader>().saniye = 1;
        Scene.Frame(0.02f);
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(3, PlayerPrefs.GetInt("begining"));
    }

    [Fact]
    public void J3_MainMenu()
    {
        var menu = Add<buttonsss>();
        menu.Exitbutton();
        Assert.True(Application.quitAsked);
        menu.Playbutton();
        Scene.Frame(0.02f);
        Assert.Equal("UstMenu", Application.loadedLevelName);
    }
}
