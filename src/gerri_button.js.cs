/*
 * Loads the scene named level_adi, either when Gidilecek_yer is called or when Escape is pressed.
 * The Escape path only works while escape_kilit is true.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class gerri_button : MonoBehaviour
{
    public string level_adi = default;

    public bool escape_kilit = default;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            if (escape_kilit)
                Application.LoadLevel(level_adi);
    }

    public virtual void Gidilecek_yer()
    {
        Application.LoadLevel(level_adi);
    }

    public virtual void Main()
    {
    }
}
