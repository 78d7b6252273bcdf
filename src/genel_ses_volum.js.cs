/*
 * Sets this object's AudioSource volume from a PlayerPrefs mute flag. It reads "Genel_ses_acma" by
 * default, or "obje_ses_acma" when genel_ses_degil is set. A flag of 0 gives full volume and 1
 * gives silence; any other value leaves the volume as it was. Start applies this once.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class genel_ses_volum : MonoBehaviour
{
    public bool surekli;

    public bool genel_ses_degil;

    public virtual void Start()
    {
        var x = true;
        var n = GetComponent<AudioSource>();
        // A missing key reads as 0 from PlayerPrefs.GetInt, so sound starts on by default.
        if (!genel_ses_degil)
        {
            if (PlayerPrefs.GetInt("Genel_ses_acma") == 0)
            {
                n.volume = 1;
            }

            if (PlayerPrefs.GetInt("Genel_ses_acma") == 1) n.volume = 0;
        }

        if (genel_ses_degil == x)
        {
            if (PlayerPrefs.GetInt("obje_ses_acma") == 0)
            {
                n.volume = 1;
            }

            if (PlayerPrefs.GetInt("obje_ses_acma") == 1) n.volume = 0;
        }
    }

    public virtual void Update()
    {
        var n = true;
        // Only with surekli set does the volume follow later setting changes, checked every frame.
        if (surekli)
        {
            if (!genel_ses_degil)
            {
                if (PlayerPrefs.GetInt("Genel_ses_acma") == 0) GetComponent<AudioSource>().volume = 1;
                if (PlayerPrefs.GetInt("Genel_ses_acma") == 1) GetComponent<AudioSource>().volume = 0;
            }

            if (genel_ses_degil == n)
            {
                if (PlayerPrefs.GetInt("obje_ses_acma") == 0) GetComponent<AudioSource>().volume = 1;
                if (PlayerPrefs.GetInt("obje_ses_acma") == 1) GetComponent<AudioSource>().volume = 0;
            }
        }
    }

    public virtual void Main()
    {
    }
}
