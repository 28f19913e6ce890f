using UnityEngine;

/// <summary>
/// Firing counts of the player's pistol, AK47 and RPG while running; gamehandle zeroes them at each start.
/// </summary>
public class FireBullet : MonoBehaviour {

	public static int pistol_run_firing, ak47_run_firing, rpg_run_firing;
}
