/*
 * Sets the quality level from the saved grafik choice, then makes this object follow CUCE by
 * scaling the hero's movement since Start by hiz, axis by axis. With KameraDegilseTikKoy set,
 * Start snaps the object to bosobje_kamera and saves its Euler angles, and Update follows every
 * frame. Otherwise, while kamerabugu2 is 1, Update steps toward bosobje_kamera at isinlanma_hiz;
 * once the flag is 0 it follows and shows or hides bakilan_obce based on piramit_kamera and
 * piramit_orani_y. camera_cuce_takip stays still while kamerabugu2 is nonzero.
 */
using UnityEngine;

public class camera_takip : MonoBehaviour {

	public GameObject CUCE;
	public GameObject bosobje_kamera;
	public float hiz;
	public float isinlanma_hiz;
	public float x, y, z;
	public float xx, yy, zz;
	public float xxx, yyy, zzz;
	public float denemex = 1, denemey = 1, denemez = 1;
	public float deneme_aci_x, deneme_aci_y, deneme_aci_z;
	public bool KameraDegilseTikKoy;
	public GameObject bakilan_obce;
	public bool bakilan_obce_boolean;






	// Use this for initialization
	public virtual void Start () {

		bool xqwe = true;

		
		// grafik values 0, 1 and 2 map to quality levels 3, 1 and 0; any other value keeps the
		// current level.
		if(PlayerPrefs.GetInt("grafik") == 0)
		{
			QualitySettings.SetQualityLevel(3);
		}
		
		if(PlayerPrefs.GetInt("grafik") == 1)
		{
			QualitySettings.SetQualityLevel(1);
		}
		
		if(PlayerPrefs.GetInt("grafik") == 2)
		{
			QualitySettings.SetQualityLevel(0);
		}

		// kamerabugu2 is set to 1 here and cleared to 0 later in Start, so it is 0 when Start
		// ends, and the step-toward phase in Update runs only if another script sets it back to 1.
		PlayerPrefs.SetInt("piramit_kamera", 0);
		PlayerPrefs.SetInt("kamerabugu2", 1);
		


		
		
		if(KameraDegilseTikKoy == xqwe)
		{
			gameObject.transform.position = bosobje_kamera.gameObject.transform.position;

			PlayerPrefs.SetFloat("piramit_aci_x_1", gameObject.transform.eulerAngles.x);
			PlayerPrefs.SetFloat("piramit_aci_y_1", gameObject.transform.eulerAngles.y);
			PlayerPrefs.SetFloat("piramit_aci_z_1", gameObject.transform.eulerAngles.z);
		
		}

		PlayerPrefs.SetInt("kamerabugu2", 0);

		


		
		x = CUCE.gameObject.transform.position.x - transform.position.x;
		y = CUCE.gameObject.transform.position.y - transform.position.y;
		z = CUCE.gameObject.transform.position.z - transform.position.z;
		
		// These snapshots are taken after any snap to bosobje_kamera, so the follow formula begins
		// with zero displacement and keeps the camera where it is.
		xx = (CUCE.gameObject.transform.position.x);
		yy = (CUCE.gameObject.transform.position.y);
		zz = (CUCE.gameObject.transform.position.z);
		
		
		
		xxx = gameObject.transform.position.x;
		yyy = gameObject.transform.position.y;
		zzz = gameObject.transform.position.z;
		
		
		
		

		
		
		
		

		

		
		
		
		
		
		
		
		
		
	
	}
	
