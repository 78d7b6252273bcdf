using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;



public class Splash : MonoBehaviour {

	public GameObject hand;
	public float aralik;
	public Sprite resim;


	// Use this for initialization
	public virtual void  Start () {
		StartCoroutine(Film());
	}
	
	// Update is called once per frame
	public virtual void  Update () {
		
	}

	public virtual System.Collections.IEnumerator Film() {

		// Frames are scene objects named 10001 through 10155 in order; a missing name makes Find
		// return null and stops the animation.
		for (int i = 10001; i < 10156; i++)
		{
			hand = GameObject.Find(""+i+""); 
			gameObject.GetComponent<Image>().sprite = hand.gameObject.GetComponent<SpriteRenderer>().sprite; //biraz karışık ama işe yarıyo

			yield return new WaitForSeconds(aralik);


			// The quality scene loads only after the last frame has shown for one full interval.
			if (i == 10155)
			    UnityEngine.Application.LoadLevel("quality");


		}

	}

}
