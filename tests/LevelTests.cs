using UnityEngine;
using Xunit;

/// <summary>The example's level: the dwarf, its marker and four blocks in an L, the exit last.</summary>
public class LevelTests : SceneTest
{
    readonly Level level;

    public LevelTests() => level = new Level();

    [Fact]
    public void J13_StepByKeyOrButton()
    {
        level.Move("d");
        Assert.Equal(new Vector3(1, 0.5f, 0), level.dwarf.transform.position);
        Assert.Equal(2, PlayerPrefs.GetInt("hareket_yoni"));
        Scene.Frame(Level.Step);
        Assert.Equal(2, level.dwarf.satnaving.transform.position.x);
        Level.Until(() => level.TakesInput);
        level.dwarf.yukari_button();
        Level.Until(() => !level.Stepping);
        Assert.Equal(270, level.dwarf.transform.eulerAngles.y);
        Assert.Equal(new Vector3(1, 0.5f, 1), level.dwarf.transform.position);
        Assert.Equal(3, PlayerPrefs.GetInt("hareket_yoni"));
        Assert.Equal(2, PlayerPrefs.GetInt("ejderhareket"));
        Scene.Frame(Level.Step);
        Assert.Equal(2, level.dwarf.satnaving.transform.position.z);
    }

    [Fact]
    public void J13_DwarfFacingPlusZTurnsDownThroughTheHalfCircle()
    {
        level.dwarf.transform.eulerAngles = new Vector3(0, 270, 0);
        Level.Until(() => level.TakesInput);
        Input.held.Add("s");
        float lowest = 360;
        do
        {
            Scene.Frame(Level.Step);
            float yaw = level.dwarf.transform.eulerAngles.y;
            if (yaw != 90) lowest = System.Math.Min(lowest, yaw);
        } while (level.Stepping);
        Assert.InRange(lowest, 90.001f, 180.999f);
        Assert.Equal(90, level.dwarf.transform.eulerAngles.y);
        Assert.Equal(new Vector3(0, 0.5f, -1), level.dwarf.transform.position);
    }

    [Fact]
    public void J15_FallingOffTheEdge()
    {
        level.Move("a");
        Assert.Equal(-1, level.dwarf.transform.position.x);
        Level.Until(() => level.animator.GetBool("Falling"));
        Assert.Equal(1f, PlayerPrefs.GetFloat("dwarf_stop"));
        Scene.Run(3.4f);
        Assert.Null(Application.loadedLevelName);
        Assert.Equal(1, Scene.Coroutines);
        Scene.Run(0.2f);
        Assert.Equal("LevelSelect_0_20", Application.loadedLevelName);
    }

    [Fact]
    public void J16_BlockBreaksAfterTheDwarfLeaves_FinalNever()
    {
        kaya_yokolma block = level.blocks[0], final = level.blocks[1];
        final.final_bulok = true;
        level.blocks[2].saniye = 0.2f;
        Scene.Run(0.1f);
        Assert.False(level.breakSound.isPlaying);
        level.Move("d");
        Scene.Run(0.8f);
        Assert.True(block.gameObject.activeSelf);
        Scene.Run(0.2f);
        Assert.False(block.gameObject.activeSelf);
        Assert.True(block.kirilma_partikul.activeInHierarchy);
        Assert.Equal(1, PlayerPrefs.GetInt("sayacded"));
        Assert.True(level.breakSound.isPlaying);
        Assert.Equal(0, PlayerPrefs.GetInt("kirilmases"));
        level.Move("d");
        Scene.Run(3);
        Assert.True(final.gameObject.activeSelf);
    }

    [Fact]
    public void J17_ExitLoadsTheNextLevelOnceTheOthersAreBroken()
    {
        level.Move("d");
        level.Move("d");
        level.Move("w");
        Assert.Null(Application.loadedLevelName);
        Assert.True(level.blocks[2].gameObject.activeSelf);
        Scene.Run(2);
        Assert.Equal("2", Application.loadedLevelName);
        Assert.Equal(2, PlayerPrefs.GetInt("son_level"));
    }

    [Fact]
    public void J20_LeftTurningDragonTurnsOncePerKeyMove()
    {
        var dragon = new GameObject("ejder").AddComponent<dragon>();
        dragon.gameObject.AddComponent<Animator>();
        dragon.cuce = level.dwarf.gameObject;
        dragon.sol = true;
        dragon.aci = 90;
        dragon.hiz = 300;
        level.Move("d");
        Scene.Run(2);
        Assert.Equal(270, dragon.transform.eulerAngles.y);
        Assert.Equal(0, PlayerPrefs.GetInt("ejderhareket"));
        level.Move("d");
        Scene.Run(2);
        Assert.Equal(180, dragon.transform.eulerAngles.y);
    }

