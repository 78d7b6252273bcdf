/*
 * Turns the dragon about its y axis in queued steps and plays its attack and fall animations.
 * Start zeroes the PlayerPrefs counters "ejderhareket" and "ejder_kutu_sayisi". Each pending
 * "ejderhareket" unit makes Update run one turn of aci degrees at hiz degrees per second, to the
 * right if sag is set and to the left if sol is set. Each finished turn decrements the counter. A
 * trigger hit by "Cuce" starts the fire animation and the flame.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;


[Serializable]
public class dragon : MonoBehaviour
{
    /// <summary>
    /// Size of one turn in degrees; a turn ends when dolgunluk reaches it.
    /// </summary>
    public float aci;

    public float aci_2;

    public float hiz;

    public bool sag;

    public bool sol;

    public GameObject cuce;

    public GameObject alev;

    public Animator animator;

    public Animator ejder_animtor;

    public bool yurume_kilit;

    public bool durma_kilit;

    /// <summary>
    /// Degrees turned so far in the current turn; reset to 0 when the turn ends.
    /// </summary>
    public float dolgunluk;

    /// <summary>
    /// Lowered by one per second once cuce_olum is set.
    /// </summary>
    public float olma_sayisi;

    public bool cuce_olum;


    public virtual void Start()
    {
        PlayerPrefs.SetInt("ejderhareket", 0);
        PlayerPrefs.SetInt("ejder_kutu_sayisi", 0);
        animator = cuce.GetComponent<Animator>();
        ejder_animtor = GetComponent<Animator>();
    }

    public virtual void Update()
    {
        var bj = true;
        if (cuce_olum == bj)
        {
            olma_sayisi -= 1 * Time.deltaTime;
        }

        // Records the starting yaw once per turn, so each turn is measured from where the last one
        // ended.
        if (PlayerPrefs.GetInt("ejderhareket") != 0 && !yurume_kilit)
        {
            yurume_kilit = true;
            aci_2 = transform.eulerAngles.y;
        }

        // durma_kilit copies yurume_kilit, so the turn keeps advancing each frame until the end
        // branch clears both flags.
        if (yurume_kilit == bj) durma_kilit = true;
        if (durma_kilit == bj && sag == bj)
        {
            dolgunluk += 1 * Time.deltaTime * hiz;
            var n = aci_2 + dolgunluk;
            var x = transform.eulerAngles;
            x.y = n;
            transform.eulerAngles = x;
            // Example: with aci 90 and hiz 45, dolgunluk reaches 90 after 2 seconds and the else
            // branch runs.
            if (aci > dolgunluk)
            {
            }
            else
            {
                // Snaps to exactly aci_2 + aci to drop the frame overshoot. If "ejderhareket" is
                // still nonzero, the next frame starts another turn.
                PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") - 1);
                durma_kilit = false;
                yurume_kilit = false;
                var y = aci_2 + aci;
                var z = transform.eulerAngles;
                z.y = y;
                transform.eulerAngles = z;
                dolgunluk = 0;
            }
        }

        if (durma_kilit == bj && sol == bj)
        {
            dolgunluk += 1 * Time.deltaTime * hiz;
            var ab = aci_2 - dolgunluk;
            var ac = transform.eulerAngles;
            ac.y = ab;
            transform.eulerAngles = ac;
            if (aci > dolgunluk)
            {
            }
            else
            {
                PlayerPrefs.SetInt("ejderhareket", PlayerPrefs.GetInt("ejderhareket") - 1);
                durma_kilit = false;
                yurume_kilit = false;
                var ad = aci_2 - aci;
                var ae = transform.eulerAngles;
                ae.y = ad;
                transform.eulerAngles = ae;
                dolgunluk = 0;
            }
        }

        // When the PlayerPrefs count "ejder_kutu_sayisi" reaches exactly 4, the fall animation
        // plays.
        if (PlayerPrefs.GetInt("ejder_kutu_sayisi") == 4)
            ejder_animtor.SetBool("fall", true);
    }

    public virtual void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.name == "Cuce")
        {
            ejder_animtor.SetBool("fire", true);
            alev.gameObject.SetActive(true);
            cuce_olum = true;
        }
    }

    public virtual void Main()
    {
    }
}
