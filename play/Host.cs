// The host's part while the game runs: one typed command a line - set, let, load, click, wait,
// gizmos, show. It adds no game rule: what show prints comes from the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	public static void Do(string line, TextWriter output)
	{
		string[] words = line.Trim().Split(new[] { ' ' }, 2);
		string argument = words.Length > 1 ? words[1].Trim() : "";
		string[] pair = argument.Split(' ');
		try
		{
			switch (words[0])
			{
				case "":
					break;
				case "set":
					PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
					break;
				case "let":
					Let(pair[0], pair[1]);
					break;
				case "load":
					SceneManager.LoadScene(argument);
					break;
				case "click":
					Click(argument, output);
					break;
				case "wait":
					SceneManager.Run(float.Parse(argument, CultureInfo.InvariantCulture));
					break;
				case "gizmos":
					SceneManager.DrawGizmos();
					break;
				case "show":
					Show(argument, output);
					break;
				default:
					output.WriteLine("unknown command: " + words[0] + " (set, let, load, click, wait, gizmos, show)");
					break;
			}
		}
		catch (Exception e)
		{
			output.WriteLine("cannot do '" + line + "': " + e.Message);
		}
	}

	/// <summary>Class.field N: a static field, or a public field of that class's component in the scene.</summary>
	static void Let(string target, string number)
	{
		string[] names = target.Split('.');
		Type type = typeof(gamehandle).Assembly.GetType(names[0], true);
		FieldInfo field = type.GetField(names[1], BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance);
		object value = field.FieldType == typeof(bool) ? number != "0" : Convert.ChangeType(number, field.FieldType, CultureInfo.InvariantCulture);
		object owner = field.IsStatic ? null : Components().First(type.IsInstanceOfType);
		field.SetValue(owner, value);
	}

	/// <summary>A button press: the public method of that name on the first component in the scene that has it.</summary>
	static void Click(string method, TextWriter output)
	{
		MonoBehaviour script = Components().OfType<MonoBehaviour>()
			.FirstOrDefault(candidate => candidate.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null) != null);
		if (script == null)
		{
			output.WriteLine("no button in the scene calls " + method);
			return;
		}
		SceneManager.Call(script, method);
	}

	static IEnumerable<Component> Components()
	{
		return SceneManager.ActiveObjects().SelectMany(g => g.GetComponents<Component>());
	}

	/// <summary>Each active object (or the one at path and below), then the skybox, timeScale and the prefs.</summary>
	static void Show(string path, TextWriter output)
	{
		List<GameObject> objects = SceneManager.ActiveObjects();
		if (path != "")
		{
			GameObject top = GameObject.Find(path);
			if (top == null)
			{
				output.WriteLine("nothing active at " + path);
			}
			objects = objects.Where(g => top != null && Depth(g.transform, top.transform) >= 0).ToList();
		}
		foreach (GameObject g in objects)
		{
			string parts = string.Concat(g.GetComponents<Component>().Select(Describe).Where(text => text != null).Select(text => " | " + text));
			output.WriteLine(new string(' ', 2 * Depth(g.transform, null)) + g.name + " " + g.transform.position + parts);
		}
		output.WriteLine("skybox: " + (RenderSettings.skybox ? RenderSettings.skybox.name : "none"));
		output.WriteLine("timeScale: " + Time.timeScale);
		output.WriteLine("prefs: " + string.Join(" ", PlayerPrefs.Saved().Select(saved => saved.Key + "=" + saved.Value)));
	}

	/// <summary>How many parents lie between t and top (the root when top is null); -1 when top is not above t.</summary>
	static int Depth(Transform t, Transform top)
	{
		int depth = 0;
		for (; t != top; t = t.parent, depth++)
		{
			if (t == null)
			{
				return -1;
			}
		}
		return depth - (top == null ? 1 : 0);
	}

	static string Describe(Component c)
	{
		switch (c)
		{
			case Text text:
				return "Text " + OnOff(text.enabled) + " \"" + text.text + "\"";
			case Image image:
				return "Image fill " + image.fillAmount.ToString("0.##");
			case RawImage raw:
				return "RawImage " + OnOff(raw.enabled);
			case Canvas canvas:
				return "Canvas " + OnOff(canvas.enabled);
			case Collider collider:
				return "Collider " + OnOff(collider.enabled);
			case AudioSource audio:
				return "AudioSource " + (audio.isPlaying ? "playing" : "stopped") + " pitch " + audio.pitch.ToString("0.##") + " volume " + audio.volume.ToString("0.##");
			case Animation animation:
				return "Animation " + (animation.playing == null ? "stopped" : animation.playing + " speed " + animation[animation.playing].speed);
			case RectTransform rect:
				return "size " + rect.sizeDelta.x + "x" + rect.sizeDelta.y;
			case GoogleMobileAdsDemoScript ads:
				return "ads: banner " + OnOff(ads.bannerShown) + ", top banner " + OnOff(ads.topBannerShown) + ", interstitials " + ads.interstitialsShown;
			default:
				return null;
		}
	}

	static string OnOff(bool on)
	{
		return on ? "on" : "off";
	}
}
