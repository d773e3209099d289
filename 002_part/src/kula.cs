/*
 * When the object tagged fura enters this trigger, the fail object is shown.
 */
using UnityEngine;

[System.Serializable]
public class kula : MonoBehaviour
{

    public GameObject fail;

	
	public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "fura"){
		
			fail.SetActive(true);
		
		}
	}
}
