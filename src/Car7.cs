using UnityEngine;

/// <summary>
/// The diamond car, AI_Car_7: on levels 2 and 20 its diamond pays extra when the time is up.
/// </summary>
public class Car7 : MonoBehaviour {

	/// <summary>
	/// The diamond payout, Total_Money + 1000: stored in level_Money and shown on the result panel's
	/// money text, as stars() does.
	/// </summary>
	public void diamond_MONEY()
	{
		GameObject mapCamera = GameObject.Find("MapCamera");
		gamehandle gameHandle = mapCamera.GetComponent<gamehandle>();
		PlayerPrefs.SetInt("level_Money", PlayerPrefs.GetInt("Total_Money") + 1000);
		gameHandle.level_money.text = "" + PlayerPrefs.GetInt("level_Money");
	}
}
