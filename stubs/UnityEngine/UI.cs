// Stand-in for the Unity engine's UI module (not rebuilt): Text, Image and RawImage keep what they
// would draw.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public float fillAmount = 1f;
	}

	public class RawImage : Behaviour
	{
	}
}
