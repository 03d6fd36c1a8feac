using UnityEngine;

/// <summary>
/// The vehicle camera: how far behind and how high above the car it follows.
/// </summary>
public class RCC_Camera : MonoBehaviour {

	public float TPSDistance;
	public float TPSHeight;

}
