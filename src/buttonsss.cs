using UnityEngine;

public class buttonsss : MonoBehaviour {



	// Use this for initialization
	public virtual void Start () {



	}
	// Update is called once per frame
	public virtual void Update () {

	}

	public virtual void Exitbutton()
	{
		UnityEngine.Application.Quit();
	}






	public virtual void Playbutton()
	{
		// Loads the top menu scene.
		UnityEngine.Application.LoadLevel("UstMenu");
		
	}



}
