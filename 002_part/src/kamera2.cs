/*
 * Smoothly moves the camera so that the world point at its viewport centre, 0.5 units in, slides
 * onto target, using SmoothDamp over dampTime.
 */
using UnityEngine;

[System.Serializable]
public class kamera2 : MonoBehaviour
{

    public float dampTime;
	/// <summary>
	/// SmoothDamp's running velocity, carried between frames by ref.
	/// </summary>
	private Vector3 velocity;
    public Transform target;

    public kamera2()
    {
        dampTime = 0.08f;
        velocity = Vector3.zero; // Creates a new vector with the value (0, 0, 0)
    }

    public virtual void  Update (){
		
		
		Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 0.5f));
	
		Vector3 destination = transform.position + delta;
		transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
		
		
		
		
	}
}
