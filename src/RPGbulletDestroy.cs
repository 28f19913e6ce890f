using UnityEngine;

/// <summary>
/// The RPG rocket: car_count_lvl16 counts the cars it has destroyed on level 16.
/// </summary>
public class RPGbulletDestroy : MonoBehaviour {

	public static int car_count_lvl16;
}