    public static void Swipe(Level level, float x0, float y0, float x1, float y1)
    {
        Level.Until(() => level.TakesInput);
        Input.mouseDown = true;
        Input.mousePosition = new Vector3(x0, y0, 0);
        Scene.Frame(Level.Step);
        Input.mouseUp = true;
        Input.mousePosition = new Vector3(x1, y1, 0);
        Scene.Frame(Level.Step);
        Level.Until(() => !level.Stepping);
    }

    [Fact]
    public void J14_StepBySwipe()
    {
        PlayerPrefs.SetInt("Button_kontol", 1);
        Swipe(level, 100, 100, 160, 110);
        Assert.Equal(new Vector3(1, 0.5f, 0), level.dwarf.transform.position);
        Swipe(level, 100, 100, 40, 110);
        Assert.Equal(new Vector3(0, 0.5f, 0), level.dwarf.transform.position);
        Assert.Equal(180, level.dwarf.transform.eulerAngles.y);
        Swipe(level, 100, 100, 110, 40);
        Assert.Equal(new Vector3(0, 0.5f, -1), level.dwarf.transform.position);
        Assert.Equal(0, PlayerPrefs.GetInt("ejderhareket"));
    }

    [Fact]
    public void SwipeReleasedAtItsPressPointOrOnTheDiagonalStartsNothing()
    {
        PlayerPrefs.SetInt("Button_kontol", 1);
        Swipe(level, 100, 100, 100, 100);
        Assert.False(level.animator.GetBool("Walking"));
        Swipe(level, 100, 100, 160, 160);
        Assert.Equal(new Vector3(0, 0.5f, 0), level.dwarf.transform.position);
        Swipe(level, 100, 100, 160, 110);
        Assert.Equal(new Vector3(1, 0.5f, 0), level.dwarf.transform.position);
    }

    [Fact]
    public void MoveRefusedDuringCooldownStepAndStop()
    {
        Scene.Frame(Level.Step);
        level.dwarf.sag_button();
        Assert.False(level.Stepping);
        Level.Until(() => level.TakesInput);
        Input.held.Add("d");
        Scene.Frame(Level.Step);
        level.dwarf.sol_button();
        Input.held.Add("w");
        Scene.Frame(Level.Step);
        Assert.True(level.dwarf.sag);
        Assert.False(level.dwarf.sol || level.dwarf.yukari);
        Level.Until(() => !level.Stepping);
        level.dwarf.assa_button();
        Assert.False(level.Stepping);
        Level.Until(() => level.TakesInput);
        PlayerPrefs.SetFloat("dwarf_stop", 1);
        level.dwarf.yukari_button();
        Assert.False(level.Stepping);
        Assert.Equal(1, PlayerPrefs.GetInt("ejderhareket"));
        Assert.Equal(new Vector3(1, 0.5f, 0), level.dwarf.transform.position);
    }

    [Fact]
    public void StepEndingWithDusmeBehindTheStepCountFalls()
    {
        Scene.Frame(Level.Step);
        PlayerPrefs.SetInt("dusme", -1);
        level.Move("d");
        Assert.True(level.animator.GetBool("Falling"));
        Assert.False(level.TakesInput);
    }

    [Fact]
    public void FinalRockWaitsForEveryBlock_Level36LoadsMenu_ParaliSets10()
    {
        foreach (var (next, paid, loads, sonLevel) in new[] { ("36", false, "Menu", 36), ("5", false, "5", 20), ("5", true, "5", 10) })
        {
            Scene.Clear();
            PlayerPrefs.SetInt("son_level", 20);
            PlayerPrefs.SetInt("kup_sayisi", 3);
            var exit = At("kayaruhu", 0, 0, 0, true).AddComponent<finalrock>();
            (exit.sonraki_bolum_no, exit.parali_alma) = (next, paid);
            At("Cuce", 0, 0, 0);
            Scene.Frame(Level.Step);
            PlayerPrefs.SetInt("sayacded", 1);
            Scene.Run(1);
            Assert.Null(Application.loadedLevelName);
            PlayerPrefs.SetInt("sayacded", 2);
            Scene.Frame(Level.Step);
            Assert.Equal(loads, Application.loadedLevelName);
            Assert.Equal(sonLevel, PlayerPrefs.GetInt("son_level"));
        }
    }
}
