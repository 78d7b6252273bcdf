/*
 * A level button that hides itself in Start when the saved son_level is too low; after Basma it
 * swaps asd for asd_1, counts sayi down in seconds, and then loads the scene named isim.
 */
using UnityEngine;

public class butonbasma : MonoBehaviour {

	public string isim;
	public bool isim_esittir_yazi;
	public bool kilit = false;
	public GameObject asd;
	public GameObject asd_1;
	public float sayi;





	// Use this for initialization
	public virtual void Start () {
		
		bool x = true;


		if(PlayerPrefs.GetInt("son_level") == 0)
			PlayerPrefs.SetInt("son_level", 1);



		// When isim_esittir_yazi is false, isim is read as a level number; with son_level 4, a
		// button named 5 is hidden.
		if(isim_esittir_yazi == false && PlayerPrefs.GetInt("son_level") < int.Parse(isim))
			this.gameObject.SetActive(false);

		if(isim_esittir_yazi == x && PlayerPrefs.GetInt("son_level") < 10)
			this.gameObject.SetActive(false);
	
	}
	
	// Update is called once per frame
	public virtual void Update () {


		if(kilit)
		{
			asd.gameObject.SetActive(false);
			asd_1.gameObject.SetActive(true);


			sayi -= 1 * Time.deltaTime;
					
			
			if(sayi <= 0)
				Application.LoadLevel(isim);


			
		}

	}



	public virtual void  Basma()
	{
		kilit = true;
	}

}
