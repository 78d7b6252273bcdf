/*
 * Counts falls by incrementing the PlayerPrefs counter "dusme" each time an object named
 * "Collider" leaves this trigger. Each exit also arms a countdown of sayac_1 seconds. If the
 * countdown passes zero with no OnTriggerStay in between, dwarf's Dedennn coroutine is started on
 * dwarf.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using System.Collections;

[Serializable]
public class dusme : MonoBehaviour
{
    public bool kilit;

    public cuce_sag_button dwarf;

    public GameObject dwarf_2;

    public float sayac;

    public float sayac_1;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (kilit)
        {
            // Once sayac is below zero, Dedennn starts once and the countdown ends.
            sayac = sayac - 1 * Time.deltaTime;
            if (sayac < 0)
            {
                dwarf.StartCoroutine(dwarf.Dedennn());
                kilit = false;
            }
        }
    }

    public virtual void OnTriggerExit(Collider delii)
    {
        if (delii.gameObject.name == "Collider")
        {
            PlayerPrefs.SetInt("dusme", PlayerPrefs.GetInt("dusme") + 1);
            kilit = true;
            // Every exit restarts the countdown from sayac_1, whatever time was left.
            sayac = sayac_1;
            StartCoroutine(Dedenn());
        }
    }

    public virtual void OnTriggerStay(Collider delii)
    {
        // A collider of any name staying in the trigger cancels a pending countdown.
        kilit = false;
    }

    public virtual IEnumerator Dedenn()
    {
        // Dedenn only waits two seconds and then ends.
        yield return new WaitForSeconds(2);
    }

    public virtual void Main()
    {
    }
}
