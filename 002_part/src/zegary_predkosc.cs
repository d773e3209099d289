using UnityEngine;

[System.Serializable]
public class zegary_predkosc : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        if (!zasady.koniec)
        {
                // Speed 50 gives -59 degrees, a fixed 9 degree offset.
                float y = -CarControl.Speed - 9;
            Vector3 temp = gameObject.transform.eulerAngles;
            temp.z = y;
            gameObject.transform.eulerAngles = temp;
        }
	}
}
