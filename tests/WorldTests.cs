/*
 * Exercises world scripts by building objects in the shared scene, filling their public fields,
 * advancing time with Scene.Frame and Scene.Run, and asserting on active flags, positions,
 * animator bools and PlayerPrefs keys. Visit moves the object named Cuce onto a block's position
 * and optionally back. Heights samples a transform's vertical range over many frames. DragonStones
 * builds one fixture that three dragon-stone tests share. Most Run calls split time just before
 * and just after a configured number of seconds, so that the states on both sides of a deadline
 * are checked.
 */
using UnityEngine;
using Xunit;

/// <summary>Blocks of every kind, the camera, the troll, the dragon and the scenery.</summary>
public class WorldTests : SceneTest
{
    const float Step = Level.Step;
    readonly GameObject cuce;

    /// <summary>
    /// This runs after the base constructor's reset, so every test gets a fresh collider object
    /// named Cuce, parked at (50, 50, 50) until Visit moves it.
    /// </summary>
    public WorldTests() => cuce = At("Cuce", 50, 50, 50);

    /// <summary>The dwarf steps onto the block, then away from it.</summary>
    void Visit(kaya_yokolma rock, bool leave = true)
    {
        cuce.transform.position = rock.transform.position;
        // One frame on the block lets the block's scripts see the visitor before anything is
        // checked or it leaves.
        Scene.Frame(Step);
        // With leave false the object stays on the block, for tests that check the state while it
        // stands there.
        if (!leave) return;
        // Returning to the parking spot and running a frame is the exit that tests such as
        // J16_MultiHitBlockBreaksOnItsLastExit depend on.
        cuce.transform.position = new Vector3(50, 50, 50);
        Scene.Frame(Step);
    }

    /// <summary>The lowest and highest y over some frames.</summary>
    static (float, float) Heights(Transform t, int frames)
    {
        // Both bounds start at 0, not at the first sample, so the range always includes 0; the bar
        // and the platform both start at y 0.
        float low = 0, high = 0;
        for (int i = 0; i < frames; i++)
        {
            // The frame is advanced before sampling, so the starting position itself is never
            // read.
            Scene.Frame(Step);
            low = System.Math.Min(low, t.position.y);
            high = System.Math.Max(high, t.position.y);
        }
        return (low, high);
    }

    [Fact]
    public void J16_MultiHitBlockBreaksOnItsLastExit()
    {
        var rock = Level.Block(0, 0);
        rock.cesit_coklu_can = true;
        (rock.obje1, rock.obje2, rock.cesit_coklu_can2, rock.cesit_coklu_can3, rock.cesit_coklu_can4) = (new GameObject(), Hidden(), Hidden(), 1, 0.5f);
        Visit(rock);
        Assert.Equal((false, true), (rock.obje1.activeSelf, rock.obje2.activeSelf));
        // The two runs end at 0.6 and 1.1 seconds after the visit, one on each side of the 0.5 and
        // the 1 set above, so both the intermediate state and the restored one are checked.
        Scene.Run(0.6f);
        Assert.True(rock.cesit_coklu_can2.activeSelf);
        Scene.Run(0.5f);
        Assert.Equal((true, false), (rock.obje1.activeSelf, rock.obje2.activeSelf));
        Assert.True(rock.gameObject.activeSelf);
        // The second visit comes after the restore and is expected to deactivate the whole block
        // within a second.
        Visit(rock);
        Scene.Run(1);
        Assert.False(rock.gameObject.activeSelf);

        // This block also has cesit_troll_kaya_2 and saniye 0; it is never visited, and after one
        // frame cesit_coklu_can2 must still be hidden.
        var troll = Level.Block(5, 5);
        (troll.cesit_coklu_can, troll.cesit_troll_kaya_2, troll.troll_objesi) = (true, true, Add<Animator>().gameObject);
        (troll.obje1, troll.obje2, troll.cesit_coklu_can2, troll.saniye) = (new GameObject(), Hidden(), Hidden(), 0);
        Scene.Frame(Step);
        Assert.False(troll.cesit_coklu_can2.activeSelf);
    }

