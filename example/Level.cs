using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// One small level built as a scene would hold it: the dwarf on four blocks laid in an L, at cells
/// (0,0), (1,0), (2,0) and the exit at (2,1).
/// </summary>
public class Level
{
    public const float Step = 0.02f;
    public readonly cuce_sag_button dwarf;
    public readonly Animator animator;
    public readonly AudioSource breakSound;
    public readonly List<kaya_yokolma> blocks = new List<kaya_yokolma>();

    public Level()
    {
        var cuce = new GameObject("Cuce");
        cuce.transform.position = new Vector3(0, 0.5f, 0);
        cuce.transform.localScale = new Vector3(0.5f, 1, 0.5f);
        animator = cuce.AddComponent<Animator>();
        cuce.AddComponent<Collider>();
        var marker = new GameObject("satnaving");
        marker.AddComponent<satnaving>().cuce = cuce;
        var cubuk = new GameObject("cubuk");
        cubuk.SetActive(false);
        dwarf = cuce.AddComponent<cuce_sag_button>();
        dwarf.cuce = cuce;
        dwarf.satnaving = marker;
        dwarf.cubuk = cubuk;
        dwarf.hiz = 500;
        dwarf.hiz_yurume = 3;
        dwarf.mesafe = 1;
        dwarf.mesafez = 1;
        var fall = cuce.AddComponent<dusme>();
        fall.dwarf = dwarf;
        fall.sayac_1 = 0.5f;
        breakSound = new GameObject("kirilma_sesi").AddComponent<AudioSource>();
        breakSound.clip = new AudioClip { length = 1 };
        breakSound.gameObject.AddComponent<seskirilma>();
        foreach (var (x, z) in new[] { (0, 0), (1, 0), (2, 0), (2, 1) }) blocks.Add(Block(x, z));
        blocks[3].final_bulok = true;
        blocks[3].gameObject.AddComponent<finalrock>().sonraki_bolum_no = "2";
    }

    /// <summary>A block: a parent with a "kayaruhu" (kaya_yokolma) and a "Collider", both triggers.</summary>
    public static kaya_yokolma Block(int x, int z)
    {
        var block = new GameObject("kaya");
        block.transform.position = new Vector3(x, 0, z);
        var rock = Child(block, "kayaruhu").AddComponent<kaya_yokolma>();
        rock.saniye = 1;
        rock.kirilma_partikul = new GameObject("kirilma_partikul");
        rock.kirilma_partikul.transform.parent = block.transform;
        rock.kirilma_partikul.SetActive(false);
        Child(block, "Collider");
        return rock;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        child.transform.position = parent.transform.position;
        child.AddComponent<Collider>().isTrigger = true;
        return child;
    }

    public bool Stepping => dwarf.sag || dwarf.sol || dwarf.yukari || dwarf.asgi;

    public bool TakesInput => !Stepping && !dwarf.zamanlamad && !animator.GetBool("Walking") && !animator.GetBool("Falling") && PlayerPrefs.GetFloat("dwarf_stop") == 0;

    /// <summary>Waits until the dwarf takes input, holds the key for one frame and runs the step out.</summary>
    public void Move(string key)
    {
        Until(() => TakesInput);
        Input.held.Add(key);
        Scene.Frame(Step);
        Until(() => !Stepping);
    }

    public static void Until(Func<bool> done, float seconds = 10)
    {
        for (float t = 0; t < seconds && !done() && Application.loadedLevelName == null; t += Step) Scene.Frame(Step);
    }

    public override string ToString()
    {
        var at = dwarf.transform.position;
        var breakable = blocks.Where(b => !b.final_bulok).ToList();
        return $"cell ({Math.Round(at.x)}, {Math.Round(at.z)}) facing {dwarf.transform.eulerAngles.y}, broken {breakable.Count(b => !b.gameObject.activeSelf)} of {breakable.Count}";
    }
}
