/*
 * Hides the four assigned buttons at scene start when the saved "Button_kontol" is 1, the value
 * settings.Parmak_kontol stores; other values leave them as placed.
 */
using UnityEngine;

public class kontoller : MonoBehaviour {

    public GameObject button_1;
    public GameObject button_2;
    public GameObject button_3;
    public GameObject button_4;

	void Start () {


        if (PlayerPrefs.GetInt("Button_kontol") == 1)
	    {
             button_1.gameObject.SetActive(false);
             button_2.gameObject.SetActive(false);
             button_3.gameObject.SetActive(false);
             button_4.gameObject.SetActive(false);
	    }      
	}
	
	// Update is called once per frame
	void Update () {

        
	}
}
