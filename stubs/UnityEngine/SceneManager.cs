// Stand-in for the Unity engine (not rebuilt): its scene loading and frame loop. The host registers
// a builder for each scene name, as the engine would read the scene file; one Step is one frame of
// FrameTime seconds times Time.timeScale: Start, Update, coroutines, then delayed Destroy and a
// scene load that is due.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public const float FrameTime = 0.02f;
		internal const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
		static List<MonoBehaviour> waking;
		static double now;
		static int frame;
		static bool inFrame;
		static string pendingScene;
		static AsyncOperation pendingAsync;

		public static void Register(string name, Action build)
		{
			builders[name] = build;
		}

		/// <summary>Opens the scene now, or at the end of the frame when called during one.</summary>
		public static void LoadScene(string name)
		{
			if (inFrame)
			{
				pendingScene = name;
			}
			else
			{
				Open(name);
			}
		}

		internal static AsyncOperation LoadSceneAsync(string name)
		{
			pendingAsync = new AsyncOperation { sceneName = name };
			return pendingAsync;
		}

		/// <summary>
		/// Every object but those kept by DontDestroyOnLoad goes; the new scene's objects wake once
		/// all of them are built, after the kept ones in search order.
		/// </summary>
		static void Open(string name)
		{
			Action build;
			if (!builders.TryGetValue(name, out build))
			{
				Debug.LogError("Scene '" + name + "' couldn't be loaded.");
				return;
			}
			foreach (GameObject old in roots.Where(root => !root.keep).ToList())
			{
				Remove(old);
			}
			pendingScene = null;
			pendingAsync = null;
			waking = new List<MonoBehaviour>();
			build();
			List<MonoBehaviour> born = waking;
			waking = null;
			foreach (MonoBehaviour behaviour in born.Where(behaviour => behaviour.gameObject.activeInHierarchy))
			{
				Wake(behaviour);
			}
			Sweep();
		}

		/// <summary>Clears every object, coroutine, saved pref and clock: a fresh start.</summary>
		public static void Reset()
		{
			foreach (GameObject root in roots.ToList())
			{
				Remove(root);
			}
			coroutines.Clear();
			doomed.Clear();
			pendingScene = null;
			pendingAsync = null;
			now = 0;
			frame = 0;
			Time.time = 0f;
			Time.deltaTime = 0f;
			Time.timeScale = 1f;
			PlayerPrefs.DeleteAll();
		}

		public static void Step()
		{
			inFrame = true;
			frame++;
			Time.deltaTime = FrameTime * Time.timeScale;
			now += Time.deltaTime;
			Time.time = (float)now;
			List<MonoBehaviour> behaviours = Behaviours();
			foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour.started && Live(behaviour)))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => behaviour.started && Live(behaviour)))
			{
				Call(behaviour, "Update");
			}
			foreach (Coroutine routine in coroutines.ToList())
			{
				if (!routine.stopped && frame >= routine.resumeFrame && now >= routine.resumeAt - 1e-6)
				{
					Resume(routine);
				}
			}
			Sweep();
			inFrame = false;
			if (pendingAsync != null && pendingAsync.allowSceneActivation)
			{
				pendingScene = pendingAsync.sceneName;
			}
			if (pendingScene != null)
			{
				Open(pendingScene);
			}
		}

		/// <summary>Runs frames for that many seconds of frame time.</summary>
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--)
			{
				Step();
			}
		}

		public static void DrawGizmos()
		{
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				Call(behaviour, "OnDrawGizmos");
			}
		}

		/// <summary>Active objects, each root followed by its active children, depth first.</summary>
		public static List<GameObject> ActiveObjects()
		{
			return roots.Where(root => root.activeSelf).ToList()
				.SelectMany(root => root.transform.GetComponentsInChildren<Transform>())
				.Select(t => t.gameObject).ToList();
		}

		static List<MonoBehaviour> Behaviours()
		{
			return ActiveObjects().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Live(MonoBehaviour behaviour)
		{
			return behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		internal static void WakeAll(GameObject g)
		{
			foreach (MonoBehaviour behaviour in g.transform.GetComponentsInChildren<MonoBehaviour>())
			{
				Wake(behaviour);
			}
		}

		/// <summary>Awake once, when the object is first active; held back while a scene is built.</summary>
		internal static void Wake(Component component)
		{
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour == null || behaviour.awake || !behaviour.gameObject.activeInHierarchy)
			{
				return;
			}
			if (waking != null)
			{
				if (!waking.Contains(behaviour))
				{
					waking.Add(behaviour);
				}
				return;
			}
			behaviour.awake = true;
			Call(behaviour, "Awake");
		}

		/// <summary>Calls one of the engine's messages when the script has it; an exception is logged and the loop goes on.</summary>
		public static void Call(MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, AnyInstance, null, Type.EmptyTypes, null);
			if (method != null)
			{
				try
				{
					method.Invoke(behaviour, null);
				}
				catch (TargetInvocationException e)
				{
					Report(e.InnerException);
				}
			}
		}

		static void Report(Exception e)
		{
			string where = (e.StackTrace ?? "").Split('\n')[0].Trim();
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + where);
		}

		internal static Coroutine Begin(MonoBehaviour owner, string methodName, IEnumerator routine)
		{
			Coroutine started = new Coroutine { owner = owner, methodName = methodName, routine = routine };
			coroutines.Add(started);
			Resume(started);
			return started;
		}

		/// <summary>Runs the coroutine to its next yield; it ends with its object, or when stopped.</summary>
		static void Resume(Coroutine routine)
		{
			bool more = false;
			if (routine.owner.gameObject.activeInHierarchy)
			{
				try
				{
					more = routine.routine.MoveNext();
				}
				catch (Exception e)
				{
					Report(e);
				}
			}
			if (!more || routine.stopped)
			{
				routine.stopped = true;
				coroutines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.routine.Current as WaitForSeconds;
			routine.resumeAt = now + (wait == null ? 0f : wait.seconds);
			routine.resumeFrame = frame + 1;
		}

		internal static void Stop(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine routine in coroutines.Where(routine => routine.owner == owner && routine.methodName == methodName))
			{
				routine.stopped = true;
			}
			coroutines.RemoveAll(routine => routine.stopped);
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			doomed.Add(new KeyValuePair<Object, double>(obj, now + delay));
		}

		static void Sweep()
		{
			foreach (KeyValuePair<Object, double> due in doomed.Where(due => now >= due.Value - 1e-6).ToList())
			{
				doomed.Remove(due);
				GameObject g = due.Key as GameObject;
				Component component = due.Key as Component;
				if (g != null)
				{
					Remove(g);
				}
				else if (component != null)
				{
					component.gameObject.components.Remove(component);
					component.destroyed = true;
				}
			}
		}

		static void Remove(GameObject g)
		{
			if (g.transform.parent == null)
			{
				roots.Remove(g);
			}
			else
			{
				g.transform.parent.children.Remove(g.transform);
			}
			MarkDestroyed(g);
		}

		static void MarkDestroyed(GameObject g)
		{
			g.destroyed = true;
			foreach (Component component in g.components)
			{
				component.destroyed = true;
			}
			foreach (Transform child in g.transform.children)
			{
				MarkDestroyed(child.gameObject);
			}
		}
	}
}
