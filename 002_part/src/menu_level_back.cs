/*
 * Goes back from the level menu to the stage menu, gated by opcje_menu.nieklik: hides the level
 * menu, shows the stage menu and aims kamera_wmenu at kamerapoz_stage after 0.5 s, and unlocks 0.6
 * s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu_level_back : MonoBehaviour
{

    public GameObject menulevel;
	public GameObject menustage;
	
	public Transform kamerapoz_stage;
	public AudioClip klik;

	public virtual IEnumerator  OnMouseDown (){
		if (opcje_menu.nieklik == false){
			opcje_menu.nieklik = true;
			audio.PlayOneShot(klik);
			
			menulevel.animation.Play("menulevel_ukryj");
			
			yield return new WaitForSeconds (0.5f);
			
			menustage.animation.Play("menustage_poka");
			
			kamera_wmenu.target=kamerapoz_stage;
			
			yield return new WaitForSeconds (0.6f);
			opcje_menu.nieklik = false;
		}
	}
}