    [Fact]
    public void J16_BridgeAndPyramidBlocks()
    {
        var rock = Level.Block(0, 0);
        (rock.cesit_kopru, rock.kopru, rock.piramit_kamera) = (true, Hidden(), true);
        (rock.piramit_kamera_kordinat_y, rock.piramit_kamera_aci_x) = (2, 30);
        // The object stays on the block. The expected floats echo piramit_kamera_kordinat_y 2 and
        // piramit_kamera_aci_x 30, with 1 in the x and z keys.
        Visit(rock, false);
        Assert.True(rock.kopru.activeSelf);
        Assert.Equal((1, 1), (PlayerPrefs.GetInt("piramit_kamera"), PlayerPrefs.GetInt("kamerabugu2")));
        Assert.Equal((1f, 2f, 1f, 30f), (PlayerPrefs.GetFloat("piramit_orani_x"), PlayerPrefs.GetFloat("piramit_orani_y"), PlayerPrefs.GetFloat("piramit_orani_z"), PlayerPrefs.GetFloat("piramit_aci_x")));
    }

    [Fact]
    public void J16_SpawnerShowsAndLowersItsBlocks()
    {
        var spawned = Level.Block(3, 0);
        // The parent transform is treated as the block that is hidden, shown and lowered, and the
        // child follows it.
        var block = spawned.transform.parent;
        block.position = new Vector3(3, 5, 0);
        block.gameObject.SetActive(false);
        var rock = Level.Block(0, 0);
        (rock.cesit_kaya_olusturan, rock.olusan, rock.kendinveriyolla, rock.kendinveriyolla_kordinat, rock.olusturan_hiz) = (true, new[] { block.gameObject }, true, 2, 3);
        // Traced at a rate of 3 per second from y 5, the block would be at 3.5 after 0.5 s, inside
        // the asserted range of 2.01 to 4. After 1.5 s it must rest exactly at
        // kendinveriyolla_kordinat 2, without going past it.
        Visit(rock, false);
        Assert.True(block.gameObject.activeSelf);
        Scene.Run(0.5f);
        Assert.InRange(block.position.y, 2.01f, 4);
        Scene.Run(1);
        Assert.Equal(2, block.position.y);
        Assert.Equal(2, spawned.transform.position.y);
        Assert.Equal(2, PlayerPrefs.GetInt("kup_sayisi"));
    }

    [Fact]
    public void J16_PortalBlockStopsAndPlacesTheDwarf()
    {
        var rock = Level.Block(0, 0);
        (rock.portal_kube, rock.cuce_objesi, rock.portal_sayaci, rock.saniye) = (true, cuce, 1, 5);
        (rock.patikul_portal, rock.patikul_portal_2, rock.gidilen_cube) = (Hidden(), Hidden(), At("hedef", 7, 1, 3));
        Visit(rock, false);
        Assert.Equal(1f, PlayerPrefs.GetFloat("dwarf_stop"));
        Assert.True(rock.patikul_portal.activeSelf && rock.patikul_portal_2.activeSelf);
        // The move is checked on both sides of one second: still at the origin at 0.9 s, and at
        // the target by 1.1 s. The expected y of 7 differs from the target's own y of 1, so only x
        // and z match gidilen_cube.
        Scene.Run(0.9f);
        Assert.Equal(new Vector3(0, 0, 0), cuce.transform.position);
        Scene.Run(0.2f);
        Assert.Equal(new Vector3(7, 7, 3), cuce.transform.position);
        Scene.Run(0.2f);
        Assert.Equal(-1, PlayerPrefs.GetInt("dusme"));
        Assert.Equal(1, PlayerPrefs.GetInt("kamerabugu2"));
    }

