/*
 * Shows the splash on the first three launches, each raising the saved "begining" count and
 * loading "Menu" after saniye seconds. From the fourth launch on, Awake loads "Menu" at once.
 */
using UnityEngine;




public class SplashLoader : MonoBehaviour {

	void Awake () {
        if(PlayerPrefs.GetInt("begining") >= 3)
        {
            Application.LoadLevel("Menu");
        }
        if (PlayerPrefs.GetInt("begining") < 3)
        {
            
            PlayerPrefs.SetInt("begining", PlayerPrefs.GetInt("begining") + 1);
        }
	
	}
	
    public float saniye;
    // Update is called once per frame
    void Update () {
        saniye = saniye - Time.deltaTime;

        if (saniye < 0)
        {
            
            Application.LoadLevel("Menu");
        }
    }
}
