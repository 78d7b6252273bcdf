using UnityEngine;

/// <summary>
/// This class ensures that the troll works when it sleeps and wakes up.
/// </summary>
public class troll : MonoBehaviour {

	public	Animator			animator;
	public	cuce_sag_button		dwarf;
	public	GameObject			zzz_partikul;
	public	GameObject			duman_cikma;
	public	GameObject			gelen_trolsesi;
	public	GameObject			bagirma_sesi;
	// Use this for initialization
	public void Start () {
		animator=GetComponent<Animator>();
		// Each load starts with the troll asleep, because "bardurumu" 1 holds back the attack.
		PlayerPrefs.SetInt("bardurumu",1);
		PlayerPrefs.SetInt("cucehareket",0);
	}
	// Update is called once per frame
	public void Update () {
		if(PlayerPrefs.GetInt("cucehareket")==1)
		{
			// This branch clears neither key, so while both hold it runs every frame; Dedennnn
			// starts only on the first, before the smoke shows.
			if(PlayerPrefs.GetInt("bardurumu")==0)
			{
				animator.SetBool("Vurma",true);
				zzz_partikul.gameObject.SetActive(false);
				gelen_trolsesi.gameObject.SetActive(false);
				bagirma_sesi.gameObject.SetActive(true);
				PlayerPrefs.SetInt("trolhareket",1);
				if(!duman_cikma.gameObject.active) StartCoroutine(dwarf.Dedennnn());
				duman_cikma.gameObject.SetActive(true);
			}
			// While the troll is blocked, the dwarf's request is dropped instead of waiting.
			if(PlayerPrefs.GetInt("bardurumu")==1)
				PlayerPrefs.SetInt("cucehareket",0);
		}
	}
}
