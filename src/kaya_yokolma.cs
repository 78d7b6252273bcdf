/*
 * Runs a block that the object named "Cuce" breaks by touching it. Trigger callbacks start
 * breaking by setting kilit and, in some variants, the countdown saniye. Update counts that down,
 * asks for the break sound and, below zero, shows kirilma_partikul and deactivates the block.
 * Public bool flags select variants that can combine: multi-life blocks, blocks that show kopru,
 * blocks that move cuce_objesi to gidilen_cube, spawners that activate and lower other blocks,
 * camera and counter triggers, and blocks tied to troll_objesi's Animator. Much of this state
 * reaches other scripts through PlayerPrefs keys such as "kup_sayisi", "sayacded", "kirilmases"
 * and "dwarf_stop".
 */
using UnityEngine;

public class kaya_yokolma : MonoBehaviour
{
    public bool final_bulok;


    public bool tools;
    public GameObject cubuk;
    public GameObject cubuk_2;



    public bool kilit;

    public GameObject kirilma_partikul;



    private bool seskilidi = true;

    /// <summary>
    /// Break countdown in seconds. A plain block starts it from the Inspector value, while the
    /// troll_objesi variants set it to 2.5 or 0.7. It only falls while kilit is set, so a starting
    /// value of 0 never breaks an idle block.
    /// </summary>
    public float saniye;
    private bool saniye_boolean;
    private bool saniye_boolean_2;

    public bool cesit_kopru;

    public GameObject kopru;


    public bool cesit_coklu_can;

   
    public GameObject obje1;
    public GameObject obje2;

    public GameObject cesit_coklu_can2;

    public float cesit_coklu_can3;
    public float cesit_coklu_can4;
    
    public int can = 2;








    public bool cesit_kaya_olusturan;

    public GameObject[] olusan;

    public bool ellemeObvovo_olusan;


    public float olusturan_hiz;

    public bool veri_alan;

    public bool veri_alan_kilit;

    public float veri_alan_sayi;



    public bool kendinveriyolla;

    public float kendinveriyolla_kordinat;

    public float other_transformy; 

    
    
    public bool portal_kube;

    public GameObject cuce_objesi;

    private bool portal_kubees;

    public GameObject gidilen_cube;

    public bool portal_bug;

    


    public GameObject patikul_portal_2;


    public GameObject patikul_portal;

    public float portal_sayaci;


    public bool piramit_kamera;



    public float piramit_kamera_kordinat_x = 1f;
    public float piramit_kamera_kordinat_y = 1f;
    public float piramit_kamera_kordinat_z = 1f;

   
    public float piramit_kamera_aci_x;
    public float piramit_kamera_aci_y;
    public float piramit_kamera_aci_z;


    




    public bool cesit_troll_kaya;
    public bool cesit_troll_kaya_2;
    public GameObject bar;
    public bool trolun;
    public Animator animator;

    public GameObject troll_objesi;



    public bool ejder_yantas;
    public bool ejder_tas_kilit;

    public int ejder_tas_sayisi;


    public float ejder_saniye_1;
    public float ejder_saniye_2;
    public float ejder_saniye_3;
    public float ejder_saniye_4;

    private bool cuce_deymesii;


    void Awake()
    {
        // The blocks of a loaded scene reset the counter in Awake and add one in Start. Unity runs
        // all Awake calls of a loaded scene before any Start, so the count ends equal to the
        // number of blocks. A block that a spawner shows later only adds itself.
        if (Time.timeSinceLevelLoad == 0) PlayerPrefs.SetInt("kup_sayisi", 0);

    }

