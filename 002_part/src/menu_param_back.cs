/*
 * Returns from the parameter menu to the car menu: hides menuparam, shows menuauto 0.5 s later and
 * moves the camera target, then after 0.6 s destroys the three kopia objects before releasing the
 * opcje_menu.nieklik lock.
 */
using UnityEngine;
using System.Collections;

public class menu_param_back : MonoBehaviour {
	
	public GameObject menuparam;
	public GameObject menuauto;
	public Transform kamerapoz_auto;
	public AudioClip klik;
	
	public IEnumerator OnMouseDown () {
		
		if (opcje_menu.nieklik != true){
		opcje_menu.nieklik = true;
			
		audio.PlayOneShot(klik);
			
		menuparam.animation.Play("menuparam_ukryj");
			
		yield return new WaitForSeconds(0.5f);
			
		menuauto.animation.Play("menuauto_poka");
			
		kamera_wmenu.target = kamerapoz_auto;
			
		yield return new WaitForSeconds(0.6f);
			
      Destroy(menu_select_land.kopia);
	  Destroy(menu_select_audi.kopia);
	  Destroy(menu_select_350.kopia);
	  
		opcje_menu.nieklik = false;
		}
	}
}
