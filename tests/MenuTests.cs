using UnityEngine;
using UnityEngine.UI;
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
    public void J2_SplashFilm()
    {
        var frames = new Sprite[156];
        for (int i = 1; i <= 155; i++) Add<SpriteRenderer>((10000 + i).ToString()).sprite = frames[i] = new Sprite();
        var image = Add<Image>("film");
        image.gameObject.AddComponent<Splash>().aralik = 0.1f;
        Scene.Frame(0.02f);
        Assert.Same(frames[1], image.sprite);
        Scene.Run(0.1f);
        Assert.Same(frames[2], image.sprite);
        Scene.Run(15.3f);
        Assert.Same(frames[155], image.sprite);
        Assert.Null(Application.loadedLevelName);
        Scene.Run(0.1f);
        Assert.Equal("quality", Application.loadedLevelName);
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

    /// <summary>Two flags, the main menu's three buttons and the settings screen's two.</summary>
    class Languages
    {
        public readonly ulke_secim french, other;
        public readonly button_texturrrs menu;
        public readonly settings_dil settings;
        public readonly Sprite[] sprites = new Sprite[9];

        public Languages()
        {
            french = Flag(3);
            other = Flag(9);
            for (int i = 0; i < sprites.Length; i++) sprites[i] = new Sprite();
            menu = Add<Image>("play").gameObject.AddComponent<button_texturrrs>();
            menu.button_settings = Add<Image>().gameObject.AddComponent<Button>();
            menu.button_cikis = Add<Image>().gameObject.AddComponent<Button>();
            (menu.texture_fransizca_play, menu.texture_fransizca_ayar, menu.texture_fransizca_exit) = (sprites[0], sprites[1], sprites[2]);
            (menu.texture_potekkiz_play, menu.texture_potekkiz_ayar, menu.texture_potekkiz_exit) = (sprites[3], sprites[4], sprites[5]);
            settings = Add<settings_dil>();
            settings.button_settings = Add<Image>();
            settings.button_cikis = Add<Image>();
            (settings.texture_fransizca_ayar, settings.texture_fransizca_exit) = (sprites[6], sprites[7]);
            (settings.texture_potekkiz_ayar, settings.texture_potekkiz_exit) = (sprites[4], sprites[8]);
        }

        static ulke_secim Flag(int code)
        {
            var flag = Add<ulke_secim>();
            flag.CountryIndex = code;
            flag.arka_resim = new GameObject("highlight");
            flag.arkaplan_kapanma = new GameObject("panel");
            return flag;
        }

        public Sprite[] Shown() => new[]
        {
            menu.GetComponent<Image>().sprite, menu.button_settings.GetComponent<Image>().sprite, menu.button_cikis.GetComponent<Image>().sprite,
            settings.button_settings.sprite, settings.button_cikis.sprite,
        };
    }

    [Fact]
    public void J4_Language()
    {
        var l = new Languages();
        l.french.Basma();
        Scene.Frame(0.02f);
        Assert.Equal(3, PlayerPrefs.GetInt("dil"));
        Assert.False(l.french.arkaplan_kapanma.activeSelf);
        Assert.True(l.french.arka_resim.activeSelf);
        Assert.False(l.other.arka_resim.activeSelf);
        Assert.Equal(new[] { l.sprites[0], l.sprites[1], l.sprites[2], l.sprites[6], l.sprites[7] }, l.Shown());
        l.other.Basma();
        Scene.Frame(0.02f);
        Assert.False(l.french.arka_resim.activeSelf);
        Assert.Equal(new[] { l.sprites[3], l.sprites[4], l.sprites[5], l.sprites[4], l.sprites[8] }, l.Shown());
    }

    [Fact]
    public void LanguageCodeOutside0To11LeavesTheSprites()
    {
        var l = new Languages();
        l.french.Basma();
        Scene.Frame(0.02f);
        PlayerPrefs.SetInt("dil", 12);
        Scene.Frame(0.02f);
        Assert.Equal(new[] { l.sprites[0], l.sprites[1], l.sprites[2], l.sprites[6], l.sprites[7] }, l.Shown());
    }

    [Fact]
    public void J5_SoundSettings()
    {
        PlayerPrefs.SetInt("Genel_ses_acma", 1);
        var s = Add<settings>();
        s.ses = true;
        s.genel_ses_iptal_image = Hidden();
        s.obje_ses_iptal_image = new GameObject("iptal");
        var music = Sound();
        music.gameObject.AddComponent<genel_ses_volum>().surekli = true;
        var effect = Sound();
        effect.gameObject.AddComponent<genel_ses_volum>().genel_ses_degil = true;
        Scene.Frame(0.02f);
        Assert.True(s.genel_ses_iptal_image.activeSelf);
        Assert.False(s.obje_ses_iptal_image.activeSelf);
        Assert.Equal(0, music.volume);
        Assert.Equal(1, effect.volume);
        s.Genel_ses_1();
        s.Obje_sesi();
        Assert.False(s.genel_ses_iptal_image.activeSelf);
        Assert.True(s.obje_ses_iptal_image.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("obje_ses_acma"));
        Scene.Frame(0.02f);
        Assert.Equal(1, music.volume);
        Assert.Equal(1, effect.volume);
        s.Genel_ses();
        s.Obje_sesi_1();
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("Genel_ses_acma"), PlayerPrefs.GetInt("obje_ses_acma")));
        Assert.True(s.genel_ses_iptal_image.activeSelf);
        Assert.False(s.obje_ses_iptal_image.activeSelf);
    }

    [Fact]
    public void J6_ControlMode()
    {
        var s = Add<settings>();
        s.buttonn = true;
        s.button_konturol_iptal = new GameObject("button");
        s.parmak_konturol_iptal = new GameObject("parmak");
        Scene.Frame(0.02f);
        Assert.True(s.parmak_konturol_iptal.activeSelf);
        Assert.False(s.button_konturol_iptal.activeSelf);
        s.Parmak_kontol();
        Assert.Equal(1, PlayerPrefs.GetInt("Button_kontol"));
        Assert.False(s.parmak_konturol_iptal.activeSelf);
        Assert.True(s.button_konturol_iptal.activeSelf);
        var controls = Add<kontoller>();
        GameObject[] buttons = { controls.button_1 = new GameObject(), controls.button_2 = new GameObject(), controls.button_3 = new GameObject(), controls.button_4 = new GameObject() };
        Scene.Frame(0.02f);
        Assert.All(buttons, b => Assert.False(b.activeSelf));
        s.Button_kontol();
        Assert.Equal(0, PlayerPrefs.GetInt("Button_kontol"));
        Assert.True(s.parmak_konturol_iptal.activeSelf);
        Assert.False(s.button_konturol_iptal.activeSelf);
        Scene.Clear();
        var level = new Level();
        Level.Until(() => level.TakesInput);
        LevelTests.Swipe(level, 100, 100, 160, 110);
        Assert.Equal(new Vector3(0, 0.5f, 0), level.dwarf.transform.position);
        Assert.False(level.Stepping);
    }

    static settings Graphics()
    {
        var s = Add<settings>();
        s.grafik = true;
        (s.button_1, s.button_2, s.button_3) = (new GameObject("b1"), new GameObject("b2"), new GameObject("b3"));
        return s;
    }

    static Light Lamp(bool forGrafik2, bool on)
    {
        var light = Add<Light>();
        light.enabled = on;
        light.gameObject.AddComponent<light_sikintisi>().D_LGHT = forGrafik2;
        return light;
    }

    [Fact]
    public void J7_Graphics()
    {
        var s = Graphics();
        s.n_grafik_derecesi = 5;
        s.n_grafik_bilinen = 1;
        var menuLight = Add<Light>();
        menuLight.gameObject.AddComponent<isik_optimizasyonu>().menu_ekrani = true;
        Light d = Lamp(true, true), other = Lamp(false, false);
        Scene.Frame(0.02f);
        Assert.Equal(LightRenderMode.ForcePixel, menuLight.renderMode);
        Assert.Equal((false, true), (d.enabled, other.enabled));
        s.Grafikk();
        Assert.Equal(5, QualitySettings.GetQualityLevel());
        Scene.Frame(0.02f);
        Assert.Equal((false, true, false), (s.button_1.activeSelf, s.button_2.activeSelf, s.button_3.activeSelf));
        Assert.Equal(LightRenderMode.ForceVertex, menuLight.renderMode);
        PlayerPrefs.SetInt("grafik", 2);
        Scene.Frame(0.02f);
        Assert.Equal((true, false), (d.enabled, other.enabled));
        foreach (var (grafik, quality) in new[] { (0, 3), (1, 1), (2, 0) })
        {
            PlayerPrefs.SetInt("grafik", grafik);
            var camera = Add<camera_takip>();
            camera.CUCE = camera.bosobje_kamera = new GameObject();
            Scene.Frame(0.02f);
            Assert.Equal(quality, QualitySettings.GetQualityLevel());
        }
    }

    [Fact]
    public void GrafikOutside0To2LeavesLightsAndQuality()
    {
        PlayerPrefs.SetInt("grafik", 7);
        QualitySettings.SetQualityLevel(4);
        var s = Graphics();
        s.button_2.SetActive(false);
        Light d = Lamp(true, true), other = Lamp(false, false);
        var camera = Add<camera_takip>();
        camera.CUCE = camera.bosobje_kamera = new GameObject();
        Scene.Run(0.1f);
        Assert.Equal((true, false), (d.enabled, other.enabled));
        Assert.Equal(4, QualitySettings.GetQualityLevel());
        Assert.Equal((true, false, true), (s.button_1.activeSelf, s.button_2.activeSelf, s.button_3.activeSelf));
    }

    [Fact]
    public void J8_SettingsPanelAndLinks()
    {
        var s = Add<settings>();
        (s.button_1, s.button_2, s.button_3, s.button_4) = (new GameObject(), new GameObject(), new GameObject(), new GameObject());
        (s.panel, s.facebok_button, s.yazi_ekani) = (Hidden(), new GameObject(), Hidden());
        Scene.Frame(0.02f);
        s.Tiklama();
        Assert.False(s.button_1.activeSelf || s.button_2.activeSelf || s.button_3.activeSelf || s.gameObject.activeSelf);
        Assert.True(s.panel.activeSelf);
        s.Tiklama_geri();
        Assert.True(s.button_1.activeSelf && s.button_2.activeSelf && s.button_3.activeSelf);
        Assert.False(s.panel.activeSelf || s.button_4.activeSelf || s.facebok_button.activeSelf);
        s.Creadet_open();
        Assert.True(s.yazi_ekani.activeSelf);
        s.Creadet_CLOSE();
        Assert.False(s.yazi_ekani.activeSelf);
        s.Face_button();
        Assert.StartsWith("https://www.facebook.com/", Application.openedURL);
        var link = Add<parali>();
        link.Link = "https://example.org/full";
        link.Parali_buton();
        Assert.Equal("https://example.org/full", Application.openedURL);
    }

    [Fact]
    public void J9_Sounds()
    {
        var music = Sound(100);
        music.gameObject.AddComponent<genelses>().ilkekran = true;
        PlayerPrefs.SetFloat("genelses", 50);
        Scene.Run(1);
        Assert.InRange(PlayerPrefs.GetFloat("genelses"), 0.9f, 1.1f);
        Application.LoadLevel("next");
        Scene.Frame(0.02f);
        music = Sound(100);
        music.gameObject.AddComponent<genelses>();
        Scene.Frame(0.02f);
        Assert.InRange(music.time, 0.9f, 1.1f);
        Assert.True(music.isPlaying);

        var button = Sound();
        button.gameObject.AddComponent<button_sesii>().Button_sesi();
        Assert.True(button.isPlaying);
        var breaking = Sound(0.1f);
        breaking.gameObject.AddComponent<seskirilma>();
        Scene.Frame(0.02f);
        PlayerPrefs.SetInt("kirilmases", 1);
        Scene.Frame(0.02f);
        Assert.True(breaking.isPlaying);
        Scene.Run(0.2f);
        Assert.False(breaking.isPlaying);

        var scream = Add<trol_bagirma>();
        (scream.saniye, scream.other) = (0.5f, Sound(0.2f));
        Scene.Run(0.4f);
        Assert.False(scream.other.isPlaying);
        Scene.Run(0.2f);
        Assert.True(scream.other.isPlaying);
        Scene.Run(1);
        Assert.False(scream.other.isPlaying);

        var idle = Add<troll_idle_sesi>();
        (idle.other, idle.IdleSound2, idle.IdleSound3) = (Sound(0.1f), Sound(0.1f), Sound(0.1f));
        foreach (var clip in new[] { idle.other, idle.IdleSound2, idle.IdleSound3 })
        {
            Scene.Frame(0.02f);
            Assert.True(clip.isPlaying);
            Scene.Run(0.1f);
        }
        Scene.Run(0.04f);
        Assert.True(idle.other.isPlaying);

        var dragon = Add<Animator>();
        var voice = dragon.gameObject.AddComponent<ejder_sesleri>();
        (voice.bagirma, voice.saniye, voice.dusma) = (Sound(), 0.5f, Sound());
        Scene.Frame(0.02f);
        dragon.SetBool("fire", true);
        Scene.Run(0.4f);
        Assert.False(voice.bagirma.isPlaying);
        Scene.Run(0.2f);
        Assert.True(voice.bagirma.isPlaying);
        dragon.SetBool("fall", true);
        Scene.Run(1);
        Assert.False(voice.dusma.isPlaying);
    }

    static anna_level_ekran Pages(bool free)
    {
        var pages = Add<anna_level_ekran>();
        pages.free_oyun = free;
        (pages.sag_button, pages.sol_button, pages.troll, pages.ejder, pages.play_button) = (new GameObject(), new GameObject(), new GameObject(), new GameObject(), new GameObject());
        return pages;
    }

    [Fact]
    public void J10_LevelSelectPages()
    {
        PlayerPrefs.SetInt("son_level", 25);
        var p = Pages(false);
        Scene.Frame(0.02f);
        Assert.Equal((false, false, true), (p.sol_button.activeSelf, p.troll.activeSelf, p.play_button.activeSelf));
        p.Sag();
        Scene.Frame(0.02f);
        Assert.Equal((true, true, true, false, true), (p.sol_button.activeSelf, p.sag_button.activeSelf, p.troll.activeSelf, p.ejder.activeSelf, p.play_button.activeSelf));
        p.Sag();
        Scene.Frame(0.02f);
        Assert.Equal((false, true, false), (p.sag_button.activeSelf, p.ejder.activeSelf, p.play_button.activeSelf));
        p.Sol();
        p.PLAY_BUTTON();
        Scene.Frame(0.02f);
        Assert.Equal("LevelSelect_20_30", Application.loadedLevelName);

        Scene.Clear();
        p = Pages(true);
        Scene.Frame(0.02f);
        p.Sag();
        Scene.Frame(0.02f);
        Assert.False(p.play_button.activeSelf);
        p.PLAY_BUTTON();
        Scene.Frame(0.02f);
        Assert.Equal("Update_1-2-3-4", Application.loadedLevelName);
    }

    static butonbasma LevelButton(string isim, bool byText = false)
    {
        var b = Add<butonbasma>();
        (b.isim, b.isim_esittir_yazi, b.asd, b.asd_1, b.sayi) = (isim, byText, new GameObject(), Hidden(), 0.5f);
        return b;
    }

    [Fact]
    public void J11_LevelButtons()
    {
        PlayerPrefs.SetInt("son_level", 12);
        butonbasma open = LevelButton("12"), locked = LevelButton("13"), text = LevelButton("Menu", true);
        Scene.Frame(0.02f);
        Assert.Equal((true, false, true), (open.gameObject.activeSelf, locked.gameObject.activeSelf, text.gameObject.activeSelf));
        open.Basma();
        Scene.Run(0.4f);
        Assert.Equal((false, true), (open.asd.activeSelf, open.asd_1.activeSelf));
        Assert.Null(Application.loadedLevelName);
        Scene.Run(0.2f);
        Assert.Equal("12", Application.loadedLevelName);
    }

    [Fact]
    public void UnsetSonLevelBecomes1()
    {
        butonbasma first = LevelButton("1"), second = LevelButton("2"), text = LevelButton("Menu", true);
        Scene.Frame(0.02f);
        Assert.Equal(1, PlayerPrefs.GetInt("son_level"));
        Assert.Equal((true, false, false), (first.gameObject.activeSelf, second.gameObject.activeSelf, text.gameObject.activeSelf));
    }

    [Fact]
    public void J12_BackAndRestart()
    {
        var back = Add<gerri_button>();
        back.level_adi = "Menu";
        Input.pressed.Add(KeyCode.Escape);
        Scene.Frame(0.02f);
        Assert.Null(Application.loadedLevelName);
        back.escape_kilit = true;
        Input.pressed.Add(KeyCode.Escape);
        Scene.Frame(0.02f);
        Assert.Equal("Menu", Application.loadedLevelName);
        Scene.Clear();
        var restarter = Add<restart>();
        restarter.bolum_adi = "7";
        restarter.restarter();
        Assert.Equal("7", Application.loadedLevelName);
        var button = Add<gerri_button>();
        button.level_adi = "UstMenu";
        button.Gidilecek_yer();
        Assert.Equal("UstMenu", Application.loadedLevelName);
    }
}
