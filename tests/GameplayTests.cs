/*
 * Drives each scene through the stub engine and checks what the game scripts leave behind: texts,
 * enabled flags, playing sounds, clips, PlayerPrefs and statics. Every Wait runs whole 0.02 s
 * frames, rounded from the seconds given, and every Open runs one frame of its own, so times here
 * count from the scene's first frame. Clicks and value changes go through Do, the same typed
 * commands the host accepts.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>What each part of the game does, driven from its scenes as the start drives it.</summary>
public class GameplayTests : SceneTest
{
	[Fact]
	public void LoadingScreenFillsToFullThenOpensMain()
	{
		// Open's frame plus Wait(5f), 250 frames, puts the clock at 5.02 s, where the bar must be
		// near half full.
		Open("loading");
		Wait(5f);
		Assert.InRange(Get<Image>("LoadingCanvas/LevelSCR").fillAmount, 0.45f, 0.55f);
		Assert.EndsWith("%", Get<Text>("LoadingCanvas/countertxt").text);
		Assert.True(Get<GoogleMobileAdsDemoScript>("Ads").bannerShown);
		// At about 9.52 s main has not opened; by 11.02 s its MapCamera exists, so the switch
		// falls between them.
		Wait(4.5f);
		Assert.True(GameObject.Find("MapCamera") == null);
		Wait(1.5f);
		Assert.True(GameObject.Find("MapCamera") != null);
	}

	[Fact]
	public void LanguageButtonRelabelsTheMenuAndHidesThePicker()
	{
		Open("menu");
		Assert.Equal(3, PlayerPrefs.GetInt("Localize_Language"));
		// The labels are kept across the click, so later checks read the same Text objects, in the
		// same order, after the handler relabels them.
		Text[] labels = GameObject.Find("MenuCanvas").GetComponent<LanguageHandler>().GetComponentsInChildren<Text>();
		string[] english = labels.Select(label => label.text).ToArray();
		Assert.Equal(31, labels.Length);
		Assert.Equal("Settings", english[0]);

		// Sound is switched on first so the button click sound can be checked.
		PlayerPrefs.SetInt("gang_Sound", 1);
		Do("click JapaneseClick");

		Assert.Equal(4, PlayerPrefs.GetInt("Localize_Language"));
		Assert.Equal("設定", labels[0].text);
		// Every one of the 31 labels must differ from its English text, not just the first.
		Assert.All(labels.Select((label, i) => english[i] != label.text), Assert.True);
		Assert.False(On("MenuCanvas/langunge"));
		Assert.True(Playing("BTSound"));
	}

	[Fact]
	public void MainSetsUpTheStoredLevel()
	{
		PlayerPrefs.SetInt("gang_Music", 1);
		Open("menu");
		Do("click StartBKPlay");
		// The second Open removes every root not kept across loads, which is how the menu's
		// background track can be checked to stop.
		PlayerPrefs.SetInt("GRAND_LEVEL", 3);
		Open("main");

		Assert.Equal("mymaterial0", RenderSettings.skybox.name);
		Assert.Equal("(42.6, -34.68, 179.33)", GameObject.Find("start_mission1").transform.position.ToString());
		Assert.Equal("(-27.87, -34.681, 131.5)", GameObject.Find("mainPlayer").transform.position.ToString());
		Assert.True(GameObject.Find("mafiaDIS0") == null);
		Assert.False(Playing("BackGroundSound"));
		Assert.True(Playing("PlayAreaSound1"));
	}

	[Fact]
	public void BriefingShowsTheLevelTextsAndBackHidesTheAlert()
	{
		PlayerPrefs.SetInt("GRAND_LEVEL", 3);
		Open("main");
		Do("click missionPLAY");
		Assert.True(On("MisionLevelImage2") && On("missiobdetailsTXT2") && On("missioncanvas"));
		Assert.False(On("MisionLevelImage1"));
		Assert.Equal("missionPlayLEFT", Clip("/playarea/missionplay"));

		Do("click backBT");
		Assert.False(On("missionALERT_CNV"));
		Assert.False(On("LetsGoBTIMG"));
	}

	[Fact]
	public void LetsGoStartsTheLevelCountdownAtItsSpawn()
	{
		PlayerPrefs.SetInt("gang_Sound", 1);
		StartLevel(20);

		Assert.True(GameObject.Find("start_mission1") == null);
		Assert.False(On("missionALERT_CNV"));
		Assert.Equal("sam_idle", Clip("mainPlayer"));
		Assert.Equal(250f, Timer.timer);
		Assert.Equal("(378.13, -34.681, 221.71)", GameObject.Find("mainPlayer").transform.position.ToString());
		Assert.True(GameObject.Find("policeCar_lvl20") != null);
		Assert.True(Playing("policeCarsiner"));
	}

	[Fact]
	public void DisplayShowsClockDistanceAndKills()
	{
		StartLevel(3);
		// Kills are set directly; 2 shows padded as " 02", and Wait(3f) runs 150 frames, so the
		// elapsed clock reads 00:03.
		gamehandle.citizen_kill = 2;
		Wait(3f);

		// The expected distance text is built the same way: a space, then the distance formatted
		// to two digits.
		float distance = Vector3.Distance(GameObject.Find("mainPlayer").transform.position, GameObject.Find("firstpossion").transform.position);
		Assert.Equal("0:41", Get<Text>("timesTXT").text);
		Assert.True(On("timesTXT"));
		Assert.Equal(" " + distance.ToString("00"), Get<Text>("plyer_disTXT").text);
		Assert.Equal(" 02", Get<Text>("total_KILL").text);
		Assert.Equal("00:03", Get<Text>("totaltime").text);
	}

	[Fact]
	public void TargetReachedUnlocksTheNextLevelAndShowsResultAfterTwoSeconds()
	{
		StartLevel(8);
		policefight.killtarget = 3;
		// At 1.5 s after reaching the target the panel is still hidden; by 3 s it shows, the next
		// level is unlocked and time is stopped.
		Wait(1.5f);
		Assert.False(On("levelcompoletedCANVAS"));
		Wait(1.5f);

		Assert.Equal(9, PlayerPrefs.GetInt("unlockLevel"));
		Assert.True(On("levelcompoletedCANVAS"));
		Assert.True(On("star1") && On("star2") && On("star3") && On("excellantIMG"));
		Assert.Equal(1, Get<GoogleMobileAdsDemoScript>("Ads").interstitialsShown);
		Assert.Equal(0f, Time.timeScale);

		// The target is cleared before Replay so the replayed level does not complete again.
		policefight.killtarget = 0;
		Do("click ReplayBT");
		Wait(3f);
		Assert.False(On("levelcompoletedCANVAS"));
		Assert.Equal(2, Get<GoogleMobileAdsDemoScript>("Ads").interstitialsShown);
	}

	[Fact]
	public void TimeUpOpensTheLevelsResultPanel()
	{
		PlayerPrefs.SetInt("gang_Sound", 1);
		StartLevel(3);
		Do("click policesirenPlay");
		// Level 3 counts down from 45 s: after 44 s the clock reads 0:00 but no panel shows yet;
		// two more seconds bring the failure panel.
		Wait(44f);
		Assert.Equal("0:00", Get<Text>("timesTXT").text);
		Assert.False(On("levelcompoletedCANVAS"));
		Wait(2f);

		Assert.False(Playing("policeCarsiner"));
		GoogleMobileAdsDemoScript ads = Get<GoogleMobileAdsDemoScript>("Ads");
		Assert.False(ads.bannerShown || ads.topBannerShown);
		Assert.Equal(1, ads.interstitialsShown);
		Assert.True(On("levelcompoletedCANVAS") && On("continueTXT"));
		Assert.False(On("homeTEXT"));
		Assert.True(On("badIMG"));
		Assert.Equal(1, gamehandle.pistolUnlock);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void DiamondLevelPaysItsBonus()
	{
		// The 500 saved plus a 1000 bonus gives the 1500 expected once the panel shows.
		PlayerPrefs.SetInt("Total_Money", 500);
		StartLevel(2);
		Wait(101f);

		Assert.Equal(1500, PlayerPrefs.GetInt("level_Money"));
		Assert.Equal("1500", Get<Text>("level_money").text);
		Assert.True(On("levelcompoletedCANVAS"));
	}

	[Fact]
	public void NextLevelPaysAndReloadsMainOnTheNextLevel()
	{
		PlayerPrefs.SetInt("Total_Money", 500);
		StartLevel(3);
		// The short Wait after Next runs five frames, enough for a scene load left pending at a
		// frame's end to open.
		Wait(46f);
		Do("click NextLevelClick");
		Wait(0.1f);

		// 500 saved plus 1000 paid gives 1500, and GRAND_LEVEL moves from 3 to 4 with main
		// reopened at level 4's start marker.
		Assert.Equal(1500, PlayerPrefs.GetInt("Total_Money"));
		Assert.Equal(4, PlayerPrefs.GetInt("GRAND_LEVEL"));
		Assert.Equal("(92.2, -34.68, 237.9)", GameObject.Find("start_mission1").transform.position.ToString());
		Assert.Equal(1f, Time.timeScale);
		Assert.False(On("levelcompoletedCANVAS"));
	}

	[Fact]
	public void ReplayRestartsTheLevelsCountdown()
	{
		StartLevel(3);
		Wait(46f);
		// The player is moved away first so the spawn check proves Replay puts it back.
		GameObject.Find("mainPlayer").transform.position = new Vector3(1f, 2f, 3f);
		Do("click ReplayBT");

		Assert.Equal(1f, Time.timeScale);
		Assert.False(On("levelcompoletedCANVAS"));
		Assert.Equal(2, Get<GoogleMobileAdsDemoScript>("Ads").interstitialsShown);
		Assert.Equal(45f, Timer.timer);
		Assert.Equal(0, Timer.TimesUpCount);
		Assert.Equal("(-97.59, -34.681, 247.26)", GameObject.Find("mainPlayer").transform.position.ToString());
	}

	[Fact]
	public void SoundManagerIsOneAcrossScenesAndFollowsItsSwitchesAndSpeed()
	{
		Open("menu");
		BGSound first = BGSound.Instance;
		Open("main");
		// ActiveObjects is searched instead of Find so a second ForSound would be counted.
		Assert.Single(SceneManagerObjects("ForSound"));
		Assert.Same(first, GameObject.Find("ForSound").GetComponent<BGSound>());

		// gang_Sound is still unset, so the kick sound must stay silent.
		Do("click kickplay");
		Assert.False(Playing("kick"));
		PlayerPrefs.SetInt("gang_Sound", 1);
		Do("let BGSound.CurentSpeed 27");
		Do("let BGSound.IsACCELARATING 1");
		Do("click StartCarEngineSound");
		// One frame lets Update set pitch and volume from speed 27 while accelerating.
		Wait(0.02f);

		Assert.Equal(0.5f, Get<AudioSource>("LowAcc").pitch, 3);
		Assert.Equal(0.1f, Get<AudioSource>("HighAcc").pitch, 3);
		Assert.Equal(0.5f, Get<AudioSource>("LowAcc").volume, 3);
		Assert.True(Playing("HighDicc"));
	}

	static GameObject[] SceneManagerObjects(string name)
	{
		// Matches by name over every active object, depth first, so duplicates anywhere in a
		// hierarchy are all returned.
		return UnityEngine.SceneManagement.SceneManager.ActiveObjects().Where(g => g.name == name).ToArray();
	}

	[Fact]
	public void KickStrikesThenReturnsToIdleWithItsLimbsOff()
	{
		Open("main");
		Do("click ani_1");
		// The kick plays at speed 1.3 with four striking colliders on; a second later it is back
		// to idle with every limb collider off, the right hand included.
		Assert.Equal("sam_kick1", Clip("mainPlayer"));
		Assert.Equal(1.3f, Get<Animation>("mainPlayer")["sam_kick1"].speed);
		Assert.True(LimbOn(RightFoot) && LimbOn(RightToe) && LimbOn(LeftFoot) && LimbOn(LeftHand));

		Wait(1f);
		Assert.Equal("sam_idle", Clip("mainPlayer"));
		Assert.False(LimbOn(RightFoot) || LimbOn(RightToe) || LimbOn(LeftFoot) || LimbOn(LeftHand) || LimbOn(RightHand));

		Do("click ani_2");
		Assert.Equal("sam_punch2", Clip("mainPlayer"));
	}

	[Fact]
	public void CitizenWalksEachPointAndLoopsToTheFirst()
	{
		Open("main");
		CharacterWalking citizen = Get<CharacterWalking>("Citizen");
		// Each change of the point index appends its digit, so visited records the order of
		// points; this needs indexes of one digit.
		string visited = "" + citizen.curentObj;
		// 500 frames are 10 s of frame time.
		for (int frame = 0; frame < 500; frame++)
		{
			Wait(0.02f);
			if (visited[visited.Length - 1] - '0' != citizen.curentObj)
			{
				visited += citizen.curentObj;
			}
		}
		Assert.StartsWith("01230", visited);
		Assert.True(Vector3.Distance(citizen.transform.position, GameObject.Find("Point2").transform.position) < 4.5f);
	}

	[Fact]
	public void ScaledElementsFillTheirParentOrKeepTheirAspect()
	{
		Open("menu");
		Assert.Equal("2064x900", Size("Frame/Background"));
		Assert.Equal("150x75", Size("Frame/Button"));
	}

	[Fact]
	public void BombEffectRemovesItselfAfterTwoSeconds()
	{
		Open("main");
		// Open's frame plus 1.9 s is 1.92 s, so the effect remains; at 2.12 s it is gone, since
		// delayed destroys are swept at each frame's end with a 1e-6 s tolerance.
		Wait(1.9f);
		Assert.True(GameObject.Find("BombEffect") != null);
		Wait(0.2f);
		Assert.True(GameObject.Find("BombEffect") == null);
	}

	[Fact]
	public void GizmosJoinConsecutivePathPoints()
	{
		Open("main");
		StringWriter drawn = new StringWriter();
		TextWriter console = Console.Out;
		// Gizmos write to the console, so output is captured and the console restored before any
		// assert can fail.
		Console.SetOut(drawn);
		Do("gizmos");
		Console.SetOut(console);

		// Only line records count: three points give two segments, and a sphere marks the last
		// point.
		string[] lines = drawn.ToString().Split('\n').Where(line => line.StartsWith("gizmo line")).ToArray();
		Assert.Equal(2, lines.Length);
		Assert.StartsWith("gizmo line (10, 0, 0) -> (10, 0, 10)", lines[0]);
		Assert.StartsWith("gizmo line (10, 0, 10) -> (0, 0, 10)", lines[1]);
		Assert.Contains("gizmo sphere (0, 0, 10) radius 0.1", drawn.ToString());
	}

	[Fact]
	public void TouchZonesAreRebuiltEachFrameWhileTheHeroTurns()
	{
		Open("main");
		// At 1920x1080 the left zone is 1080/2.2 ≈ 490.9 high from y ≈ 589.1, and 1920/3.7 ≈ 518.9
		// wide; at width 1000 the right zone starts at 1000 − 263.2 ≈ 736.8.
		Assert.Equal(new Rect(0f, 1080f - 1080f / 2.2f, 1920f / 3.7f, 1080f / 2.2f), Zone("leftRect"));
		Screen.width = 1000;
		Wait(0.02f);
		Assert.Equal(1000f - 1000f / 3.8f, Zone("rightRect").x, 3);

		// With the hero not turning, width 1920 leaves the right zone at its 1000-wide value, so
		// zones rebuild only while it turns.
		rotateobject1.IsHeroRotate = false;
		Screen.width = 1920;
		Wait(0.02f);
		Assert.Equal(1000f - 1000f / 3.8f, Zone("rightRect").x, 3);
	}

	static Rect Zone(string field)
	{
		// Reads the private Rect field by reflection from the rotateobject1 on the active
		// MainCamera.
		return (Rect)typeof(rotateobject1).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Get<rotateobject1>("MainCamera"));
	}
}
