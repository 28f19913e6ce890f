using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counts down the mission time. On expiry it shows the ad and the result panel for the stored
/// level and sets the weapon unlock flags.
/// </summary>
public class Timer : MonoBehaviour{
	private string minsDisplay;
	private string secsDisplay;
	public Text temp;
	/// <summary>
	/// The time a level without a countdown of its own runs on.
	/// </summary>
	public const float timerStart = 5000f;
	/// <summary>
	/// Static, so the remaining time carries across scene loads until it is set again.
	/// </summary>
	public static float timer = timerStart;
	public Text continueTXT;
	public Text homeTEXT;
	/// <summary>
	/// Static as well, so it keeps its value across scene loads. 0 means the result panel has not
	/// been opened yet; 1 means it has.
	/// </summary>
	public static int TimesUpCount;
	//  TimesUpCount Variable in Timer class detects whether level is completed[1] or not just completed [0].
	//  Works for ONLY ONE TIMES BY 1 SO THERE IS NO NEED FOR TimesUpCount TO SET 0 AGAIN IN QUIT FUNCTION in PauseButton class.
	
	public RawImage lvl_homeBT;
	public RawImage lvl_continueBT;


	void Start () {
		temp.enabled = false;
		lvl_homeBT.enabled = false;// NOT REQUIRE FOR LEVEL 1 TO 11 & 13 TO 18
		homeTEXT.enabled = false;
	}
	void Update(){
		// Time.deltaTime scales with Time.timeScale, so once a result panel sets timeScale to 0
		// the timer stops moving.
		timer -= Time.deltaTime;

		// The text is rebuilt only while time remains. After expiry the last shown value stays on
		// screen.
		if(timer > 0){
			// Example: timer 125.4 gives minutes "2" and a seconds remainder of 5, shown as
			// "2:05". The leading zero pads remainders below 10.
			minsDisplay = ((int)(timer / 60f)).ToString();
			secsDisplay = ((int)timer).ToString();
			if(timer - (int.Parse(minsDisplay)*60) > 10)
				secsDisplay = ((int)timer - int.Parse(minsDisplay)*60).ToString();
			else
				secsDisplay = "0" + ((int)timer - int.Parse(minsDisplay)*60).ToString();
		}

		temp.text = minsDisplay + ":" + secsDisplay;
		// This block runs every frame while timer is zero or below, so the siren stop is called
		// each of those frames.
		if(timer <= 0f){
			//----------------Sound after finishing siren-------
			GameObject forSound = GameObject.Find("ForSound");
			BGSound bgSound = forSound.GetComponent<BGSound>();
			bgSound.policesirenStop();

			//FOR CUTE NDS
			if(TimesUpCount == 0){
				//----------------adsSHOWING-----------------
				GameObject adsObject = GameObject.Find("Ads");
				GoogleMobileAdsDemoScript ads = adsObject.GetComponent<GoogleMobileAdsDemoScript>();	
				ads.HideBannerAds();
				ads.HideBannerTop();
				ads.ShowIntersialGoogle();


				//---------------------Varibale for levels---
				int level = PlayerPrefs.GetInt("GRAND_LEVEL");
				// Each branch sets timer to 0.1 and timeScale to 0. The frozen timer stays above
				// zero, so this block is not entered again while the panel is open.
				if(level == 1){
					//Levels
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					
					gameHandle.seconds = 0;
					gameHandle.minutes = 0;

					// Moving to 1 keeps later expiries in the second branch, so the ad and rewards
					// are not granted twice.
					TimesUpCount = 1;// So that it does not get into action again from first If.
					//after timer So that Continue is displayed.
					continueTXT.enabled = true;
				}
				else if(level == 2){
					//one more diamonds for level 2
					Debug.Log("Canvaslvl2");
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					//money extra
					GameObject DiamondMoney = GameObject.Find("AI_Car_7");
					Car7 CarScript = DiamondMoney.GetComponent<Car7>();
					CarScript.diamond_MONEY();
					// Levels 2 to 4 set the pistol flag, 5 to 15 the AK47 flag, and 16 to 24 the
					// RPG flag. A flag is only ever set to 1 here, never cleared.
					gamehandle.pistolUnlock = 1;//pistol is unlocked after completing level 2.
					TimesUpCount = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
					
				}
				else if(level == 3){ //level is unclocked after completing level 3.
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					gamehandle.pistolUnlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 4){ //level is locked after completing level 4.
				  //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					// Branches that show badIMG switch the result panel to the Home button and
					// hide Continue. The two buttons and their texts are toggled together so only
					// one choice shows.
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.badIMG.enabled = true;
					TimesUpCount = 1;
					gamehandle.pistolUnlock = 1;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
				}
				else if(level == 5){ //level is locked after completing level 5.
				  //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.badIMG.enabled = true;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
					TimesUpCount = 1;
					gamehandle.ak47Unlock = 1;
				}
				else if(level == 6){ //level is locked after completing level 6.
				   //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					gamehandle.ak47Unlock = 1;
				}
				else if(level == 7){ //level is unclocked to use AK 47 gun only after completing level 7.
				  
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					lvl_homeBT.enabled = false;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
					lvl_continueBT.enabled = true;
					gamehandle.ak47Unlock = 1;
					
				}
				else if(level == 9){ //level is locked after completing level 9.
				  //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
					gamehandle.ak47Unlock = 1;
				}
				else if(level == 10){ //level is locked after completing level 10.
				    //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
					gamehandle.ak47Unlock = 1;
				}
				else if(level == 11){ //level is locked after completing level 11.
				   //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					gamehandle.ak47Unlock = 1;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
				}
				else if(level == 12){ //level is unclocked to use AK 47 gun only after completing level 12.
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					lvl_continueBT.enabled = true;
					gamehandle.ak47Unlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 13){ //level is unclocked to use AK 47 gun only after completing level 13.
				  	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					lvl_continueBT.enabled = true;
					gamehandle.ak47Unlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 14){ //level is unclocked to use AK 47 gun only after completing level 14.
				  	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					lvl_continueBT.enabled = true;
					gamehandle.ak47Unlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 15){ //level is unclocked to use AK 47 gun only after completing level 15.
				  	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					gamehandle.ak47Unlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 16){ //level is locked after completing level 16.
				  //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
				}
				else if(level == 17){ //level is locked after completing level 17.
				   //particular level
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
					gamehandle.rpgUnlock = 1;
				}
				else if(level == 18){ //level is unclocked to use RPG gun only after completing level 18.
				    	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = false;
					lvl_continueBT.enabled = true;
					// Level 18 turns on excellantIMG and all three stars directly instead of
					// calling stars().
					gameHandle.excellantIMG.enabled = true;
					gameHandle.star1.enabled = true;
					gameHandle.star2.enabled = true;
					gameHandle.star3.enabled = true;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 19){ //level is unclocked to use RPG gun only after completing level 19.
				  		timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 20){ //EXTRA DIAMOND FOR LVL 20 ONLY

					Debug.Log("Canvaslvl20");
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					//money extra
					GameObject DiamondMoney = GameObject.Find("AI_Car_7");
					Car7 CarScript = DiamondMoney.GetComponent<Car7>();
					CarScript.diamond_MONEY();
					gamehandle.rpgUnlock = 1;//RPG is unlocked after completing level 20.
					TimesUpCount = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
					
				}
				else if(level == 21){ //level is unclocked to use RPG gun only after completing level 21.
				   		timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					TimesUpCount = 1;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 22){ //level is unclocked to use RPG gun only after completing level 22.
				 	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
				}
				else if(level == 23){ //level is unclocked to use RPG gun only after completing level 23.
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = false;
					lvl_continueBT.enabled = true;
					gameHandle.excellantIMG.enabled = true;
					gamehandle.rpgUnlock = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else if(level == 24){ //level is unclocked to use RPG gun only after completing level 24.
				   	timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					gameHandle.stars();
					gamehandle.rpgUnlock = 1;
					TimesUpCount = 1;
					continueTXT.enabled = true;
					homeTEXT.enabled = false;
				}
				else{ //a level with no result of its own: the mission is not done in time.
					timer = 0.1f;
					Time.timeScale = 0;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = true;
					TimesUpCount = 1;
					lvl_homeBT.enabled = true;
					lvl_continueBT.enabled = false;
					gameHandle.badIMG.enabled = true;
					continueTXT.enabled = false;
					homeTEXT.enabled = true;
				}
			}
			//FOR OLD NDS
			else if(TimesUpCount == 1){
				int level = PlayerPrefs.GetInt("GRAND_LEVEL");
				if(level == 1 ||level==2 ||level==3 || level==4 || level==5 ||level == 6 ||level == 7 ||level == 8 || level == 9 || level == 10){


					// Restores normal speed, undoing the pause set when the panel opened.
					Time.timeScale = 1;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = false;
				}
				
				else if(level==11 ||level==12 ||level==13 || level==14 || level==15 ||level == 16 ||level == 17 ||level == 18 || level == 19 || level == 20){
	

					Time.timeScale = 1;
					GameObject mapCamera = GameObject.Find("MapCamera");
					gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
					gameHandle.levelcompoletedCANVAS.enabled = false;
				}
					else if(level==21 ||level==22 ||level==23 || level==24 || level==25){

						Time.timeScale = 1;
						GameObject mapCamera = GameObject.Find("MapCamera");
						gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
						gameHandle.levelcompoletedCANVAS.enabled = false;

				}
			}
		}
	}
	
}
