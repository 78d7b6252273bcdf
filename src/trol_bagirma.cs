using UnityEngine;

/// <summary>
/// This class opens the troll screaming sound.
/// </summary>
public class trol_bagirma : MonoBehaviour {

	public	float	saniye;
	private	bool	kilit=true;

	// Use this for initialization
	public void Start () {}
	// Update is called once per frame
	public void Update () {
		var	aca=true;
		saniye	-=	1*Time.deltaTime;
		// Plays the scream once, saniye seconds after start. kilit keeps it from restarting on
		// every frame.
		if(!(saniye>=0))
		{
			if(kilit==aca)
			{
				other.GetComponent<AudioSource>().Play();
				kilit=false;
			}
		}
	}
	public AudioSource other;
}
