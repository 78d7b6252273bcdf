/*
 * Keeps this object one unit beside cuce in the horizontal plane, on a side chosen from cuce's
 * yaw, while keeping its own height. Yaw 0 puts it at x+1, 90 to 91 at z−1, 180 to 181 at x−1, and
 * 270 to 271 at z+1. Any other yaw leaves the object where it was.
 */
using UnityEngine;

public class satnaving : MonoBehaviour {

    public GameObject cuce;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Only an exact 0 matches here. eulerAngles.y runs from 0 to 360, so a yaw such as 359.8
        // fits no case.
        if (cuce.gameObject.transform.eulerAngles.y == 0)
        {
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x + 1),gameObject.transform.position.y, (cuce.gameObject.transform.position.z));
            gameObject.transform.position = new Vector3((gameObject.transform.position.x), gameObject.transform.position.y, (cuce.gameObject.transform.position.z));
        }
        // The == test is inside the range test, so a yaw of 90.4 also counts.
        if (cuce.gameObject.transform.eulerAngles.y == 90 || (cuce.gameObject.transform.eulerAngles.y >= 90) && ((cuce.gameObject.transform.eulerAngles.y <= 91)))
        {
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x), gameObject.transform.position.y, (cuce.gameObject.transform.position.z-1));
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x), gameObject.transform.position.y, (gameObject.transform.position.z));
        }
        if (cuce.gameObject.transform.eulerAngles.y == 180 || (cuce.gameObject.transform.eulerAngles.y >= 180) && ((cuce.gameObject.transform.eulerAngles.y <= 181)))
        {
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x-1), gameObject.transform.position.y, (cuce.gameObject.transform.position.z));
            gameObject.transform.position = new Vector3((gameObject.transform.position.x), gameObject.transform.position.y, (cuce.gameObject.transform.position.z));
        }
        if (cuce.gameObject.transform.eulerAngles.y == 270 || (cuce.gameObject.transform.eulerAngles.y >= 270) && ((cuce.gameObject.transform.eulerAngles.y <= 271)))
        {
            // The first write copies cuce's x and z, and the second adds 1 to that z, which gives
            // cuce's z plus 1.
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x), gameObject.transform.position.y, (cuce.gameObject.transform.position.z));
            gameObject.transform.position = new Vector3((cuce.gameObject.transform.position.x), gameObject.transform.position.y, (gameObject.transform.position.z+1));
        }
       
    }
}
