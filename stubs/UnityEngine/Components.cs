// Stand-in for the Unity engine (not rebuilt): the built-in components the scripts reach -
// Animation (remembers the clip playing and each clip's speed), AudioSource (no sound: it keeps
// whether it plays), Collider, Camera and Canvas.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip playing now, or null.</summary>
		public string playing;

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
				{
					state = new AnimationState();
					states[name] = state;
				}
				return state;
			}
		}

		public bool Play(string animation)
		{
			playing = animation;
			return true;
		}

		public void CrossFade(string animation)
		{
			playing = animation;
		}

		public void Stop(string name)
		{
			if (playing == name)
			{
				playing = null;
			}
		}
	}

	public class AnimationState
	{
		public float speed = 1f;
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1f;
		public float volume = 1f;
		public float minDistance = 1f;
		public float dopplerLevel = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Camera : Behaviour
	{
	}

	public class Canvas : Behaviour
	{
	}
}
