/*
 * Moves the camera along x or z while the PlayerPrefs key hareket_yoni holds a direction code, for
 * a window of saniye seconds, and then resets the code to 0. Codes 1 and 2 move toward negative
 * and positive x at hizx; codes 3 and 4 move toward positive and negative z at hizz. No movement
 * happens while kamerabugu2 is nonzero.
 */
using UnityEngine;

public class camera_cuce_takip : MonoBehaviour {

	
	private bool ilkisleyen = true;
	public float hizx = 5;
	public float hizz = 5;
	public float saniye = 0.25f;
	private GameObject cucce;
	private float x;
	private float z;
	private float y;
	private float saniye_2;





	// Use this for initialization
	public virtual void Start () {
		
		// Clears any direction code left from earlier, so the camera starts still; saniye_2 keeps
		// the window length that is restored after each move.
		PlayerPrefs.SetInt("hareket_yoni", 0);
		saniye_2 = saniye;

		cucce = GameObject.Find("Cuce");


	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if(PlayerPrefs.GetInt("kamerabugu2") == 0)
		{

			
			if(PlayerPrefs.GetInt("hareket_yoni") == 1)
			{
				saniye -= 1 * Time.deltaTime;
				gameObject.transform.position = new Vector3(gameObject.transform.position.x-1* Time.deltaTime * hizx, gameObject.transform.position.y, gameObject.transform.position.z);
				
				
				// With the default 0.25 s and hizx 5, one move shifts the camera about 1.25 units
				// before the code is reset.
				if(saniye < 0)
				{
					saniye = saniye_2;
					PlayerPrefs.SetInt("hareket_yoni", 0);
				}
				
			}
			
			if(PlayerPrefs.GetInt("hareket_yoni") == 2)
			{
				saniye -= 1 * Time.deltaTime;
				gameObject.transform.position = new Vector3(gameObject.transform.position.x+1* Time.deltaTime * hizx, gameObject.transform.position.y, gameObject.transform.position.z);
				
				
				if(saniye < 0)
				{
					saniye = saniye_2;
					PlayerPrefs.SetInt("hareket_yoni", 0);
				}
				
				
				
				
			}
			
			if(PlayerPrefs.GetInt("hareket_yoni") == 3)
			{
				saniye -= 1 * Time.deltaTime;
				gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z+1* Time.deltaTime * hizz);
				
				
				if(saniye < 0)
				{
					saniye = saniye_2;
					PlayerPrefs.SetInt("hareket_yoni", 0);
				}
				
			}
			
			if(PlayerPrefs.GetInt("hareket_yoni") == 4)
			{
				saniye -= 1 * Time.deltaTime;
				gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z-1* Time.deltaTime * hizz);
				
				
				if(saniye < 0)
				{
					saniye = saniye_2;
					PlayerPrefs.SetInt("hareket_yoni", 0);
				}
				
				
			}


		}

		

	}
}
