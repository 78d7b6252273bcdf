using UnityEngine;

[System.Serializable]
public class sinyal : MonoBehaviour {
	public float saniye;
	private float saniye_2;

	// Use this for initialization
	public virtual void Start ()
	{
	// Remember the starting seconds so each reactivation counts down the full time again.
	this.saniye_2 = saniye;
	}

	// Update is called once per frame
	public virtual void Update ()
	{
		this.saniye -= (1) * Time.deltaTime;

		// Exactly zero still counts as running; hides only once below zero.
		if (!(this.saniye >= 0))
		{
			this.gameObject.SetActive(false);
			this.saniye = this.saniye_2;
		}
	}

	public virtual void Main ()
	{
	}
}
