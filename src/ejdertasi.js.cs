/*
 * Runs the dragon-stone stage: three stone objects must go inactive in order, and each stage has
 * its own time limit. A wrong order or an expired timer fails the stage. A failure sets the
 * dragon's "fire" animation, starts dwarf.Dedennnn once and shows par. It then counts saniye down
 * and loads "LevelSelect_0_20". The PlayerPrefs value "ejder_tas_sayisi", reset to 0 in Start,
 * picks the active timer, and the bar's y scale shows the time left. The value 3 plays the
 * dragon's fall animation instead.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class ejdertasi : MonoBehaviour
{
    public GameObject ejderhar;

    public Animator animator;

    /// <summary>
    /// Delay before the level select scene loads after a failure; each failing block in a frame
    /// subtracts deltaTime again.
    /// </summary>
    public float saniye;

    public cuce_sag_button dwarf;

    public GameObject tas_1;

    public GameObject tas_2;

    public GameObject tas_3;

    public GameObject cuce;

    public GameObject par;

    public float ejder_tasi_1 = default;

    /// <summary>
    /// The underscored fields keep each timer's starting value, used as the denominator when
    /// scaling the bar.
    /// </summary>
    private float ejder_tasi_1_;

    public float ejder_tasi_2 = default;

    private float ejder_tasi_2_;

    public float ejder_tasi_3 = default;

    private float ejder_tasi_3_;

    public float ejder_tasi_4 = default;

    private float ejder_tasi_4_;

    public GameObject bar;

    /// <summary>
    /// The bar's full height, taken from its y scale at Start.
    /// </summary>
    private float sayyi;

    public GameObject barin_tamami;

    public virtual void Start()
    {
        PlayerPrefs.SetInt("ejder_tas_sayisi", 0);
        animator = ejderhar.GetComponent<Animator>();
        sayyi = bar.transform.localScale.y;
        ejder_tasi_1_ = ejder_tasi_1;
        ejder_tasi_2_ = ejder_tasi_2;
        ejder_tasi_3_ = ejder_tasi_3;
        ejder_tasi_4_ = ejder_tasi_4;
    }

    public virtual void Update()
    {
        var ay = true;
        // Together, the three stone checks fail exactly the states where a stone is inactive while
        // a lower-numbered stone is still active. Of the eight states, these are 1-2 active with 3
        // inactive, 1-3 active, 1 alone active, and 2 alone active. For example, 1 active with 2
        // and 3 inactive matches both the second and third checks.
        if (tas_1.gameObject.active == false && tas_2.gameObject.active == ay && tas_3.gameObject.active == false)
        {
            animator.SetBool("fire", true);
            barin_tamami.gameObject.SetActive(false);
            // par's active state acts as a once-flag: the coroutine only starts in the frame par
            // is first shown.
            if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
            par.gameObject.SetActive(true);

            saniye = saniye - 1 * Time.deltaTime;
            if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
        }

        if (tas_2.gameObject.active == false)
            if (tas_3.gameObject.active == false && tas_1.gameObject.active == ay ||
                tas_3.gameObject.active == ay && tas_1.gameObject.active == ay)
            {
                animator.SetBool("fire", true);
                barin_tamami.gameObject.SetActive(false);
                if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
                par.gameObject.SetActive(true);

                saniye = saniye - 1 * Time.deltaTime;
                if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
            }

        if (tas_3.gameObject.active == false)
            if (tas_2.gameObject.active == ay && tas_1.gameObject.active == ay ||
                tas_2.gameObject.active == false && tas_1.gameObject.active == ay ||
                tas_2.gameObject.active == ay && tas_1.gameObject.active == false)
            {
                animator.SetBool("fire", true);
                barin_tamami.gameObject.SetActive(false);
                if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
                par.gameObject.SetActive(true);

                saniye = saniye - 1 * Time.deltaTime;
                if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
            }

        // The object keeps facing the dwarf every frame.
        transform.LookAt(cuce.transform.position);


        // Only the timer chosen by "ejder_tas_sayisi" counts down, so each stage keeps its own
        // remaining time.
        if (PlayerPrefs.GetInt("ejder_tas_sayisi") == 0)
        {
            ejder_tasi_1 -= 1 * Time.deltaTime;
            if (ejder_tasi_1 < 0) ejder_tasi_1 = 0;

            // Example: a 10 second timer with a bar height of 2 gives a scale of 6 * 2 / 10 = 1.2
            // after 4 seconds. The clamp above keeps the scale from going negative.
            var n = ejder_tasi_1 * sayyi / ejder_tasi_1_;
            var x = bar.transform.localScale;
            x.y = n;
            bar.transform.localScale = x;

            // A timeout fails like a wrong order, except barin_tamami is not hidden here.
            if (ejder_tasi_1 <= 0)
            {
                ejder_tasi_1 = 0;


                saniye = saniye - 1 * Time.deltaTime;
                animator.SetBool("fire", true);
                if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
                par.gameObject.SetActive(true);

                if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
            }
        }

        if (PlayerPrefs.GetInt("ejder_tas_sayisi") == 1)
        {
            ejder_tasi_2 -= 1 * Time.deltaTime;
            if (ejder_tasi_2 < 0) ejder_tasi_2 = 0;

            var y = ejder_tasi_2 * sayyi / ejder_tasi_2_;
            var z = bar.transform.localScale;
            z.y = y;
            bar.transform.localScale = z;

            if (ejder_tasi_2 <= 0)
            {
                ejder_tasi_2 = 0;


                saniye = saniye - 1 * Time.deltaTime;
                animator.SetBool("fire", true);
                if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
                par.gameObject.SetActive(true);

                if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
            }
        }

        if (PlayerPrefs.GetInt("ejder_tas_sayisi") == 2)
        {
            ejder_tasi_3 -= 1 * Time.deltaTime;
            if (ejder_tasi_3 < 0) ejder_tasi_3 = 0;

            var ab = ejder_tasi_3 * sayyi / ejder_tasi_3_;
            var ac = bar.transform.localScale;
            ac.y = ab;
            bar.transform.localScale = ac;

            if (ejder_tasi_3 <= 0)
            {
                ejder_tasi_3 = 0;


                saniye = saniye - 1 * Time.deltaTime;
                animator.SetBool("fire", true);
                if (!par.gameObject.active) StartCoroutine(dwarf.Dedennnn());
                par.gameObject.SetActive(true);

                if (saniye < 0) Application.LoadLevel("LevelSelect_0_20");
            }
        }

        // No timer branch matches 3, so the bar stops changing and the fall animation plays.
        if (PlayerPrefs.GetInt("ejder_tas_sayisi") == 3)
        {
            animator.SetBool("fall", true);
            barin_tamami.gameObject.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
