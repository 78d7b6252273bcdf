/*
 * Plays the attached AudioSource when kaya_yokolma sets "kirilmases" to 1, then resets it so each
 * request plays once; Start clears any leftover flag.
 */
using UnityEngine;

public class seskirilma : MonoBehaviour {

	void Start () {
        PlayerPrefs.SetInt("kirilmases", 0);
        AudioSource kirilmases = GetComponent<AudioSource>();

    }
	
	// Update is called once per frame
	void Update () {
        if (PlayerPrefs.GetInt("kirilmases") == 1)
        {
            GetComponent<AudioSource>().Play();
            PlayerPrefs.SetInt("kirilmases", 0);
        }
    }
}