    [Fact]
    public void J16_StonesSinkPartsHideStoneAboveRises()
    {
        // One inactive object named kayaruhu is shared by all four scripts below, as their spirit
        // or ruh field.
        var ruh = Hidden("kayaruhu");
        var stone = Add<stones>();
        (stone.Spirit, stone.Speed, stone.yorunge_hizi, stone.x_kordi) = (ruh, 1, 5, true);
        var part = Add<yok_olma>();
        (part.RockSpirit, part.Remaining) = (ruh, 0.5f);
        var rest = Add<destroy>();
        rest.kayaruhu = ruh;
        var above = Add<new_stoness>();
        (above.ruh, above.ust_tas) = (ruh, Add<Animator>().gameObject);
        above.ust_tas.GetComponent<Animator>().enabled = false;
        // A yok_olma collider named tas and a plain collider named yok are placed at the same
        // point, (9, 0, 0), so the two are in contact from the start.
        var hit = At("tas", 9, 0, 0).AddComponent<yok_olma>();
        hit.RockSpirit = new GameObject();
        At("yok", 9, 0, 0);
        Scene.Run(0.4f);
        Assert.False(hit.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("sayacded"));
        Assert.True(part.gameObject.activeSelf);
        // The 0.5 in part.Remaining is straddled: part is still active at 0.4 s and hidden at 0.6
        // s.
        Scene.Run(0.2f);
        Assert.False(part.gameObject.activeSelf);
        // After 0.6 s, Speed 1 traces to a drop of 0.6 and yorunge_hizi 5 to 5 × 0.6 = 3 along x,
        // which the two ranges bracket.
        Assert.InRange(stone.transform.position.y, -0.7f, -0.5f);
        Assert.InRange(stone.transform.position.x, 2.9f, 3.1f);
        Scene.Run(0.6f);
        Assert.True(rest.gameObject.activeSelf && stone.gameObject.activeSelf);
        // rest and stone stay until 1.2 s and are gone by 1.8 s, after which the stone above is
        // expected at y 6 with its animator enabled again.
        Scene.Run(0.6f);
        Assert.False(rest.gameObject.activeSelf || stone.gameObject.activeSelf);
        Assert.Equal(6, above.transform.position.y);
        Assert.True(above.ust_tas.GetComponent<Animator>().enabled);
    }

    [Fact]
    public void J18_Camera()
    {
        var dwarf = new GameObject("Cuce");
        dwarf.transform.position = new Vector3(2, 0, 0);
        var camera = Add<camera_takip>("camera");
        camera.transform.position = new Vector3(0, 5, -5);
        (camera.CUCE, camera.bosobje_kamera, camera.hiz, camera.isinlanma_hiz) = (dwarf, new GameObject(), 0.5f, 10);
        camera.bosobje_kamera.transform.position = new Vector3(0.5f, 7, -3);
        // The first frame leaves the camera where it started, even though the object named Cuce is
        // already at x 2.
        Scene.Frame(Step);
        Assert.Equal(new Vector3(0, 5, -5), camera.transform.position);
        // After a move of 1 along x, the camera is expected at x 0.5, which equals hiz 0.5 times
        // that move.
        dwarf.transform.position = new Vector3(3, 0, 0);
        Scene.Frame(Step);
        Assert.Equal(0.5f, camera.transform.position.x);
        // With kamerabugu2 at 1, one frame is expected to lift y to about 5.2, toward
        // bosobje_kamera's 7, and the flag is cleared within half a second.
        PlayerPrefs.SetInt("kamerabugu2", 1);
        Scene.Frame(Step);
        Assert.InRange(camera.transform.position.y, 5.19f, 5.21f);
        Scene.Run(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("kamerabugu2"));

        var glide = Add<camera_cuce_takip>();
        Scene.Frame(Step);
        // hareket_yoni 2 is expected to move the object about 1.3 along x in 0.3 s and then be
        // reset to 0. A value of 4 moves it about 1.3 the other way along z.
        PlayerPrefs.SetInt("hareket_yoni", 2);
        Scene.Run(0.3f);
        Assert.InRange(glide.transform.position.x, 1.2f, 1.4f);
        Assert.Equal(0, PlayerPrefs.GetInt("hareket_yoni"));
        PlayerPrefs.SetInt("hareket_yoni", 4);
        Scene.Run(0.3f);
        Assert.InRange(glide.transform.position.z, -1.4f, -1.2f);
    }

