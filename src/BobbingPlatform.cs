/*
 * Moves the object up and down between its start height and that height plus mesafe at hiz units
 * per second. It hides the object at start once the saved "son_level" reaches the integer in isim;
 * isim must parse as an integer or Start throws.
 */
using UnityEngine;

public class BobbingPlatform : MonoBehaviour {
    public string isim;
    public float hiz;
    public float mesafe;
    float kordi;
    float kordi_1;
    public bool kilitli = true;
	// Use this for initialization
	void Start () {
        if (PlayerPrefs.GetInt("son_level") >= System.Int32.Parse(isim))
        {
            gameObject.SetActive(false);
        }
	    kordi = gameObject.transform.position.y + mesafe;
        kordi_1 = gameObject.transform.position.y;
        // Until this random delay of 0.1 to 1 second runs out, the bounds are not checked, so the
        // object keeps moving in its starting kilitli direction.
        randomm = Random.Range(0.1f, 1f);
	}
    public float randomm;
	// Update is called once per frame
	void Update () {
        randomm -= 1 * Time.deltaTime;
        if (randomm <= 0)
        {
            // Direction flips only at the bounds. For example, a start y of 2 with mesafe 3 rises
            // to 5, then falls back to 2, and repeats.
            if (kordi_1 >= gameObject.transform.position.y)
                kilitli = true;
            if (kordi <= gameObject.transform.position.y)
                kilitli = false;
        }
        if (kilitli == true)
        {
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, (gameObject.transform.position.y + 1 * Time.deltaTime * hiz), gameObject.transform.position.z);
        }
        if (kilitli == false)
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, (gameObject.transform.position.y - 1 * Time.deltaTime * hiz), gameObject.transform.position.z);
	}
}
