using UnityEngine;

/// <summary>
/// This class disables the troll flaming part over time.
/// </summary>
public class troll_touttle : MonoBehaviour {

	public	float	saniye;

	// Use this for initialization
	public void Start () {}
	// Update is called once per frame
	public void Update () {
		saniye	-=	Time.deltaTime;
		// The object stays active at exactly zero. It goes off on the first frame below zero.
		if(!(saniye>=0))
			gameObject.SetActive(false);
	}
}
