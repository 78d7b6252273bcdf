/*
 * Drives a settings screen and stores the choices in PlayerPrefs: "Genel_ses_acma",
 * "obje_ses_acma", "Button_kontol" and "grafik". The ses, buttonn and grafik flags choose what an
 * instance handles in Start and Update, so only the matching objects must be assigned. Start shows
 * the saved sound and control state, Update shows the saved graphics level, and the public methods
 * are button handlers that change both the UI and the stored value.
 */
using UnityEngine;

public class settings : MonoBehaviour
{
    public GameObject button_1;
    public GameObject button_2;
    public GameObject button_3;
    public GameObject button_4;


    public GameObject panel;
    public GameObject facebok_button;
    public bool ses;
    public GameObject genel_ses_iptal_image;
    public GameObject obje_ses_iptal_image;

    public bool buttonn;
    public GameObject button_konturol_iptal;
    public GameObject parmak_konturol_iptal;


    public GameObject yazi_ekani;

    public int n_grafik_derecesi;
    public int n_grafik_bilinen;
    public bool grafik;

    



    void Start()
    {
        
        
        // For each sound key, 1 shows the matching image and 0 hides it; the handlers below use
        // the same mapping.
        if (ses == true)
        {
            if (PlayerPrefs.GetInt("Genel_ses_acma") == 0)
            {

                genel_ses_iptal_image.gameObject.SetActive(false);

            }

            if (PlayerPrefs.GetInt("obje_ses_acma") == 0)
            {

                obje_ses_iptal_image.gameObject.SetActive(false);

            }

            if (PlayerPrefs.GetInt("Genel_ses_acma") == 1)
            {

                genel_ses_iptal_image.gameObject.SetActive(true);

            }

            if (PlayerPrefs.GetInt("obje_ses_acma") == 1)
            {

                obje_ses_iptal_image.gameObject.SetActive(true);

            }
        }




        if (buttonn == true)
        {
            // 0 shows parmak_konturol_iptal and 1 shows button_konturol_iptal, the same pairs that
            // Button_kontol and Parmak_kontol set.
            if (PlayerPrefs.GetInt("Button_kontol") == 0)
            {
                
                    parmak_konturol_iptal.gameObject.SetActive(true);
                    button_konturol_iptal.gameObject.SetActive(false);
                
            }

            if (PlayerPrefs.GetInt("Button_kontol") == 1)
            {
              
                
                    parmak_konturol_iptal.gameObject.SetActive(false);
                    button_konturol_iptal.gameObject.SetActive(true);
               
            }
        }

        
    }
    void Update()
    {
        if(grafik == true)
        {
            // Level 0 shows button_3, 1 shows button_2 and 2 shows button_1, with the other two
            // hidden.
            if (PlayerPrefs.GetInt("grafik") == 0)
            {
                button_3.gameObject.SetActive(true);
                button_2.gameObject.SetActive(false);
                button_1.gameObject.SetActive(false);
            }


            if (PlayerPrefs.GetInt("grafik") == 1)
            {
                button_2.gameObject.SetActive(true);
                button_3.gameObject.SetActive(false);
                button_1.gameObject.SetActive(false);
            }

            if (PlayerPrefs.GetInt("grafik") == 2)
            {
                button_1.gameObject.SetActive(true);
                button_3.gameObject.SetActive(false);
                button_2.gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// The engine quality comes from n_grafik_derecesi, but "grafik" stores n_grafik_bilinen, so
    /// each button must pair the two. On an instance with grafik set, the next Update redoes these
    /// button states from the stored level.
    /// </summary>
    public virtual void Grafikk () 
    {
        QualitySettings.SetQualityLevel(n_grafik_derecesi);
        PlayerPrefs.SetInt("grafik", n_grafik_bilinen);
        button_1.gameObject.SetActive(true);
        button_3.gameObject.SetActive(false);
        button_2.gameObject.SetActive(false);
    }

public virtual void Creadet_open()
{
    yazi_ekani.gameObject.SetActive(true);
}

public virtual void Creadet_CLOSE()
{
    yazi_ekani.gameObject.SetActive(false);
}
    
    
    
    /// <summary>
    /// Tiklama_geri shows the three buttons again and closes panel, but does not reactivate this
    /// object.
    /// </summary>
    public virtual void Tiklama()
    {
        button_1.gameObject.SetActive(false);
        button_2.gameObject.SetActive(false);
        button_3.gameObject.SetActive(false);
        gameObject.SetActive(false);
        panel.gameObject.SetActive(true);

    }



   public virtual void Face_button()
    {
        Application.OpenURL("https://www.facebook.com/sample.studio/");
    }
    
    
    public virtual void Tiklama_geri()
    {
        button_4.gameObject.SetActive(false);

        Debug.Log("tmmas");
        facebok_button.gameObject.SetActive(false);
        button_1.gameObject.SetActive(true);
        button_2.gameObject.SetActive(true);
        button_3.gameObject.SetActive(true);
        panel.gameObject.SetActive(false);

        

        

    }


    /// <summary>
    /// Only the image and the stored value change here; no volume is set in this class.
    /// </summary>
    public virtual void Genel_ses_1()
    {
        genel_ses_iptal_image.gameObject.SetActive(false);
        PlayerPrefs.SetInt("Genel_ses_acma", 0);
    }

    public virtual void Genel_ses()
    {
        Debug.Log("genelses ");
        genel_ses_iptal_image.gameObject.SetActive(true);
        PlayerPrefs.SetInt("Genel_ses_acma", 1);

    }
    public virtual void Obje_sesi_1()
    {
        obje_ses_iptal_image.gameObject.SetActive(false);
        PlayerPrefs.SetInt("obje_ses_acma", 0);
    }


    public virtual void Obje_sesi()
    {
        obje_ses_iptal_image.gameObject.SetActive(true);

        PlayerPrefs.SetInt("obje_ses_acma", 1);
    }

    public virtual void Button_kontol()
    {
        PlayerPrefs.SetInt("Button_kontol", 0);
        parmak_konturol_iptal.gameObject.SetActive(true);
        button_konturol_iptal.gameObject.SetActive(false);
    }

    /// <summary>
    /// Storing 1 makes kontoller hide its four buttons the next time a scene containing it starts.
    /// </summary>
    public virtual void Parmak_kontol()
    {
        PlayerPrefs.SetInt("Button_kontol", 1);
        parmak_konturol_iptal.gameObject.SetActive(false);
        button_konturol_iptal.gameObject.SetActive(true);
    }


   
}
