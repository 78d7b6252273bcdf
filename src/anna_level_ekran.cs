/*
 * Shows one of three level-group pages chosen by n. Update toggles sol_button, sag_button, troll,
 * ejder and play_button for that page, and on pages 2 and 3 enables play only once the saved
 * son_level passes that page's threshold. PLAY_BUTTON sets a flag that Update reads on the next
 * frame to load a scene picked by n and free_oyun.
 */
using UnityEngine;
using UnityEngine.UI;

public class anna_level_ekran : MonoBehaviour {

	public int n = 1;
	public bool free_oyun;
	public int orta_Seviye;
	public int zor_Seviye;
	public GameObject sag_button;
	public GameObject sol_button;
	public GameObject troll;
	public GameObject ejder;
	public GameObject play_button;
	private bool play_secma;







	// Use this for initialization
	public virtual void Start () {

		// With free_oyun both thresholds are 50; otherwise page 2 needs son_level above 20 and
		// page 3 above 30.
		if(free_oyun)
		{
			orta_Seviye = 50;
			zor_Seviye = 50;
		}

		if(!free_oyun)
		{
			orta_Seviye = 20;
			zor_Seviye = 30;
		}


		n = 1;

	}
	
	// Update is called once per frame
	public virtual void Update () {

		bool x = true;

		if(play_secma)
		{
			if(n==1 && !free_oyun)
				Application.LoadLevel("LevelSelect_0_20");

			if(n==2 && !free_oyun)
				Application.LoadLevel("LevelSelect_20_30");
			
			if(n==3 && !free_oyun)
				Application.LoadLevel("LevelSelect_30_40");

			if(n==1 && free_oyun == x)
				Application.LoadLevel("Update_1-2-3-4");

			if(n==2 && free_oyun == x)
				Application.LoadLevel("Update_1-2-3-4");
			
			if(n==3 && free_oyun == x)
				Application.LoadLevel("Update_1-2-3-4");


		}

		if(n==1)
		{
			sol_button.gameObject.SetActive(false);
			troll.gameObject.SetActive(false);
			play_button.gameObject.SetActive(true);
		}

		if(n==2)
		{
			troll.gameObject.SetActive(true);
			sol_button.gameObject.SetActive(true);
			sag_button.gameObject.SetActive(true);
			ejder.gameObject.SetActive(false);

			// A son_level exactly equal to orta_Seviye passes neither test, so the play button
			// stays as it was.
			if(PlayerPrefs.GetInt("son_level") > orta_Seviye)
				play_button.gameObject.SetActive(true);

			if(PlayerPrefs.GetInt("son_level") < orta_Seviye)
				play_button.gameObject.SetActive(false);
		}

		if(n==3)
		{
			sag_button.gameObject.SetActive(false);
			ejder.gameObject.SetActive(true);

			if(PlayerPrefs.GetInt("son_level") < zor_Seviye)
				play_button.gameObject.SetActive(false);
			
			if(PlayerPrefs.GetInt("son_level") > zor_Seviye)
				play_button.gameObject.SetActive(true);
		}
	}



	public virtual void Sag()
	{
		n++;
	}

	public virtual void Sol()
	{
		n--;
	}

	public virtual void PLAY_BUTTON()
	{
		play_secma = true;
	}



}
