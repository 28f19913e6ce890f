using UnityEngine;

/// <summary>
/// The mafia gang fight of levels 18 and 24: lvl18_mafia_count counts the mafia beaten.
/// </summary>
public class mafia_bag_gang_fight : MonoBehaviour {

	public static int lvl18_mafia_count;
}
