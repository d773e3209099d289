/*
 * Detects flips: once the local rotation is more than 175 degrees from reference Q1, Q1 resets to
 * it, and a rotation mostly about x (axis.x beyond ±0.5) counts as a backflip.
 */
using UnityEngine;

[System.Serializable]
public class flipy : MonoBehaviour {

	
	public GameObject flip;
	public Quaternion Q1;
	public float angle;
	public GameObject kasa;
	
	public AudioClip backflipa;
	public Vector3 axis;
	

	
	public virtual void  Update (){
		
		
		transform.localRotation.ToAngleAxis(out angle,out axis);
		
		angle = Quaternion.Angle(Q1, transform.localRotation);
		
		
		if (angle>175){
			
			Q1 = transform.localRotation;
			
			
				if (axis.x > .5f){
					backflip();
				} else
					if (axis.x < -.5f){
						backflip();
					}
			
		}
		
		
		
	}
	
	public virtual void  backflip (){
		// Only flips without a foul pay, adding 50 to zasady.kasa.
		if (zasady.faul == false){
		
		audio.PlayOneShot(backflipa);
		
		flip.animation.Play("flip");
		
		
		
		zasady.kasa =zasady.kasa +50;
		kasa.guiText.text =zasady.kasa+"$";
		
		}
		
	}
}
