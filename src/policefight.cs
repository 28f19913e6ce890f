using UnityEngine;

/// <summary>
/// The police fight of levels 8 and 17: killtarget counts the policemen beaten.
/// </summary>
public class policefight : MonoBehaviour {

	public static int killtarget;
}
