/*
 * Moves this bar up and down at speed hiz, turning around each time it leaves the trigger named
 * cerceve, and writes 1 or 0 to the PlayerPrefs key bardurumu as it enters or leaves trollsessiz.
 * Start places troll_sessiz at a random height up to 8 above its start y, and Randomer places it
 * again each time cucehareket_cubuk goes from 0 to 1. The kilit_2 and kilit flags make that second
 * placement happen once per change of the key rather than every frame.
 */
using UnityEngine;

public class barcubugu : MonoBehaviour {



	
	private float cubukx;
	private float cubuky;
	private float cubukz;
	public bool degme = true;
	public int yukari = 3;
	public float hiz;
	public GameObject sinyal;
	public GameObject troll_sessiz;
	public float troll_random_sayisi;
	public GameObject tabaka;
	public float y;
	public bool kilit;
	public bool kilit_2;
	public float saniye;
	




	// Use this for initialization
	public virtual void Start () {

		
		cubukx = transform.position.x;
		cubuky = transform.position.y;
		cubukz = transform.position.z;
		
		
		y = troll_sessiz.transform.position.y;
		troll_random_sayisi = Random.Range(0f, 8f);
		troll_sessiz.transform.position = new Vector3(troll_sessiz.transform.position.x, troll_sessiz.transform.position.y + troll_random_sayisi, troll_sessiz.transform.position.z);

	}

	// Update is called once per frame
	public virtual void Update () {

		// Beyond 6 above or 10 below the starting y, the bar snaps back to the start height.
		if(transform.position.y>cubuky+6) transform.position = new Vector3(transform.position.x, cubuky, transform.position.z);

		if(transform.position.y<cubuky-10) transform.position = new Vector3(transform.position.x, cubuky, transform.position.z);

		
		if(PlayerPrefs.GetInt("cucehareket_cubuk") == 0)
			kilit_2 = true;
		
		if(PlayerPrefs.GetInt("cucehareket_cubuk") == 1 && kilit_2 == true)
		{
			kilit = true;
			Randomer();
			kilit_2 = false;
		}




		
		// Odd yukari moves up and even moves down, so from the default 3 the bar first rises, and
		// each cerceve exit adds one and flips the direction.
		if(yukari%2==1)
			transform.position = new Vector3(transform.position.x, transform.position.y + 1 * Time.deltaTime * hiz, transform.position.z);


		if(yukari%2==0)
			transform.position = new Vector3(transform.position.x, transform.position.y - 1 * Time.deltaTime * hiz, transform.position.z);




	}

	 public void OnTriggerEnter(Collider temasss)
	{
		if(temasss.gameObject.name == "trollsessiz")
		{
			degme = true;
			PlayerPrefs.SetInt("bardurumu", 1);
		}

		if(temasss.gameObject.name=="cerceve")
			PlayerPrefs.SetInt("bardurumu", 0);
		

	}

	public void OnTriggerStay(Collider temass)
	{
		if(temass.gameObject.name == "cibiksinir")
			transform.position = new Vector3(transform.position.x, tabaka.transform.position.y, transform.position.z);
		
		if(temass.gameObject.name == "trollsessiz")
		{
			if(PlayerPrefs.GetInt("cucehareket_cubuk") == 1)
				this.sinyal.SetActive(true);

			degme = true;
			PlayerPrefs.SetInt("bardurumu", 1);
		
		}



	}

	 public void OnTriggerExit(Collider temas)
	{
		if(temas.gameObject.name=="cerceve")
		{
			degme = false;
			yukari++;
			
		}
		
		if(temas.gameObject.name=="trollsessiz")
		{
			PlayerPrefs.SetInt("bardurumu", 0);
			degme = false;
		}
	}




	public virtual void Randomer()
	{
		if(kilit)
		{
			troll_random_sayisi = Random.Range(0f, 8f);
			// Offsets from the saved start y rather than the current height, so repeated
			// placements stay between 0 and 8 above it.
			troll_sessiz.transform.position = new Vector3(troll_sessiz.transform.position.x, y + troll_random_sayisi, troll_sessiz.transform.position.z);
			kilit = false;
		}
		
		

	}





}