    [Fact]
    public void J19_BarBouncesInItsFrameAndTheTargetMoves()
    {
        // The trigger frame is 4 tall around the origin and the bar 0.2 tall, so the expected
        // turning points, 2.1 to 2.2 either way, lie just past half the frame plus half the bar.
        At("cerceve", 0, 0, 0, true).transform.localScale = new Vector3(1, 4, 1);
        var bar = At("bar", 0, 0, 0).AddComponent<barcubugu>();
        bar.transform.localScale = new Vector3(1, 0.2f, 1);
        (bar.hiz, bar.troll_sessiz, bar.sinyal, bar.tabaka) = (4, At("trollsessiz", 5, 10, 0, true), Hidden(), new GameObject());
        // 250 frames give the bar, at hiz 4, time to reach both ends.
        var (low, high) = Heights(bar.transform, 250);
        Assert.InRange(high, 2.1f, 2.2f);
        Assert.InRange(low, -2.2f, -2.1f);
        float target = bar.troll_sessiz.transform.position.y;
        Assert.InRange(target, 10, 18);
        // cucehareket_cubuk is toggled 1, 0, 1 over three frames, and troll_sessiz is then
        // expected at a new y inside the same band of 10 to 18.
        foreach (int moving in new[] { 1, 0, 1 })
        {
            PlayerPrefs.SetInt("cucehareket_cubuk", moving);
            Scene.Frame(Step);
        }
        Assert.NotEqual(target, bar.troll_sessiz.transform.position.y);
        Assert.InRange(bar.troll_sessiz.transform.position.y, 10, 18);
    }

    [Fact]
    public void J19_TrollLetsThroughOrStrikes()
    {
        var level = new Level();
        // olunce_gidilen_yer is the level name that Application.loadedLevelName must report once
        // the fall has finished.
        level.dwarf.olunce_gidilen_yer = "troll_level";
        var troll = Add<Animator>("troll").gameObject.AddComponent<troll>();
        troll.dwarf = level.dwarf;
        (troll.zzz_partikul, troll.duman_cikma, troll.gelen_trolsesi, troll.bagirma_sesi) = (new GameObject(), Hidden(), new GameObject(), Hidden());
        new GameObject("bara");
        var under = level.blocks[1];
        (under.cesit_troll_kaya, under.cesit_troll_kaya_2, under.troll_objesi, under.saniye) = (true, true, troll.gameObject, 5);
        // Before bardurumu is set, this move is expected to leave cucehareket at 0 and not trigger
        // a strike.
        level.Move("d");
        Assert.Equal(0, PlayerPrefs.GetInt("cucehareket"));
        Assert.False(troll.animator.GetBool("Vurma"));
        // Setting bardurumu to 0 is the only change between the two moves, and it turns the second
        // move into a strike.
        PlayerPrefs.SetInt("bardurumu", 0);
        level.Move("d");
        Assert.True(troll.animator.GetBool("Vurma"));
        Assert.True(troll.duman_cikma.activeSelf && troll.bagirma_sesi.activeSelf);
        Assert.False(troll.zzz_partikul.activeSelf);
        Scene.Run(1);
        Assert.False(under.gameObject.activeSelf);
        Scene.Run(2);
        Assert.True(level.animator.GetBool("Falling"));
        Assert.Equal(1, Scene.Coroutines);
        // The condition is never true, so this runs for its full limit of 3, giving the pending
        // coroutine time to load the level.
        Level.Until(() => false, 3);
        Assert.Equal("troll_level", Application.loadedLevelName);
    }

    [Fact]
    public void J19_SignalAndFlameHideAfterTheirTime()
    {
        var signal = Add<sinyal>();
        signal.saniye = 0.5f;
        var flame = Add<troll_touttle>();
        flame.saniye = 0.5f;
        Scene.Run(0.4f);
        Assert.True(signal.gameObject.activeSelf && flame.gameObject.activeSelf);
        Scene.Run(0.2f);
        Assert.False(signal.gameObject.activeSelf || flame.gameObject.activeSelf);
        // Once reactivated, the object is expected to stay visible for at least another 0.4 s
        // rather than hide again at once.
        signal.gameObject.SetActive(true);
        Scene.Run(0.4f);
        Assert.True(signal.gameObject.activeSelf);
    }

