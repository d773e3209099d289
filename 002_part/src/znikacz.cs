/*
 * After two seconds, checks every second and destroys the object once its renderer is invisible.
 */
using UnityEngine;

[System.Serializable]
public class znikacz : MonoBehaviour {

	public void sprawdzaj ()
    {
		if(!renderer.isVisible) Destroy(gameObject);
	}

	public void Start ()
    {
        InvokeRepeating("sprawdzaj", 2, 1);
	}
}
