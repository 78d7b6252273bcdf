using UnityEngine;

public class restart : MonoBehaviour {
    public string  bolum_adi;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
    /// <summary>
    /// Loads the scene named bolum_adi, which must be in the build.
    /// </summary>
    public virtual void restarter (){
    Application.LoadLevel(bolum_adi);
        }   
}
