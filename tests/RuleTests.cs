/*
 * Checks the branches the game scripts take on edge values: kill counts and pay, the time-up
 * outcome by level, the clock format, attack input chains, track and sound switches, language
 * codes, scaling and level bounds. Most cases set a static or PlayerPrefs value directly and run
 * one 0.02 s frame so the next Update acts on it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules and branches those parts of the game rest on.</summary>
public class RuleTests : SceneTest
{
	[Theory]
	[InlineData(0, "bad", 0, 0)]
	[InlineData(1, "bad", 1, 1000)]
	[InlineData(4, "good", 2, 2000)]
	[InlineData(5, "excellant", 3, 4000)]
	public void StarsPayByKillCount(int kills, string mark, int stars, int bonus)
	{
		// level_Money must be the 5000 saved plus the bonus for the kill count, with stars()
		// called directly: 0 kills pay 0, 1 pays 1000, 4 pay 2000 and 5 pay 4000.
		PlayerPrefs.SetInt("Total_Money", 5000);
		Open("main");
		gamehandle.citizen_kill = kills;
		Get<gamehandle>("MapCamera").stars();

		Assert.Equal(stars, new[] { "star1", "star2", "star3" }.Count(On));
		// Exactly one of the three marks must be on.
		Assert.Equal(new[] { "bad", "good", "excellant" }.Where(name => On(name + "IMG")), new[] { mark });
		Assert.Equal(5000 + bonus, PlayerPrefs.GetInt("level_Money"));
	}

	[Theory]
	[InlineData(4, true, "pistol")]
	[InlineData(7, false, "ak47")]
	[InlineData(16, true, "rpg")]
	public void TimeUpPicksHomeOrContinueAndTheWeaponByLevel(int level, bool home, string weapon)
	{
		StartLevel(level);
		// A timer of 0.01 s runs out within one 0.02 s frame.
		Timer.timer = 0.01f;
		Wait(0.02f);

		Assert.True(On("levelcompoletedCANVAS"));
		Assert.Equal(home, On("lvl_homeBT") && On("homeTEXT"));
		Assert.Equal(!home, On("lvl_continueBT") && On("continueTXT"));
		Assert.True(!home || On("badIMG"));
		// The constructor zeroes all three unlock flags, so exactly the named weapon must be
		// unlocked.
		Assert.Equal(new[] { weapon }, new[] { "pistol", "ak47", "rpg" }.Where(name => (int)typeof(gamehandle).GetField(name + "Unlock").GetValue(null) == 1));
	}

	[Fact]
	public void LevelWithNoCountdownOfItsOwnStartsFreshAndFailsOnceWhenTimeIsUp()
	{
		StartLevel(7);
		Timer.timer = 0.01f;
		Wait(0.02f);
		// After time runs out on level 7, Next opens level 8; half a second passes before Let's
		// Go, and a second later no panel shows.
		Do("click NextLevelClick");
		Wait(0.5f);
		Do("click LetsGoBT");
		Wait(1f);
		Assert.False(On("levelcompoletedCANVAS"));

		// Running out again fails the level with bad and home shown, counting one interstitial on
		// this scene's ad object.
		Timer.timer = 0.01f;
		Wait(1f);
		Assert.True(On("levelcompoletedCANVAS") && On("badIMG") && On("lvl_homeBT") && On("homeTEXT"));
		Assert.False(On("lvl_continueBT") || On("continueTXT"));
		Assert.Equal(1, Get<GoogleMobileAdsDemoScript>("Ads").interstitialsShown);
	}

	[Fact]
	public void TimeUpAfterThePanelWasShownResumesTimeAndHidesIt()
	{
		StartLevel(12);
		// A panel already shown is set up by hand: count 1, panel on, half speed, so the frame is
		// 0.01 s and the 0.001 s timer runs out.
		Timer.TimesUpCount = 1;
		Time.timeScale = 0.5f;
		Get<Canvas>("levelcompoletedCANVAS").enabled = true;
		Timer.timer = 0.001f;
		Wait(0.02f);

		// Time then resumes at full speed and the panel hides, with no interstitial.
		Assert.Equal(1f, Time.timeScale);
		Assert.False(On("levelcompoletedCANVAS"));
		Assert.Equal(0, Get<GoogleMobileAdsDemoScript>("Ads").interstitialsShown);
	}

	[Theory]
	[InlineData(125.42f, "2:05")]
	[InlineData(75.52f, "1:15")]
	[InlineData(9.52f, "0:09")]
	public void ClockShowsMinutesAndPaddedSeconds(float seconds, string shown)
	{
		Open("main");
		// 125.42 s is 2 minutes 5.42 s, shown 2:05; 9.52 s shows as 0:09, seconds padded to two
		// digits.
		Timer.timer = seconds;
		Wait(0.02f);
		Assert.Equal(shown, Get<Text>("timesTXT").text);
	}

	[Theory]
	[InlineData("combo1", "ani_1 ani_2 ani_3 ani_1")]
	[InlineData("combo2", "ani_2 ani_3 ani_3 ani_4")]
	[InlineData("combo3", "ani_2 ani_3 ani_4 ani_4 ani_1")]
	[InlineData("combo4", "ani_2 ani_3 ani_4 ani_1")]
	public void EachInputChainEndsInItsCombo(string combo, string inputs)
	{
		Open("main");
		// Each click is followed by 0.1 s, five frames, enough for the attack timer to release
		// input.
		foreach (string input in inputs.Split(' '))
		{
			Do("click " + input);
			Wait(0.1f);
		}
		Assert.Equal(combo, Clip("mainPlayer"));
		Assert.Equal(1.5f, Get<Animation>("mainPlayer")[combo].speed);
		// The combo still plays after 1 s and is idle after 3 s with every limb collider off.
		Wait(1f);
		Assert.Equal(combo, Clip("mainPlayer"));
		Assert.Equal(1, PlayerAnimationControl.comco1_anim1);
		Wait(2f);
		Assert.Equal("sam_idle", Clip("mainPlayer"));
		Assert.False(LimbOn(LeftHand) || LimbOn(RightHand) || LimbOn(RightFoot) || LimbOn(RightToe) || LimbOn(LeftFoot));
	}

	[Fact]
	public void ChainStepsEndWithThePunchThatOpenedThem()
	{
		Open("main");
		foreach (string input in new[] { "ani_2", "ani_3", "ani_4" })
		{
			Do("click " + input);
			Wait(0.1f);
		}
		// 1.5 s lets the chain finish; a further ani_4 then plays combo3_ani3.
		Wait(1.5f);
		Assert.False(LimbOn(LeftHand) || LimbOn(RightHand) || LimbOn(RightFoot) || LimbOn(RightToe) || LimbOn(LeftFoot));
		Do("click ani_4");
		Assert.Equal("combo3_ani3", Clip("mainPlayer"));
	}

	[Fact]
	public void InputIsLockedUntilTheAttackTimerReleasesIt()
	{
		Open("main");
		Do("click ani_1");
		// A second click in the same frame is ignored; after 0.1 s it counts.
		Do("click ani_2");
		Assert.Equal(1, PlayerAnimationControl.aniINT_1);
		Assert.Equal("sam_kick1", Clip("mainPlayer"));
		Wait(0.1f);
		Do("click ani_2");
		Assert.Equal(2, PlayerAnimationControl.aniINT_1);
	}

	[Fact]
	public void RandomAttackPlaysOneOfThreeClipsThenTurnsItsLimbsOff()
	{
		Open("main");
		Do("click allanim");
		// The clip is random, so any of the three is accepted.
		Assert.Contains(Clip("mainPlayer"), new[] { "sam_kick1", "sam_punch2", "combo3_ani3" });
		Assert.True(LimbOn(LeftHand) && LimbOn(RightHand) && LimbOn(RightFoot) && LimbOn(RightToe));
		Wait(1f);
		Assert.Equal("sam_idle", Clip("mainPlayer"));
		Assert.False(LimbOn(LeftHand) || LimbOn(RightHand) || LimbOn(RightFoot) || LimbOn(RightToe));
	}

	[Theory]
	[InlineData(1, 1, "PlayAreaSound1")]
	[InlineData(6, 1, "PlayAreaSound0")]
	[InlineData(2, 1, "PlayAreaSound2")]
	[InlineData(1, 0, null)]
	public void LevelPicksItsPlayAreaTrackWhenMusicIsOn(int level, int music, string track)
	{
		PlayerPrefs.SetInt("gang_Music", music);
		PlayerPrefs.SetInt("GRAND_LEVEL", level);
		Open("main");
		// SingleOrDefault fails if two tracks play and gives null when music is off.
		Assert.Equal(track, new[] { "PlayAreaSound0", "PlayAreaSound1", "PlayAreaSound2" }.SingleOrDefault(Playing));
	}

	[Fact]
	public void EffectsAndMusicHaveSeparateSwitches()
	{
		Open("main");
		PlayerPrefs.SetInt("gang_Music", 1);
		// With only music on the effect stays silent while music plays; swapping the switches
		// reverses both.
		Do("click BTEffect");
		Do("click StartBKPlay");
		Assert.False(Playing("BTSound"));
		Assert.True(Playing("BackGroundSound"));

		PlayerPrefs.SetInt("gang_Sound", 1);
		PlayerPrefs.SetInt("gang_Music", 0);
		Do("click StartBKStop");
		Do("click BTEffect");
		Do("click StartBKPlay");
		Assert.True(Playing("BTSound"));
		Assert.False(Playing("BackGroundSound"));
	}

	[Fact]
	public void LanguageCodeOutsideOneToSevenKeepsTheLanguage()
	{
		Open("menu");
		Do("click SpanishClick");
		// Storing 9 after choosing Spanish keeps Spanish text on reopening, with the picker still
		// shown.
		PlayerPrefs.SetInt("Localize_Language", 9);
		Open("menu");
		Assert.Equal("Ajustes", Get<Text>("settingTXT").text);
		Assert.True(On("langunge"));
	}

	[Fact]
	public void NarrowParentScalesByItsWidth()
	{
		Open("menu");
		((RectTransform)GameObject.Find("Frame").transform).sizeDelta = new Vector2(516f, 1200f);
		Wait(0.02f);
		Assert.Equal("50x25", Size("Frame/Button"));
	}

	[Fact]
	public void LevelFiveShowsItsFinishAtGo()
	{
		StartLevel(5);
		Assert.True(GameObject.Find("lvl5_finishOBJ") != null);
	}

	[Fact]
	public void NextLevelStaysOnTheLastLevel()
	{
		StartLevel(25);
		Do("click NextLevelClick");
		Wait(0.1f);
		Assert.Equal(25, PlayerPrefs.GetInt("GRAND_LEVEL"));
	}

	[Fact]
	public void LevelOutsideOneToTwentyFiveShowsNoBriefing()
	{
		PlayerPrefs.SetInt("GRAND_LEVEL", 26);
		Open("main");
		Do("click missionPLAY");
		// Level 26 still slides the play button but shows no briefing canvas, Let's Go image or
		// level text.
		Assert.Equal("missionPlayLEFT", Clip("/playarea/missionplay"));
		Assert.False(On("missioncanvas") || On("LetsGoBTIMG"));
		Assert.DoesNotContain(GameObject.Find("MapCamera").transform.GetComponentsInChildren<Text>(), text => text.enabled && text.name.StartsWith("MisionLevelImage"));
	}
}
