/*
 * Moves from the parameter menu to the stage menu under the opcje_menu.nieklik lock: hides
 * menuparam, shows menustage 0.3 s later with the camera target switched, and releases the lock
 * after another 0.8 s.
 */
using UnityEngine;
using System.Collections;

public class menu_param_ok : MonoBehaviour {
	
	public GameObject menuparam;
	public GameObject menustage;
	public Transform kamerapoz_stage;
	public AudioClip klik;
	
	
	
	public IEnumerator OnMouseDown () {
		
		if (opcje_menu.nieklik != true){
		opcje_menu.nieklik = true;
			
		audio.PlayOneShot(klik);
			
		menuparam.animation.Play("menuparam_ukryj");
			
		yield return new WaitForSeconds(0.3f);
			
		menustage.animation.Play("menustage_poka");
			
		kamera_wmenu.target = kamerapoz_stage;
			
		yield return new WaitForSeconds(0.8f);
			
		opcje_menu.nieklik = false;
		
		}
	}
}