	// Update is called once per frame
	public virtual void Update () {

		bool deneme = true;


		if(KameraDegilseTikKoy == false)
		{






			
			if(PlayerPrefs.GetInt("kamerabugu2") == 1)
			{
				
				// Each axis moves a fixed step of isinlanma_hiz times deltaTime toward the target,
				// whatever the remaining distance; at 10 and 60 fps that is about 0.17 per frame.
				if(bosobje_kamera.transform.position.x > transform.position.x)
					transform.position = new Vector3(transform.position.x+isinlanma_hiz*Time.deltaTime,transform.position.y,transform.position.z);
				
				if(bosobje_kamera.transform.position.x < transform.position.x)
					transform.position = new Vector3(transform.position.x-isinlanma_hiz*Time.deltaTime,transform.position.y,transform.position.z);
				
				
				if(bosobje_kamera.transform.position.y > transform.position.y)
					transform.position = new Vector3(transform.position.x,transform.position.y+isinlanma_hiz*Time.deltaTime,transform.position.z);
				
				if(bosobje_kamera.transform.position.y < transform.position.y)
					transform.position = new Vector3(transform.position.x,transform.position.y-isinlanma_hiz*Time.deltaTime,transform.position.z);
				
				
				
				if(bosobje_kamera.transform.position.z > transform.position.z)
					transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z+isinlanma_hiz*Time.deltaTime);
				
				if(bosobje_kamera.transform.position.z < transform.position.z)
					transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z-isinlanma_hiz*Time.deltaTime);
				
				
				
				
				// Coming within 0.1 clears kamerabugu2, which lets the follow block below run in
				// this same frame.
				if(Vector3.Distance(transform.position, bosobje_kamera.transform.position)<=0.1f)
					PlayerPrefs.SetInt("kamerabugu2", 0);
				
				
				
				


				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
				
			}
			
			
			if(PlayerPrefs.GetInt("kamerabugu2") == 0)
			{


				if(PlayerPrefs.GetInt("piramit_kamera") == 1)
				{
					
					// The saved ratio is compared by exact float equality with 2 and 1; other
					// values leave bakilan_obce unchanged, and neither toggle runs unless
					// bakilan_obce_boolean is set.
					if(PlayerPrefs.GetFloat("piramit_orani_y") == 2 && bakilan_obce_boolean == deneme)
						bakilan_obce.gameObject.SetActive(true);
					
					if(PlayerPrefs.GetFloat("piramit_orani_y") == 1 && bakilan_obce_boolean == deneme)
						bakilan_obce.gameObject.SetActive(false);
					
				}
				
				
				
				// Outside the pyramid view, a ratio of 1 also hides bakilan_obce.
				if(PlayerPrefs.GetInt("piramit_kamera") == 0 && PlayerPrefs.GetFloat("piramit_orani_y") == 1 && bakilan_obce_boolean == deneme)
				{

					bakilan_obce.gameObject.SetActive(false);

				}
				
				
				
				
				// Each axis is (start + (hero now - hero start) * hiz) * scale. For example, with
				// xxx 0, xx 2, hero at 3, hiz 0.5 and scale 1, x comes out as 0.5.
				transform.position = new Vector3((xxx+(CUCE.gameObject.transform.position.x-xx)*hiz)*denemex, transform.position.y, transform.position.z);
				// The y and z writes read back the x just written, so three separate assignments
				// give the same position as one combined write.
				transform.position = new Vector3(transform.position.x, (yyy+(CUCE.gameObject.transform.position.y-yy)*hiz)*denemey, transform.position.z);
				transform.position = new Vector3(transform.position.x, transform.position.y, (zzz+(CUCE.gameObject.transform.position.z-zz)*hiz)*denemez);
			
			}
		
		}


		if(KameraDegilseTikKoy == deneme)
		{
			
			
			// Same follow as above, but run every frame without the kamerabugu2 phase or the
			// bakilan_obce handling.
			transform.position = new Vector3((xxx+(CUCE.gameObject.transform.position.x-xx)*hiz)*denemex, transform.position.y, transform.position.z);
			transform.position = new Vector3(transform.position.x, (yyy+(CUCE.gameObject.transform.position.y-yy)*hiz)*denemey, transform.position.z);
			transform.position = new Vector3(transform.position.x, transform.position.y, (zzz+(CUCE.gameObject.transform.position.z-zz)*hiz)*denemez);			// her kamera için tekrar tekrar yazıyoruz.
			
		}








		
		
		
		
		
		

	}
}
