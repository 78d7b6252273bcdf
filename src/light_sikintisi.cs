/*
 * Switches the attached Light from the saved "grafik" level, once in Start and again each frame,
 * so a change stored by settings.Grafikk takes effect without reloading. A light with D_LGHT is on
 * only at level 2, while one without it is on at levels 0 and 1 and off at 2. Any other stored
 * value leaves the light as it was.
 */
using UnityEngine;

public class light_sikintisi : MonoBehaviour
{

    public bool D_LGHT;
    public Light lightt;
    // Use this for initialization
    void Start()
    {
        // The Light must be on this object; any Inspector value of lightt is overwritten here.
        lightt = gameObject.GetComponent<Light>();


        if (D_LGHT == true && PlayerPrefs.GetInt("grafik") == 2)
        {
            lightt.enabled = true;
        }
        if (D_LGHT == true)
        {
            if (PlayerPrefs.GetInt("grafik") == 1 || PlayerPrefs.GetInt("grafik") == 0)
            {
                lightt.enabled = false;
            }
        }

       

        if (D_LGHT == false)
        {
            if (PlayerPrefs.GetInt("grafik") == 2)
            {
                lightt.enabled = false;
            }
        }
        if(D_LGHT == false)
        {
            if (PlayerPrefs.GetInt("grafik") == 1 || PlayerPrefs.GetInt("grafik") == 0)
            {
                if (!lightt.enabled)
                {
                    lightt.enabled = true;
                }
            }
        }

    }
    


    // Update is called once per frame
    void Update()
    {
      

       

           

            if (D_LGHT == true && PlayerPrefs.GetInt("grafik") == 2)
            {
                lightt.enabled = true;
            }
            if (D_LGHT == true)
            {
                if (PlayerPrefs.GetInt("grafik") == 1 || PlayerPrefs.GetInt("grafik") == 0)
                {
                    lightt.enabled = false;
                }
            }



            if (D_LGHT == false)
            {
                if (PlayerPrefs.GetInt("grafik") == 2)
                {
                    lightt.enabled = false;
                }
            }
            if (D_LGHT == false)
            {
                if (PlayerPrefs.GetInt("grafik") == 1 || PlayerPrefs.GetInt("grafik") == 0)
                {
                   
                        lightt.enabled = true;
                    
                }
            }

    }
}
