using UnityEngine;

public class button_sesii : MonoBehaviour {



	// Use this for initialization
	public virtual void Start () {

		AudioSource button_sesi = GetComponent<AudioSource>();

	
	}	
	// Update is called once per frame
	public virtual void Update () {
	
	}


	public virtual void Button_sesi()
	{	
		// Needs an AudioSource on the same object.
		GetComponent<AudioSource>().Play();
	}

}
