/*
 * Sets the UI language of a menu through SmartLocalization's LanguageManager and fills its Text
 * fields with localized strings. The chosen language is stored as an int code from 1 to 7 in the
 * PlayerPrefs key Localize_Language. Each language button plays the button sound, stores its code,
 * reapplies the language and hides the language canvas. Start gives a first run English and then
 * applies the stored choice, so the menu opens in the last chosen language.
 */
using UnityEngine;
using UnityEngine.UI;
using SmartLocalization;

public class LanguageHandler : MonoBehaviour
{
	public Text settingTXT;
	public Text PlayTXT;
	public Text freeCoinTXT;
	public Text moreGameTXT;
	public Text rateUsTXT;
	public Text cancleTXT;
	public Text OffTXT;
	public Text OnTXT;
	public Text OffTXT1;
	public Text OnTXT1;
	public Text SoundTXT;
	public Text MusicTXT ;
	public Text sett_Menu;
	public Text chi_simpTXT ;
	public Text chi_trTXT ;
	public Text engTXT;
	public Text japaneTXT ;
	public Text koreanTXT ;
	public Text spnishTXT ;
	public Text lanluageTXT;
	public Text arabicTXT;
	public Text play_storeTXT ;
	public Text buyTXT;
	public Text packsTXT;
	public Text carsTXT;
	public Text weaponTXT;
	public Text exitTOP ;
	public Text exit_moregame;
	public Text exit_yes;
	public Text exit_no ;
	public Text saleTXT;
	public Canvas langunge ;

	
	// Use this for initialization
	void Start ()
	{			
		// DorvatiaSet reads 0 when unset, so on the first run code 3 is stored and the flag is set
		// to 100. Later runs keep the saved choice.
		if(PlayerPrefs.GetInt("DorvatiaSet") == 0)
		{
			PlayerPrefs.SetInt("Localize_Language",3);
			PlayerPrefs.SetInt("DorvatiaSet",100);
		}
		
		ChangeLanguage ();
	}




	/// <summary>
	/// Looks up the object named ForSound on every call, and it must exist and carry a BGSound or a
	/// null reference is thrown. BTEffect itself plays only when gang_Sound is 1.
	/// </summary>
	public void FindSoundObj()
	{
		GameObject forSound = GameObject.Find ("ForSound");
		BGSound bgSound = forSound.GetComponent<BGSound> ();
		bgSound.BTEffect ();
	}


	public void ChineseSimplifiedClick()
	{
		FindSoundObj ();
		// The code is saved before ChangeLanguage because that method reads it back from
		// PlayerPrefs; every language button follows this order.
		PlayerPrefs.SetInt ("Localize_Language", 1);
		ChangeLanguage ();
		// Disabling the Canvas component hides the picker without deactivating its GameObject.
		langunge.enabled = false ;
	}
	
