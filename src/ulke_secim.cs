using UnityEngine;

/// <summary>
/// Provides language switching.
/// </summary>
public class ulke_secim : MonoBehaviour {

	public	int		CountryIndex;
	public	GameObject	arka_resim;
	public	GameObject	arkaplan_kapanma;

	// Use this for initialization
	public void Start () {}
	
	// Update is called once per frame
	public void Update () {
		// Only the button whose CountryIndex equals the saved language shows its highlight.
		if(PlayerPrefs.GetInt("dil")==CountryIndex)
			arka_resim.SetActive(true);
		else
			arka_resim.SetActive(false);
	}
	/// <summary>
	/// Button handler that saves the choice and closes the selection panel.
	/// </summary>
	public void Basma() {
		PlayerPrefs.SetInt("dil",CountryIndex);
		arkaplan_kapanma.SetActive(false);
	}
}
