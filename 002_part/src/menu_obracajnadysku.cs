using UnityEngine;

[System.Serializable]
public class menu_obracajnadysku : MonoBehaviour
{

    public GameObject dysk;
	
	public virtual void  Update (){
		// Only the disc's y angle is copied; x and z stay this object's own.
		float x = dysk.transform.eulerAngles.y;
		Vector3 y = gameObject.transform.eulerAngles;
		y.y = x;
		gameObject.transform.eulerAngles = y;
		
	}
	
	


    public virtual void Main() { }
}
