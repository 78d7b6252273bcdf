/*
 * Hides its own GameObject once the kayaruhu object has been inactive for a total of 1.3 seconds.
 * The countdown in saniye only runs in frames where kayaruhu is inactive, so reactivating kayaruhu
 * pauses it without resetting it.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;


[Serializable]
public class destroy : MonoBehaviour
{
    public GameObject kayaruhu;
    public float saniye;


    public virtual void Start()
    {
        // Start overwrites any Inspector value, so the delay is always 1.3 seconds.
        saniye = 1.3f;
    }

    public virtual void Update()
    {
        if (!kayaruhu.gameObject.active)
        {
            saniye -= Time.deltaTime;

            if (saniye < 0)
            {
                this.gameObject.SetActive(false);
            }
        }
    }

    public virtual void Main()
    {
    }
    public destroy() {
        kayaruhu = default;
        saniye = default;
    }
}
