using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from no scene, empty PlayerPrefs and the scripts' statics at their first values,
/// then drives the game as the start's typed commands do.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		SceneManager.Reset();
		Scenes.Register();
		Timer.timer = Timer.timerStart;
		Timer.TimesUpCount = 0;
		PlayerAnimationControl.aniINT_1 = PlayerAnimationControl.aniINT_2 = PlayerAnimationControl.aniINT_3 = PlayerAnimationControl.aniINT_4 = 0;
		policefight.killtarget = 0;
		gamehandle.pistolUnlock = gamehandle.ak47Unlock = gamehandle.rpgUnlock = 0;
		rotateobject1.IsHeroRotate = true;
		Screen.width = 1920;
		Screen.height = 1080;
	}

	/// <summary>Opens the scene and runs its first frame.</summary>
	protected static void Open(string scene)
	{
		SceneManager.LoadScene(scene);
		SceneManager.Step();
	}

	/// <summary>Opens main on that level and presses Let's Go.</summary>
	protected static void StartLevel(int level)
	{
		PlayerPrefs.SetInt("GRAND_LEVEL", level);
		Open("main");
		Do("click LetsGoBT");
	}

	protected static void Do(string command)
	{
		Host.Do(command, TextWriter.Null);
	}

	protected static void Wait(float seconds)
	{
		SceneManager.Run(seconds);
	}

	protected static T Get<T>(string path)
	{
		GameObject found = GameObject.Find(path);
		Assert.True(found != null, "nothing active at " + path);
		return found.GetComponent<T>();
	}

	protected static bool On(string path)
	{
		return Get<Behaviour>(path).enabled;
	}

	protected static bool Playing(string sound)
	{
		return Get<AudioSource>("ForSound/" + sound).isPlaying;
	}

	protected static string Clip(string path)
	{
		return Get<Animation>(path).playing;
	}

	protected static bool LimbOn(string limb)
	{
		return Get<Collider>(limb).enabled;
	}

	protected static string Size(string path)
	{
		Vector2 size = ((RectTransform)GameObject.Find(path).transform).sizeDelta;
		return size.x + "x" + size.y;
	}

	protected const string LeftHand = "Bind_LeftHand", RightHand = "Bind_RightHand", RightFoot = "Bind_RightFoot", RightToe = "Bind_RightToeBase", LeftFoot = "Bind_LeftFoot";
}
