using UnityEngine;

public class parali : MonoBehaviour {

    public string Link;
	void Start ()
    {
	
	}
	
	// Update is called once per frame
    	void Update () {
	
	}
	
	
   /// <summary>
   /// Opens Link with the platform's URL handler; Link comes from the inspector.
   /// </summary>
   public virtual void Parali_buton()
  {
       
        Application.OpenURL(Link);
    }
}
