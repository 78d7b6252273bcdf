/*
 * Swaps the sprites on a settings button and an exit button to match the language index stored
 * under the PlayerPrefs key "dil", which ulke_secim.Basma writes from its CountryIndex. Update
 * reads the key every frame through independent if checks, so a language picked elsewhere shows on
 * the next frame without any call into this class.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// It provides the language change of the game.
/// </summary>
public class settings_dil : MonoBehaviour {
	/// <summary>
	/// Sprites come in pairs per language: the _ayar one goes on button_settings and the _exit or
	/// _cik one on button_cikis.
	/// </summary>
	public	Sprite	texture_english_ayar;
	public	Sprite	texture_english_exit;
	public	Sprite	texture_german_ayar;
	public	Sprite	texture_german_exit;
	public	Sprite	texture_chince_ayar;
	public	Sprite	texture_chince_exit;
	public	Sprite	texture_fransizca_ayar;
	public	Sprite	texture_fransizca_exit;
	public	Sprite	texture_ispanyoll_ayar;
	public	Sprite	texture_ispanyoll_exit;
	public	Sprite	texture_itaally_ayar;
	public	Sprite	texture_itaally_exit;
	public	Sprite	texture_japon_ayar;
	public	Sprite	texture_japon_exit;
	public	Sprite	texture_potekkiz_ayar;
	public	Sprite	texture_potekkiz_exit;
	public	Sprite	texture_russ_ayar;
	public	Sprite	texture_russ_exit;
	public	Sprite	texture_Turkce_ayar;
	public	Sprite	texture_Turkce_cik;
	public	Sprite	texture_hindistan_ayar;
	public	Sprite	texture_hindistan_exit;
	/// <summary>
	/// Each sprite is set through GetComponent&lt;Image&gt;() on these Images' own GameObjects, so
	/// both must be assigned in the inspector or Update throws every frame.
	/// </summary>
	public	UnityEngine.UI.Image	button_settings;
	public	UnityEngine.UI.Image	button_cikis;
	// Use this for initialization
	public void Start () {}
	// Update is called once per frame
	public void Update () {
		// PlayerPrefs.GetInt returns 0 when "dil" has never been saved, so a fresh install shows
		// the English pair.
		if(PlayerPrefs.GetInt("dil")==0)
		{
			// Each matching branch assigns both sprites, so the two buttons switch language
			// together.
			button_settings.GetComponent<Image>().sprite=texture_english_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_english_exit;
		}
		if(PlayerPrefs.GetInt("dil")==1)
		{
			button_settings.GetComponent<Image>().sprite=texture_german_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_german_exit;
		}
		if(PlayerPrefs.GetInt("dil")==2)
		{
			button_settings.GetComponent<Image>().sprite=texture_chince_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_chince_exit;
		}
		if(PlayerPrefs.GetInt("dil")==3)
		{
			button_settings.GetComponent<Image>().sprite=texture_fransizca_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_fransizca_exit;
		}
		if(PlayerPrefs.GetInt("dil")==4)
		{
			button_settings.GetComponent<Image>().sprite=texture_ispanyoll_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_ispanyoll_exit;
		}
		if(PlayerPrefs.GetInt("dil")==5)
		{
			button_settings.GetComponent<Image>().sprite=texture_itaally_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_itaally_exit;
		}
		if(PlayerPrefs.GetInt("dil")==6)
		{
			button_settings.GetComponent<Image>().sprite=texture_japon_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_japon_exit;
		}
		if(PlayerPrefs.GetInt("dil")==7)
		{
			button_settings.GetComponent<Image>().sprite=texture_potekkiz_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_potekkiz_exit;
		}
		if(PlayerPrefs.GetInt("dil")==8)
		{
			button_settings.GetComponent<Image>().sprite=texture_russ_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_russ_exit;
		}
		if(PlayerPrefs.GetInt("dil")==9)
		{
			button_settings.GetComponent<Image>().sprite=texture_potekkiz_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_potekkiz_exit;
		}
		if(PlayerPrefs.GetInt("dil")==10)
		{
			button_settings.GetComponent<Image>().sprite=texture_Turkce_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_Turkce_cik;
		}
		// No branch matches a value outside 0 to 11, so the buttons keep whatever sprites they
		// last had.
		if(PlayerPrefs.GetInt("dil")==11)
		{
			button_settings.GetComponent<Image>().sprite=texture_hindistan_ayar;
			button_cikis.GetComponent<Image>().sprite=texture_hindistan_exit;
		}
	}
}