    [Fact]
    public void J20_DragonTurnsBreathesFireAndFalls()
    {
        var level = new Level();
        var dragon = At("ejder", 3, 0.5f, 0, true).AddComponent<dragon>();
        dragon.transform.localScale = new Vector3(2, 1, 1);
        dragon.gameObject.AddComponent<Animator>();
        (dragon.cuce, dragon.alev, dragon.sag, dragon.aci, dragon.hiz) = (level.dwarf.gameObject, Hidden(), true, 90, 300);
        // The first move and a second of time should turn the dragon to 90 degrees with no flame.
        // The second move starts the fire and turns it a further 90 degrees, to 180.
        level.Move("d");
        Scene.Run(1);
        Assert.Equal(90, dragon.transform.eulerAngles.y);
        Assert.False(dragon.alev.activeSelf);
        level.Move("d");
        Assert.True(dragon.alev.activeSelf && dragon.ejder_animtor.GetBool("fire"));
        Scene.Run(1);
        Assert.Equal(180, dragon.transform.eulerAngles.y);
        // Four ejder_yantas blocks are visited in turn. fall is expected only after a further 1.1
        // s, not right after the fourth visit.
        for (int i = 0; i < 4; i++)
        {
            var box = Level.Block(10 + 2 * i, 10);
            box.ejder_yantas = true;
            Visit(box);
        }
        Assert.False(dragon.ejder_animtor.GetBool("fall"));
        Scene.Run(1.1f);
        Assert.True(dragon.ejder_animtor.GetBool("fall"));
    }

    /// <summary>
    /// Each call creates fresh blocks at the same coordinates, so callers that clear the scene
    /// between uses can call it again.
    /// </summary>
    ejdertasi DragonStones(Level level, float stage1)
    {
        var e = Add<ejdertasi>("ejder");
        e.ejderhar = Add<Animator>().gameObject;
        (e.dwarf, e.cuce, e.par, e.barin_tamami, e.bar, e.saniye) = (level.dwarf, level.dwarf.gameObject, Hidden(), new GameObject(), new GameObject(), 4);
        e.bar.transform.localScale = new Vector3(1, 2, 1);
        (e.ejder_tasi_1, e.ejder_tasi_2, e.ejder_tasi_3) = (stage1, 2, 2);
        kaya_yokolma[] stones = { Level.Block(20, 20), Level.Block(22, 20), Level.Block(24, 20) };
        foreach (var stone in stones) (stone.ejder_tas_kilit, stone.saniye) = (true, 0.1f);
        (e.tas_1, e.tas_2, e.tas_3) = (stones[0].gameObject, stones[1].gameObject, stones[2].gameObject);
        return e;
    }

    [Fact]
    public void J20_DragonStonesTimerAndFall()
    {
        var e = DragonStones(new Level(), 4);
        var dragon = e.ejderhar.GetComponent<Animator>();
        // With saniye 4 and a bar of y scale 2, the bar traces to 2 × 3/4 = 1.5 after one second
        // and to 2 × 2/4 = 1 after two.
        Scene.Run(1);
        Assert.InRange(e.bar.transform.localScale.y, 1.45f, 1.55f);
        Visit(e.tas_1.GetComponent<kaya_yokolma>());
        Scene.Run(1);
        Assert.False(e.tas_1.activeSelf);
        Assert.InRange(e.bar.transform.localScale.y, 0.9f, 1.1f);
        // Visiting stones 2 and then 3 completes the in-order path;
        // DragonStonesFailOnEachWrongOrder covers other orders.
        Visit(e.tas_2.GetComponent<kaya_yokolma>());
        Visit(e.tas_3.GetComponent<kaya_yokolma>());
        Scene.Run(0.2f);
        Assert.True(dragon.GetBool("fall"));
        Assert.False(dragon.GetBool("fire") || e.barin_tamami.activeSelf);
    }

