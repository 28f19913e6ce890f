/*
 * Loads the "main" scene in the background while a counter fills a progress image and percent
 * text, then lets the scene switch in at 100.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadingCanvas : MonoBehaviour {
	public Image LevelSCR;
	AsyncOperation ASY ; // MONITORING THE LOADING PROCESS.
	float COUNTER; // LESS THAN 100.0.
	public Text countertxt;

	// Use this for initialization
	void Start () {
		ASY = Application.LoadLevelAsync("main");

		// Activation waits for the counter, not for the real load progress.
		ASY.allowSceneActivation = false;

		StartCoroutine ("StartCounter");
		StartCoroutine ("wait_ads");
	}

	IEnumerator wait_ads() {
		yield return new WaitForSeconds(0.1f);
		GameObject adsObject = GameObject.Find("Ads");
		GoogleMobileAdsDemoScript ads = adsObject.GetComponent<GoogleMobileAdsDemoScript>();	
		ads.ShowBannerAds();	
		ads.HideBannerTop();
	}

	IEnumerator StartCounter(){
		while (true) {
			// EXECUTE EVERY WAITFORSECONDS ONCE.
			
			// DEALY 0.1 (10 TIMES) = 1 SECOND.
			yield return new WaitForSeconds (0.1f);
			
			// COUNTER STARTS FROM 0.
			COUNTER++;
			// Each 0.1 s step adds one, so reaching 100 takes about ten seconds; 25 gives a fill
			// of 0.25.
			LevelSCR.fillAmount = COUNTER / 100f;
			countertxt.text = ""+COUNTER +"%";
			
			if(COUNTER>=100f)
			{
				StopCoroutine("StartCounter");
				ASY.allowSceneActivation = true;
			}
		}

	}


}
