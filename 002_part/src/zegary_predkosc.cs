/*
 * Each frame until zasady.koniec, sets z to -CarControl.Speed - 9, so speed 50 gives -59.
 */
using UnityEngine;

[System.Serializable]
public class zegary_predkosc : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        if (!zasady.koniec)
        {
            Vector3 angles = gameObject.transform.eulerAngles;
            angles.z = -CarControl.Speed - 9;
            gameObject.transform.eulerAngles = angles;
        }
	}
}
