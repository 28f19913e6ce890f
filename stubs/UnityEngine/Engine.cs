// Stand-in for the Unity engine (not rebuilt): its static services - Time, WaitForSeconds, Random,
// Debug, PlayerPrefs (kept in memory), Screen, Event, Gizmos (printed), RenderSettings, Material,
// Resources (files under Resources/ beside the program), Application and AsyncOperation.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>Seconds of the last frame, already multiplied by timeScale.</summary>
		public static float deltaTime;
		/// <summary>Scaled seconds since the program started.</summary>
		public static float time;
		public static float timeScale = 1f;
	}

	/// <summary>Resumes a coroutine once this many seconds of scaled time have passed.</summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>From min up to max, max excluded.</summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			System.Console.WriteLine("Error: " + message);
		}
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

		/// <summary>0 for a key never set.</summary>
		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		/// <summary>Every key set, in order: what the host prints.</summary>
		public static IEnumerable<KeyValuePair<string, int>> Saved()
		{
			return values;
		}
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public class Event
	{
		/// <summary>Null: the host sends no GUI events.</summary>
		public static Event current { get { return null; } }
	}

	/// <summary>The editor's debug drawing, printed instead of drawn.</summary>
	public static class Gizmos
	{
		public static Color color;

		public static void DrawLine(Vector3 from, Vector3 to)
		{
			System.Console.WriteLine("gizmo line " + from + " -> " + to + " " + color);
		}

		public static void DrawWireSphere(Vector3 center, float radius)
		{
			System.Console.WriteLine("gizmo sphere " + center + " radius " + radius + " " + color);
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class Material : Object
	{
		public Material(string name)
		{
			this.name = name;
		}
	}

	public static class Resources
	{
		/// <summary>A blank object named after the file of that name in Resources/, or null when there is none.</summary>
		public static Object Load(string path)
		{
			string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources");
			if (!Directory.EnumerateFiles(folder).Any(file => Path.GetFileNameWithoutExtension(file) == path))
			{
				return null;
			}
			GameObject asset = new GameObject(path);
			SceneManager.roots.Remove(asset);
			return asset;
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			SceneManager.LoadScene(name);
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			return SceneManager.LoadSceneAsync(name);
		}
	}

	/// <summary>A scene load in progress; it opens at the end of a frame once allowSceneActivation is true.</summary>
	public class AsyncOperation
	{
		internal string sceneName;
		public bool allowSceneActivation = true;
	}
}