	public void ChineseTraditionalClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 2);
		ChangeLanguage ();
		langunge.enabled = false ;
	}
	
	public void EnglishClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 3);
		ChangeLanguage ();
		langunge.enabled = false ;
	}

	public void JapaneseClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 4);
		ChangeLanguage ();
		langunge.enabled = false ;
	}

	public void KoreanClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 5);
		ChangeLanguage ();
		langunge.enabled = false ;
	}

	public void SpanishClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 6);
		ChangeLanguage ();
		langunge.enabled = false ;
	}

	public void arabicClick()
	{
		FindSoundObj ();
		PlayerPrefs.SetInt ("Localize_Language", 7);
		ChangeLanguage ();
		langunge.enabled = false ;
	}

	void ChangeLanguage()
	{
			
			Debug.Log(PlayerPrefs.GetInt("Localize_Language"));
			
			// Codes map to culture names, for example 3 to en-GB and 7 to ar-EG. Any other stored
			// value calls no ChangeLanguage, so the manager keeps its current language, and the
			// texts below still refresh from it.
			if(PlayerPrefs.GetInt("Localize_Language") == 1 )
			{
				LanguageManager.Instance.ChangeLanguage("zh-CHS");
			}
			else if(PlayerPrefs.GetInt("Localize_Language") == 2 )
			{
				LanguageManager.Instance.ChangeLanguage("zh-CHT");
			}
			else if(PlayerPrefs.GetInt("Localize_Language") == 3 )
			{
				LanguageManager.Instance.ChangeLanguage("en-GB");
			}
			else if(PlayerPrefs.GetInt("Localize_Language") == 4 )
			{
				LanguageManager.Instance.ChangeLanguage("ja");
			}
			
			else if(PlayerPrefs.GetInt("Localize_Language") == 5)
			{
				LanguageManager.Instance.ChangeLanguage("ko");
			}
			
			else if(PlayerPrefs.GetInt("Localize_Language") == 6 )
			{
				LanguageManager.Instance.ChangeLanguage("es");
			}
			
			else if(PlayerPrefs.GetInt("Localize_Language") == 7 )
			{
				LanguageManager.Instance.ChangeLanguage("ar-EG");
			}

		// Each field below is filled from a key, and some keys, such as moregame, setting, play,
		// on and off, fill more than one field. Every Text field set here must be assigned in the
		// Inspector.
		Debug.Log ("dorvatia="+LanguageManager.Instance.GetTextValue("setting"));
		
		//-----------------------------------Menu-----------------------------------
		settingTXT.text = LanguageManager.Instance.GetTextValue("setting");
		PlayTXT.text = LanguageManager.Instance.GetTextValue("play");
		freeCoinTXT.text = LanguageManager.Instance.GetTextValue("store");
		rateUsTXT.text = LanguageManager.Instance.GetTextValue("rateus");
		moreGameTXT.text = LanguageManager.Instance.GetTextValue("moregame");
        cancleTXT.text = LanguageManager.Instance.GetTextValue("close");
        OffTXT.text = LanguageManager.Instance.GetTextValue("off");
        OnTXT.text = LanguageManager.Instance.GetTextValue("on");
        OffTXT1.text = LanguageManager.Instance.GetTextValue("off");
        OnTXT1.text = LanguageManager.Instance.GetTextValue("on");
		sett_Menu.text = LanguageManager.Instance.GetTextValue("setting");
		SoundTXT.text = LanguageManager.Instance.GetTextValue("sound");
		MusicTXT.text = LanguageManager.Instance.GetTextValue("music");
		chi_simpTXT.text = LanguageManager.Instance.GetTextValue("chanise_s");
		chi_trTXT.text = LanguageManager.Instance.GetTextValue("chanise_t");
		engTXT.text = LanguageManager.Instance.GetTextValue("english");
		japaneTXT.text = LanguageManager.Instance.GetTextValue("japanese");
		koreanTXT.text = LanguageManager.Instance.GetTextValue("korean");
		spnishTXT.text = LanguageManager.Instance.GetTextValue("spanish");
		lanluageTXT.text = LanguageManager.Instance.GetTextValue("langauge");
		arabicTXT.text = LanguageManager.Instance.GetTextValue("arabic");
		carsTXT.text = LanguageManager.Instance.GetTextValue("cars");
		packsTXT.text = LanguageManager.Instance.GetTextValue("packs");
		weaponTXT.text = LanguageManager.Instance.GetTextValue("weapons");
		play_storeTXT.text = LanguageManager.Instance.GetTextValue("play");
		buyTXT.text = LanguageManager.Instance.GetTextValue("buy");
		exitTOP.text = LanguageManager.Instance.GetTextValue("exit");
		exit_yes.text = LanguageManager.Instance.GetTextValue("yes");
		exit_no.text = LanguageManager.Instance.GetTextValue("no");
		exit_moregame.text = LanguageManager.Instance.GetTextValue("moregame");
		saleTXT.text = LanguageManager.Instance.GetTextValue("sale");
		

	}


}
