/*
 * Continues one AudioSource's playback across scenes. Every frame, Update stores the playback time
 * in the PlayerPrefs float "genelses". Start plays the source and jumps to the stored time, or to
 * 0 on the screen where ilkekran is set.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class genelses : MonoBehaviour
{
    public bool ilkekran = default;

    public float saniye = default;

    public virtual void Start()
    {
        var x = true;
        if (ilkekran == x) PlayerPrefs.SetFloat("genelses", 0);
        saniye = PlayerPrefs.GetFloat("genelses");
        var n = GetComponent<AudioSource>();
        n.Play();
        // The seek comes after Play, so playback starts from the saved position.
        n.time = saniye;
    }

    public virtual void Update()
    {
        PlayerPrefs.SetFloat("genelses", GetComponent<AudioSource>().time);
    }

    public virtual void Main()
    {
    }
}
