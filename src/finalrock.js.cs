/*
 * Acts as the level exit while the object named "Cuce" stays inside the trigger. When the
 * PlayerPrefs count "sayacded", zeroed in Start, equals "kup_sayisi" minus one, it loads the scene
 * named by sonraki_bolum_no. The name "36" goes to "Menu" instead. It also updates the saved
 * progress in "son_level". Each exit by "Cuce" makes the next Update take one unit off "dusme".
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class finalrock : MonoBehaviour
{
    public int rock_sayisi;

    public bool parali_alma;

    public string sonraki_bolum_no;

    public bool portal_bug;

    public bool kilit;


    public virtual void Start()
    {
        PlayerPrefs.SetInt("sayacded", 0);
    }

    public virtual void Update()
    {
        var n = true;
        if (portal_bug == n)
        {
            // Runs once per exit, because portal_bug is cleared right after.
            PlayerPrefs.SetInt("dusme", PlayerPrefs.GetInt("dusme") - 1);
            portal_bug = false;
        }


        // Example: with "kup_sayisi" at 5, the exit opens only when "sayacded" is 4.
        if (kilit && PlayerPrefs.GetInt("sayacded") == PlayerPrefs.GetInt("kup_sayisi") - 1)
        {
            if (sonraki_bolum_no == "36") Application.LoadLevel("Menu");
            if (sonraki_bolum_no != "36") Application.LoadLevel(sonraki_bolum_no);

            // Without parali_alma, "son_level" only rises, to the parsed scene number. With
            // parali_alma it is set to 10 regardless.
            if (!parali_alma)
                if (PlayerPrefs.GetInt("son_level") < UnityBuiltins.parseInt(sonraki_bolum_no))
                    PlayerPrefs.SetInt("son_level", UnityBuiltins.parseInt(sonraki_bolum_no));

            if (parali_alma == n) PlayerPrefs.SetInt("son_level", 10);
        }
    }

    public virtual void OnTriggerEnter(Collider deydsd)
    {
        if (deydsd.gameObject.name == "Cuce") portal_bug = false;
    }

    public virtual void OnTriggerStay(Collider deydsd)
    {
        if (deydsd.gameObject.name == "Cuce") kilit = true;
    }

    public virtual void OnTriggerExit(Collider deydsd)
    {
        if (deydsd.gameObject.name == "Cuce")
        {
            portal_bug = true;
            kilit = false;
        }
    }

    public virtual void Main()
    {
    }
}
