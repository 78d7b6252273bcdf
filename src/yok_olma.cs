using UnityEngine;

/// <summary>
/// This class disables the stone cluster over time when it touches the cube.
/// </summary>
public class yok_olma : MonoBehaviour {

	public	GameObject	RockSpirit;
	public	float	Remaining=0.1f;

	// Use this for initialization
	public void Start () {}
	// Update is called once per frame
	public void Update () {
		// The countdown runs only while RockSpirit is inactive. With 0.1 left, the object vanishes
		// about 0.1 s later.
		if(RockSpirit.gameObject.active==false)
			Remaining	-=	1*Time.deltaTime;
		if(!(Remaining>0))
			gameObject.SetActive(false);
	}
	public void OnCollisionEnter(Collision deyd) {
		// Only an object named exactly "yok" counts. "sayacded" starts from 0 when unset.
		if(deyd.gameObject.name=="yok")
		{
			PlayerPrefs.SetInt("sayacded",PlayerPrefs.GetInt("sayacded")+1);
			gameObject.SetActive(false);
		}
	}
}
