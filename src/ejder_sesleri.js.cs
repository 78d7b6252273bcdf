/*
 * Plays one dragon sound, driven by the Animator bools on this object. The bagirma source plays
 * after saniye seconds of "fire" being true, and the dusma source plays after saniye_2 seconds of
 * "fall" being true.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class ejder_sesleri : MonoBehaviour
{
    public Animator animator;

    public bool kilit;

    public AudioSource bagirma;

    public float saniye;

    public AudioSource dusma;

    public float saniye_2;

    public virtual void Start()
    {
        animator = GetComponent<Animator>();
    }

    public virtual void Update()
    {
        var n = true;
        if (animator.GetBool("fire") == n && !kilit)
        {
            saniye -= 1 * Time.deltaTime;
            if (saniye <= 0)
            {
                bagirma.GetComponent<AudioSource>().Play();
                // kilit is shared by both sounds, so once either one plays the other never will,
                // even if both bools are true in the same frame.
                kilit = true;
            }
        }

        if (animator.GetBool("fall") == n && !kilit)
        {
            saniye_2 -= 1 * Time.deltaTime;
            if (saniye_2 <= 0)
            {
                dusma.GetComponent<AudioSource>().Play();
                kilit = true;
            }
        }
    }

    public virtual void Main()
    {
    }
}
