/*
 * Each frame copies dysk's world yaw onto this object and keeps its own x and z euler angles.
 */
using UnityEngine;

[System.Serializable]
public class menu_obracajnadysku : MonoBehaviour
{

    public GameObject dysk;
	
	public virtual void  Update (){
		Vector3 angles = gameObject.transform.eulerAngles;
		angles.y = dysk.transform.eulerAngles.y;
		gameObject.transform.eulerAngles = angles;
		
	}
}
