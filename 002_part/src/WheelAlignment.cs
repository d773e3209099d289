using UnityEngine;

/// <summary>
/// On each wheel: tells CarControl whether the car is on the ground, from the wheel's collider.
/// </summary>
[System.Serializable]
public class WheelAlignment : MonoBehaviour
{
	[System.NonSerialized]
	public static bool naziemi;
	
	public virtual void FixedUpdate () {
		naziemi = ((WheelCollider)GetComponent(typeof(WheelCollider))).isGrounded;
	}
}
