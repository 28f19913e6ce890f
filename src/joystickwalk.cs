using UnityEngine;

/// <summary>
/// The player's walking joystick, on mainPlayer: animStop is 1 while its walk animation is held.
/// </summary>
public class joystickwalk : MonoBehaviour {

	public static int animStop;
}
