/*
 * Turns the rigidbody each physics step at eulerAngleVelocity degrees per second, using
 * MoveRotation.
 */
using UnityEngine;

public class mlyn : MonoBehaviour {
    public Vector3 eulerAngleVelocity;
    void FixedUpdate () {
		Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity* Time.deltaTime);
		rigidbody.MoveRotation(rigidbody.rotation * deltaRotation);
	}
}