    // Use this for initialization
    void Start()
    {
        PlayerPrefs.SetInt("kup_sayisi", PlayerPrefs.GetInt("kup_sayisi") + 1);
        if (cesit_troll_kaya_2 == true)
        {
           
            bar = GameObject.Find("bara");
            // troll_objesi must be assigned whenever cesit_troll_kaya_2 is set, because the
            // trigger checks and Update read this Animator's "Vurma" bool.
            animator = troll_objesi.GetComponent<Animator>();
            
        }
        bar = GameObject.Find("bara");
        // Multi-life blocks start with obje1 hidden and obje2 shown; Update swaps them back when
        // the one-life timer ends.
        if (cesit_coklu_can == true)
        {
            obje1.gameObject.SetActive(false);
            obje2.gameObject.SetActive(true);
        }
    }

    float yesilzaman = 0.6f;


    public int sannniy;




    // Update is called once per frame
    void Update()
    {

        // With tools on, cubuk hides at one life left and cubuk_2 at none.
        if (tools)
        {
            if (cesit_coklu_can)
            {
                if (can == 0)
                {
                    cubuk_2.gameObject.SetActive(false);
                }
                if(can == 1)
                {

                    cubuk.gameObject.SetActive(false);
                }

            }
        }

        sannniy = PlayerPrefs.GetInt("kup_sayisi");


        // Starts a 2.5 s break and stores 1 in "dwarf_stop". This needs cesit_troll_kaya_2 without
        // cesit_troll_kaya, "Cuce" touching, trolun set, "cucehareket" at 0 and "Vurma" on;
        // OnTriggerStay covers the case with both flags set.
        if (trolun == true && PlayerPrefs.GetInt("cucehareket") == 0 && cuce_deymesii == true && animator.GetBool("Vurma") == true && !kilit && !cesit_troll_kaya && cesit_troll_kaya_2 == true )
        {
            kilit = true;
            trolun = false;
            saniye = 2.5f;

          
            PlayerPrefs.SetFloat("dwarf_stop", 1f);
        }



        

        // After entry, portal_sayaci counts down; at zero cuce_objesi goes to gidilen_cube's x and
        // z, 6 units above its y, and this block starts breaking. portal_kubees is never cleared,
        // so the move repeats each frame until the block deactivates; portal_bug limits the
        // "dusme" decrement to once.
        if (portal_kubees == true)
        {
          
            portal_sayaci = portal_sayaci - 1*Time.deltaTime;
            if (portal_sayaci <= 0)
            {
                PlayerPrefs.SetInt("kamerabugu2", 1);

                cuce_objesi.transform.position = new Vector3(gidilen_cube.transform.position.x, (cuce_objesi.transform.position.y), cuce_objesi.transform.position.z);
                cuce_objesi.transform.position = new Vector3(cuce_objesi.transform.position.x, (gidilen_cube.transform.position.y + 6.0f), cuce_objesi.transform.position.z);

                cuce_objesi.transform.position = new Vector3(cuce_objesi.transform.position.x, (cuce_objesi.transform.position.y), gidilen_cube.transform.position.z);

                if(portal_bug == false)
                {
                    PlayerPrefs.SetInt("dusme", PlayerPrefs.GetInt("dusme") - 1);
                    portal_bug = true;
                }
                kilit = true;
                if (cesit_troll_kaya_2 == true)
                    trolun = true;
            }
        }

        if (veri_alan == true)
        {
            // With veri_alan_kilit, the fixed veri_alan_sayi replaces any target a spawner writes.
            if (veri_alan_kilit == true)
                other_transformy = veri_alan_sayi;

            // Lowers the parent by olusturan_hiz units per second, then snaps it to the target and
            // stops, so it never ends below the target. For example, y 10 with target 4 and speed
            // 2 arrives after 3 seconds.
            if (this.transform.parent.transform.position.y > other_transformy)
            {
                transform.parent.transform.position = new Vector3(transform.parent.transform.position.x, (transform.parent.transform.position.y - 1 * Time.deltaTime*olusturan_hiz), transform.parent.transform.position.z);
            }
            if (this.transform.parent.transform.position.y <= other_transformy)
            {
                transform.parent.transform.position = new Vector3(transform.parent.transform.position.x, other_transformy, transform.parent.transform.position.z);
                veri_alan = false;
            }
        
        }

        // Nothing here clears ellemeObvovo_olusan, so this repeats every frame. Each olusan entry
        // is activated and needs a child "kayaruhu" with this component. That block is told to
        // sink to kendinveriyolla_kordinat or, otherwise, to this block's grandparent's y, at this
        // block's speed.
        if (ellemeObvovo_olusan == true)
        {
            for (var i = 1; i <= olusan.Length; i++)
            {
                olusan[i - 1].SetActive(true);
                GameObject go = olusan[i - 1].transform.FindChild("kayaruhu").gameObject;
                kaya_yokolma script = (kaya_yokolma)go.GetComponent("kaya_yokolma");

                script.veri_alan = true;
                if(kendinveriyolla == true)
                {
                    script.other_transformy = kendinveriyolla_kordinat;
                    script.olusturan_hiz = olusturan_hiz;
                }
               if(kendinveriyolla == false)
                {
                    script.other_transformy = transform.parent.transform.parent.gameObject.transform.position.y;
                    script.olusturan_hiz = olusturan_hiz;
                }
                
            }
        }

        // With one life left, cesit_coklu_can3 counts down. At or below cesit_coklu_can4 it shows
        // cesit_coklu_can2, and at 0 it brings obje1 back and hides obje2. For example, 3 and 1
        // give the first step after 2 s and the swap after 3 s.
        if(cesit_coklu_can == true)
        {
            if (can == 1)
            {
                cesit_coklu_can3 = cesit_coklu_can3 - 1 * Time.deltaTime;

                if (cesit_coklu_can3 <= cesit_coklu_can4)
                {
                    
                    cesit_coklu_can2.SetActive(true);
                    if (cesit_coklu_can3 <= 0)
                    {
                        obje1.gameObject.SetActive(true);
                        obje2.gameObject.SetActive(false);

                    }
                }
            }
        }




        // While breaking, trolun ends each frame equal to cesit_troll_kaya_2.
        if (kilit == true)
        {
            trolun = false;
            if (cesit_troll_kaya_2 == true)
                trolun = true;
            saniye = saniye - 1 * Time.deltaTime;
        }

        // Asks once for the break sound through "kirilmases" once the countdown runs; seskilidi
        // blocks repeats.
        if (kilit && saniye < 0.3f && seskilidi == true)
        {
            PlayerPrefs.SetInt("kirilmases", 1);
            seskilidi = false;
        }
        // Blocks with both cesit_troll_kaya_2 and cesit_coklu_can show cesit_coklu_can2 during the
        // last half second.
        if (kilit && saniye < 0.5f && cesit_troll_kaya_2 == true && cesit_coklu_can == true )
        {
            cesit_coklu_can2.gameObject.SetActive(true);
        }
        // final_bulok blocks still count down and request the sound, but never break here.
        // Deactivating stops later Updates, yet the rest of this call still runs, so the obje2 and
        // "ejder_kutu_sayisi" steps below still happen.
        if (saniye < 0 && final_bulok == false)
        {
            kirilma_partikul.SetActive(true);
            PlayerPrefs.SetInt("sayacded", PlayerPrefs.GetInt("sayacded") + 1);
            gameObject.SetActive(false);


            if (cesit_coklu_can && obje2.gameObject.active == true)
            {
                obje2.gameObject.SetActive(false);
            }

            if (ejder_yantas == true)
            {
                PlayerPrefs.SetInt("ejder_kutu_sayisi", PlayerPrefs.GetInt("ejder_kutu_sayisi") + 1); ;
            }
        }



    }



