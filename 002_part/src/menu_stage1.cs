/*
 * On a click, plays a sound and hides the stage menu. After half a second it shows the level menu
 * and moves the menu camera to the level position, then keeps opcje_menu.nieklik set for another
 * 0.6 seconds.
 */
using UnityEngine;
using System.Collections;

public class menu_stage1 : MonoBehaviour
{
	public GameObject menulevel;
	public GameObject menustage;
	public Transform kamerapoz_level;
	public AudioClip klik;
	
	IEnumerator OnMouseDown ()
	{
		
		if(!opcje_menu.nieklik)
		{
		opcje_menu.nieklik = true;

		audio.PlayOneShot(klik);
		
		menustage.animation.Play("menustage_ukryj");
		yield return new WaitForSeconds (0.5f);
		menulevel.animation.Play("menulevel_poka");
		kamera_wmenu.target = kamerapoz_level;
		
		yield return new WaitForSeconds(0.6f);
		opcje_menu.nieklik = false;
		}
	}
}
