/*
 * Follows the car in woz each frame, doing nothing while it is unset: x leads the car by 1 plus
 * velocity.x/2.5, y sits 3 above it, and z eases toward a band that moves back with speed.
 */
using UnityEngine;

[System.Serializable]
public class kamera : MonoBehaviour
{

	[System.NonSerialized]
	public static GameObject woz;
	
	
	
	public virtual void  Update (){
		
		if (woz){
			
		
		
		float x = woz.transform.position.x +1 + woz.rigidbody.velocity.x /2.5f;
		
			Vector3 pos = transform.position;
			pos.x = x;
			transform.position = pos;
		
				
		
		
		
		
		
		  
		  float y = woz.transform.position.y +3; 
		  
		pos = transform.position;
		pos.y = y;
		transform.position = pos;
		
		
		// At 130 km/h the band is z from -20 to -19; outside it z steps 0.2 per frame toward it.
		if(transform.position.z > -9 - (CarControl.Speed/13)){
			pos = transform.position;
			pos.z = transform.position.z -0.2f;
			transform.position = pos;
		}
		if(transform.position.z < -10 - (CarControl.Speed/13)){
			pos = transform.position;
			pos.z = transform.position.z +0.2f;
			transform.position = pos;
		}
		
		}
		
		
		





		
		
		
		
		
	}
}