    /// <summary>
    /// Keeps cuce_deymesii set while "Cuce" is inside, which Update's check needs. With both troll
    /// flags and "Vurma" on, an idle block starts a 2.5 s break.
    /// </summary>
    void OnTriggerStay(Collider deydia)
    {
        if (deydia.gameObject.name == "Cuce")
        {
            cuce_deymesii = true;
            if (cesit_troll_kaya_2 == true)
            {
                if (animator.GetBool("Vurma") == true && !kilit && cesit_troll_kaya == true && cesit_troll_kaya_2 == true)
                {
                    saniye = 2.5f;
                    kilit = true;
                }
            }
        }
    }



    /// <summary>
    /// A block without multiple lives starts breaking as "Cuce" leaves, using the Inspector saniye.
    /// For a multi-life block, can 2 becomes 1 on the first exit, which starts Update's one-life
    /// timer, and 0 on the second, which starts breaking. With both troll flags and "Vurma" on,
    /// saniye becomes 0.7 even if a countdown is already running.
    /// </summary>
    void OnTriggerExit(Collider deydi)
    {
        if(deydi.gameObject.name == "Cuce")
        {
            cuce_deymesii = false;


            if (cesit_coklu_can == true)
            {
                if (cesit_troll_kaya_2 == true)
                    trolun = true;
                can--;
                if (can == 0)
                {
                    kilit = true;
                    if (cesit_troll_kaya_2 == true)
                        trolun = true;
                }

            }

            if (cesit_coklu_can == false)
            {
                kilit = true;
                if (cesit_troll_kaya_2 == true)
                    trolun = true;
            }



            if (cesit_troll_kaya_2 == true)
            {
                if (animator.GetBool("Vurma") == true && cesit_troll_kaya == true && cesit_troll_kaya_2 == true)
                {
                    saniye = 0.7f;
                    kilit = true;
                } 
            } 
        }
    }


