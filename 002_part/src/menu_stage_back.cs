/*
 * On a click, hides the stage menu. After half a second it shows the parameter panel again and
 * returns the menu camera to it, then holds opcje_menu.nieklik for another 0.73 seconds.
 */
using UnityEngine;
using System.Collections;

public class menu_stage_back : MonoBehaviour
{
	public GameObject menuparam;
	public GameObject menustage;
	public Transform kamerapoz_param;
	public AudioClip klik;
	
	IEnumerator OnMouseDown ()
	{
		
		if(!opcje_menu.nieklik)
		{
		opcje_menu.nieklik = true;

		audio.PlayOneShot(klik);
		
		menustage.animation.Play("menustage_ukryj");
		yield return new WaitForSeconds (0.5f);
		menuparam.animation.Play("menuparam_poka");
		kamera_wmenu.target = kamerapoz_param;
		
		yield return new WaitForSeconds(0.73f);
		opcje_menu.nieklik = false;
		}
	}
}