    [Fact]
    public void J20_DragonStonesTimeOut()
    {
        var level = new Level();
        var e = DragonStones(level, 1);
        // Here ejder_tasi_1 is 1, so 1.1 s with no stone visited is expected to start fire, show
        // par and leave one coroutine running.
        Scene.Run(1.1f);
        Assert.True(e.ejderhar.GetComponent<Animator>().GetBool("fire") && e.par.activeSelf);
        Assert.Equal(1, Scene.Coroutines);
        Scene.Run(2.9f);
        Assert.True(level.animator.GetBool("Falling"));
        // At 4 s no level has loaded yet; the load is expected between 4 and 5.1 s.
        Assert.Null(Application.loadedLevelName);
        Scene.Run(1.1f);
        Assert.Equal("LevelSelect_0_20", Application.loadedLevelName);
    }

    [Fact]
    public void DragonStonesFailOnEachWrongOrder()
    {
        // Each tuple holds the active states of tas_1 to tas_3 and whether the result counts as
        // wrong. A hidden stone with an earlier stone still active is wrong, while hiding tas_1
        // and tas_2 with tas_3 left active is the one in-order case.
        foreach (var (one, two, three, wrong) in new[] { (false, true, false, true), (true, false, false, true), (true, false, true, true), (true, true, false, true), (false, false, true, false) })
        {
            // The constructor's reset runs only once per test, so the scene is cleared for each
            // case here.
            Scene.Clear();
            var e = DragonStones(new Level(), 10);
            // A first frame with all three stones active gives the script its starting state
            // before the stones change.
            Scene.Frame(Step);
            e.tas_1.SetActive(one);
            e.tas_2.SetActive(two);
            e.tas_3.SetActive(three);
            Scene.Frame(Step);
            Assert.Equal(wrong, e.ejderhar.GetComponent<Animator>().GetBool("fire"));
            Assert.Equal(wrong, e.par.activeSelf);
            // The extra frame lets a failure coroutine, once started, show up in Scene.Coroutines.
            Scene.Frame(Step);
            Assert.Equal(wrong ? 1 : 0, Scene.Coroutines);
        }
    }

    [Fact]
    public void J21_Scenery()
    {
        // With son_level 4, the platform whose isim is 4 is expected to be hidden, while the one
        // named 5 keeps bobbing.
        PlayerPrefs.SetInt("son_level", 4);
        var platform = Add<BobbingPlatform>();
        (platform.isim, platform.hiz, platform.mesafe) = ("5", 1, 1);
        var gone = Add<BobbingPlatform>();
        gone.isim = "4";
        // With hiz 1 and mesafe 1, over 300 frames the height is expected to span about 0 to 1.
        var (low, high) = Heights(platform.transform, 300);
        Assert.InRange(high, 0.99f, 1.03f);
        Assert.InRange(low, -0.03f, 0.01f);
        Assert.False(gone.gameObject.activeSelf);

        var lava = Add<Renderer>();
        lava.gameObject.AddComponent<lav>();
        // One second of lav is expected to scroll the main texture's y offset to about 0.05.
        Scene.Run(1);
        Assert.InRange(lava.material.GetTextureOffset("_MainTex").y, 0.049f, 0.051f);

        var cube = Add<cubes_real_cordinat>();
        cube.transform.position = new Vector3(2.7f, 1.2f, 3.5f);
        var flat = Add<cubes_real_cordinat>();
        flat.transform.position = new Vector3(-0.3f, 1.7f, 0);
        // With y false, only x and z are rounded: (2.7, 1.2, 3.5) becomes (3, 1, 4), but (-0.3,
        // 1.7, 0) keeps its 1.7.
        flat.y = false;
        Scene.Frame(Step);
        Assert.Equal(new Vector3(3, 1, 4), cube.transform.position);
        Assert.Equal(new Vector3(0, 1.7f, 0), flat.transform.position);
    }
}
