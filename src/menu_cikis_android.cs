using UnityEngine;

/// <summary>
/// Start and Update are empty; isim is only stored.
/// </summary>
public class menu_cikis_android : MonoBehaviour {
    public string isim;
    // Use this for initialization
    void Start () {
    
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
