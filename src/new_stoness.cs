/*
 * Once ruh is inactive, raises this object by 6 units a single time and enables ust_tas's
 * Animator. kilit limits the lift to once, while the lookup and enable repeat each frame that ruh
 * stays inactive.
 */
using UnityEngine;

public class new_stoness : MonoBehaviour {

    public GameObject ruh;
    public GameObject ust_tas;
    public Animator animator;

    public bool kilit;
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
        if(ruh.gameObject.active == false)
        {
            if(kilit == false)
            {
            gameObject.transform.position = new Vector3(gameObject.transform.position.x, (gameObject.transform.position.y + 6), gameObject.transform.position.z);
            kilit = true;
            }
            animator = ust_tas.GetComponent<Animator>();
            animator.enabled = true;
        }

	}
}