    void OnTriggerEnter(Collider deydi )
    {
        if (deydi.gameObject.name == "Cuce")  
        {   cuce_deymesii = true;
            // This runs on every entry of "Cuce", not only the first.
            if (ejder_tas_kilit)
                PlayerPrefs.SetInt("ejder_tas_sayisi", PlayerPrefs.GetInt("ejder_tas_sayisi") + 1);
            // Stores this block's camera values under the "piramit_" keys and raises
            // "piramit_kamera" and "kamerabugu2".
            if (piramit_kamera == true)
            {
                PlayerPrefs.SetInt("piramit_kamera", 1);
                PlayerPrefs.SetFloat("piramit_orani_x", piramit_kamera_kordinat_x);
                PlayerPrefs.SetFloat("piramit_orani_y", piramit_kamera_kordinat_y);
                PlayerPrefs.SetFloat("piramit_orani_z", piramit_kamera_kordinat_z);
                PlayerPrefs.SetFloat("piramit_aci_x", piramit_kamera_aci_x);
                PlayerPrefs.SetFloat("piramit_aci_y", piramit_kamera_aci_y);
                PlayerPrefs.SetFloat("piramit_aci_z", piramit_kamera_aci_z);
                PlayerPrefs.SetInt("kamerabugu2", 1);
            }

            if (cesit_troll_kaya_2 == true)
                trolun = true;





            // bar comes from GameObject.Find("bara") in Start, which finds only an active object
            // of that name.
            if (cesit_troll_kaya && cesit_troll_kaya_2==true )
                bar.SetActive(true);
            if (!cesit_troll_kaya && cesit_troll_kaya_2 == true)
            {
                bar.SetActive(false);
                PlayerPrefs.SetInt("bardurumu", 1);
            }
            
            if (cesit_kopru == true)
            {
                
                kopru.gameObject.SetActive(true);
                if (cesit_troll_kaya_2 == true)
                    trolun = true;
            }
            // Starts the spawner loop in Update.
            if(cesit_kaya_olusturan == true)
            {
              ellemeObvovo_olusan = true;
            }

            // portal_sayaci from the Inspector is the delay before Update moves cuce_objesi.
            if(portal_kube == true)
            {
                PlayerPrefs.SetFloat("dwarf_stop", 1f);
                patikul_portal.SetActive(true);
                patikul_portal_2.SetActive(true);
                portal_kubees = true;
                if (cesit_troll_kaya_2 == true)
                    trolun = true;
            }  
        }
    }
}
