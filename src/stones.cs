/*
 * Moves a stone once its Spirit object is deactivated: from then on it sinks, slides along one or
 * both horizontal axes, and disables itself after LifeTime seconds. Start must run first, since it
 * sets the axis flags that Update reads.
 */
using UnityEngine;
/// <summary>
/// This class moves the stone on the orbit and makes the stone roll.
/// </summary>
public class stones : MonoBehaviour {
	public	float 		Speed;
	public	float 		yorunge_hizi;
	public	GameObject 	Spirit;
	public	float 		ForceMin;
	public	float 		ForceMax;
	public	float 		kuvvet_elleme;
	public	float 		MinRange;
	public	float 		MaxRange;
	public	float 		elleme_obvovo;
	public	Vector3 	yorunge;
	public bool kaos=false;
	public bool ChaosPending=true;
	public bool x_kordi=false;
	public int x_sayisi=1;
	public bool z_kordi=false;
	public int z_sayisi=1;
	private bool xde=false;
	private bool zde=false;
	private bool xzde=false;
	public  float		LifeTime=1;
	// Use this for initialization
	public void Start () {
		var kilit=true;
		// Overrides any inspector value, so every stone lives 1.6 seconds after kaos latches; at
		// 60 frames per second that is about 96 frames.
		LifeTime=1.6f;
		kuvvet_elleme=Random.Range(ForceMin,ForceMax);
		elleme_obvovo=Random.Range(MinRange,MaxRange);
		// With neither x_kordi nor z_kordi set, no axis flag is raised and the stone only sinks.
		if(x_kordi==kilit&&z_kordi==false)
		{
			xde=true;
			yorunge=new Vector3((1*x_sayisi),0,0);
		}
		if(z_kordi==kilit&&x_kordi==false)
		{
			zde=true;
			yorunge=new Vector3(0,0,(1*z_sayisi));
		}
		if(z_kordi==kilit&&x_kordi==kilit)
		{
			xzde=true;
			yorunge=new Vector3((1*x_sayisi),0,(1*z_sayisi));
		}
	}
	// Update is called once per frame
	public void Update () {
		if(Spirit.gameObject.active==false)
		{
			var af=transform.position.y-1*Speed*Time.deltaTime;
			var sd=transform.position;
			sd.y=af;
			transform.position=sd;
			// kaos is never reset here, so the sideways slide and countdown go on even if Spirit
			// becomes active again.
			kaos=true;
		}
		if(kaos)
		{
			// The stone moves sideways along its orbit at yorunge_hizi units per second while it
			// sinks.
			if(ChaosPending)
			{
				if(xde==true)
				{
					var ds=transform.position.x+1*yorunge_hizi*Time.deltaTime;
					var cf=transform.position;
					cf.x=ds;
					transform.position=cf;
				}
				if(zde==true)
				{
					var fd=transform.position.z+1*yorunge_hizi*Time.deltaTime;
					var fg=transform.position;
					fg.z=fd;
					transform.position=fg;
				}
				if(xzde==true)
				{
					// Both axes advance by the same amount: yorunge_hizi 2 and deltaTime 0.5 add 1
					// to x and 1 to z.
					var cds=transform.position.x+1*yorunge_hizi*Time.deltaTime;
					var cff=transform.position;
					cff.x=cds;
					transform.position=cff;
					var fdd=transform.position.z+1*yorunge_hizi*Time.deltaTime;
					var fff=transform.position;
					fff.z=fdd;
					transform.position=fff;
				}
			}
			LifeTime-=Time.deltaTime;
			if(!(LifeTime>=0))
				gameObject.SetActive(false);
		}
	}
}
