using UnityEngine;

/// <summary>
/// This class sets the troll sound at intervals.
/// </summary>
public class troll_idle_sesi : MonoBehaviour {

	public AudioSource other;
	public AudioSource IdleSound2;
	public AudioSource IdleSound3;

	public	int	stage=1;
	private	bool kemik=true;

	// Use this for initialization
	public void Start () {}
	// Update is called once per frame
	public void Update() {
		var sd=true;
		// Cycles the clips 1→2→3→1. kemik lets Play fire once per stage, and the stage moves on
		// when that clip has stopped.
		if(stage==1)
		{
			if(kemik==sd) {
				other.GetComponent<AudioSource> ().Play ();
				kemik = false;
			}
			if(other.isPlaying==false)
			{
				kemik=true;
				stage=2;
			}
		}
		if(stage==2)
		{
			if(kemik==sd) {
				IdleSound2.GetComponent<AudioSource> ().Play ();
				kemik = false;
			}
			if(IdleSound2.isPlaying==false)
			{
				kemik=true;
				stage=3;
			}
		}
		if(stage==3)
		{
			if(kemik==sd){
				IdleSound3.GetComponent<AudioSource> ().Play ();
				kemik = false;
			}
			if(IdleSound3.isPlaying==false)
			{
				kemik=true;
				stage=1;
			}
		}
	}
}
