// Stand-in for the Unity engine (not rebuilt): the object model the scripts call - Object,
// GameObject, Component, Behaviour, MonoBehaviour, Transform and RectTransform. The frame loop that
// drives them is in SceneManager.cs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>A destroyed object counts as null, as in the engine.</summary>
		public static implicit operator bool(Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (!a || !b)
			{
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		/// <summary>Carried out at the end of the frame in which the delay runs out.</summary>
		public static void Destroy(Object obj, float t)
		{
			SceneManager.ScheduleDestroy(obj, t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((target as Component)?.gameObject ?? (GameObject)target).keep = true;
		}

		/// <summary>Copies a (blank) object to a new one named NAME(Clone) at the given place.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null)
			{
				throw new System.ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		/// <summary>This object's components first, then its active children's, depth first.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>();
			Collect(transform, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, List<T> found)
		{
			found.AddRange(t.gameObject.components.OfType<T>());
			foreach (Transform child in t.children)
			{
				if (child.gameObject.activeSelf)
				{
					Collect(child, found);
				}
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal string methodName;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int resumeFrame;
		internal bool stopped;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake;
		internal bool started;

		/// <summary>Starts the coroutine method of that name; a missing name is logged, as the engine does.</summary>
		public Coroutine StartCoroutine(string methodName)
		{
			System.Reflection.MethodInfo method = GetType().GetMethod(methodName, SceneManager.AnyInstance, null, System.Type.EmptyTypes, null);
			if (method == null || method.ReturnType != typeof(IEnumerator))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return SceneManager.Begin(this, methodName, (IEnumerator)method.Invoke(this, null));
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return SceneManager.Begin(this, null, routine);
		}

		public void StopCoroutine(string methodName)
		{
			SceneManager.Stop(this, methodName);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;
		bool active = true;

		public Transform transform { get; private set; }

		/// <summary>A new root object in the open scene; a RectTransform in the list makes it a UI element.</summary>
		public GameObject(string name, params System.Type[] components)
		{
			this.name = name;
			transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			transform.gameObject = this;
			this.components.Add(transform);
			SceneManager.roots.Add(this);
			foreach (System.Type type in components.Where(type => !typeof(Transform).IsAssignableFrom(type)))
			{
				AddComponent(type);
			}
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value)
			{
				SceneManager.WakeAll(this);
			}
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type type)
		{
			Component component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (activeInHierarchy)
			{
				SceneManager.Wake(component);
			}
			return component;
		}

		/// <summary>
		/// The first active object with that name; "a/b/c" matches an object c under b under a, and a
		/// leading "/" asks for a at the root.
		/// </summary>
		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			string[] parts = name.TrimStart('/').Split('/');
			return SceneManager.ActiveObjects().FirstOrDefault(candidate => Matches(candidate.transform, parts, parts.Length - 1, rooted));
		}

		static bool Matches(Transform t, string[] parts, int i, bool rooted)
		{
			if (t == null || t.name != parts[i])
			{
				return false;
			}
			if (i == 0)
			{
				return !rooted || t.parent == null;
			}
			return Matches(t.parent, parts, i - 1, rooted);
		}
	}

	/// <summary>Holds world position and rotation; a parent only places the object in the hierarchy.</summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent { get; private set; }

		public void SetParent(Transform newParent)
		{
			if (parent == null)
			{
				SceneManager.roots.Remove(gameObject);
			}
			else
			{
				parent.children.Remove(this);
			}
			parent = newParent;
			if (parent == null)
			{
				SceneManager.roots.Add(gameObject);
			}
			else
			{
				parent.children.Add(this);
			}
		}

		public Transform FindChild(string name)
		{
			return children.FirstOrDefault(child => child.name == name);
		}

		public void LookAt(Transform target)
		{
			rotation = Quaternion.LookRotation(target.position - position);
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}
	}

	/// <summary>A UI element's transform: its rect is as large as its sizeDelta.</summary>
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;

		public Rect rect { get { return new Rect(0f, 0f, sizeDelta.x, sizeDelta.y); } }
	}
}
