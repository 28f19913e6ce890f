using UnityEngine;

/// <summary>
/// The player as a driver: inCar_P_T is 1 while the player is in a car, and an attack sets it back to 0.
/// </summary>
public class Hero : MonoBehaviour {

	public static int inCar_P_T;
}
