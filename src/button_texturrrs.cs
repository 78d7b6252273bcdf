/*
 * Every frame reads the language index dil from PlayerPrefs and puts one of the serialized sprite
 * triplets on three UI Images: this object's own, then those of button_settings and button_cikis.
 * Indices 0 through 11 each select a triplet. Any other value leaves the sprites from the previous
 * frame in place. Because the check runs in Update, a change to dil made by another script shows
 * up on the next frame without any call into this one.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;




public class button_texturrrs : MonoBehaviour {




	/// <summary>
	/// Each language set is three sprites, applied in order to this object's Image, to
	/// button_settings and to button_cikis.
	/// </summary>
	public Sprite texture_english_play;
	public Sprite texture_english_ayar;
	public Sprite texture_english_exit;

	public Sprite texture_german_play;
	public Sprite texture_german_ayar;
	public Sprite texture_german_exit;

	public Sprite texture_chince_play;
	public Sprite texture_chince_ayar;
	public Sprite texture_chince_exit;

	public Sprite texture_fransizca_play;
	public Sprite texture_fransizca_ayar;
	public Sprite texture_fransizca_exit;

	public Sprite texture_ispanyoll_play;
	public Sprite texture_ispanyoll_ayar;
	public Sprite texture_ispanyoll_exit;

	public Sprite texture_itaally_play;
	public Sprite texture_itaally_ayar;
	public Sprite texture_itaally_exit;

	public Sprite texture_japon_play;
	public Sprite texture_japon_ayar;
	public Sprite texture_japon_exit;

	public Sprite texture_potekkiz_play;
	public Sprite texture_potekkiz_ayar;
	public Sprite texture_potekkiz_exit;

	public Sprite texture_russ_play;
	public Sprite texture_russ_ayar;
	public Sprite texture_russ_exit;

	public Sprite texture_Turkce_oyna;
	public Sprite texture_Turkce_ayar;
	public Sprite texture_Turkce_cik;


	/// <summary>
	/// Both Buttons must be assigned and carry an Image; every branch below writes to their Image
	/// components.
	/// </summary>
	public Button button_settings;
	public Button button_cikis;

	public Sprite texture_hindistan_play;
	public Sprite texture_hindistan_ayar;
	public Sprite texture_hindistan_exit;




	// Use this for initialization
	public virtual void Start () {

		

	
	}
	
	// Update is called once per frame
	public virtual void Update () {


		// GetInt returns 0 for a key that was never saved, so a player with no stored choice gets
		// this first set.
		if(PlayerPrefs.GetInt("dil") == 0)
		{
			// GetComponent is looked up again for all three Images on each frame, so the sprites
			// are written every frame even when dil has not changed.
			this.gameObject.GetComponent<Image>().sprite = texture_english_play;
			button_settings.GetComponent<Image>().sprite = texture_english_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_english_exit;

		}


		// The tests are separate ifs rather than else-ifs, so dil is read up to twelve times a
		// frame; only one can match because the key holds a single value.
		if(PlayerPrefs.GetInt("dil") == 1)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_german_play;
			button_settings.GetComponent<Image>().sprite = texture_german_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_german_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 2)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_chince_play;
			button_settings.GetComponent<Image>().sprite = texture_chince_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_chince_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 3)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_fransizca_play;
			button_settings.GetComponent<Image>().sprite = texture_fransizca_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_fransizca_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 4)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_ispanyoll_play;
			button_settings.GetComponent<Image>().sprite = texture_ispanyoll_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_ispanyoll_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 5)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_itaally_play;
			button_settings.GetComponent<Image>().sprite = texture_itaally_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_itaally_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 6)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_japon_play;
			button_settings.GetComponent<Image>().sprite = texture_japon_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_japon_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 7)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_potekkiz_play;
			button_settings.GetComponent<Image>().sprite = texture_potekkiz_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_potekkiz_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 8)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_russ_play;
			button_settings.GetComponent<Image>().sprite = texture_russ_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_russ_exit;
		}

		if(PlayerPrefs.GetInt("dil") == 9)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_potekkiz_play;
			button_settings.GetComponent<Image>().sprite = texture_potekkiz_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_potekkiz_exit;
		}

		// Index 10 uses the fields named oyna, ayar and cik, which fill the same three slots as
		// play, ayar and exit in the other sets.
		if(PlayerPrefs.GetInt("dil") == 10)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_Turkce_oyna;
			button_settings.GetComponent<Image>().sprite = texture_Turkce_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_Turkce_cik;
		}


		// 11 is the highest index handled here; a larger value, or a negative one, matches no
		// branch.
		if(PlayerPrefs.GetInt("dil") == 11)
		{
			this.gameObject.GetComponent<Image>().sprite = texture_hindistan_play;
			button_settings.GetComponent<Image>().sprite = texture_hindistan_ayar;
			button_cikis.GetComponent<Image>().sprite = texture_hindistan_exit;
		}
	
	}
}
