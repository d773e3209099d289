/*
 * Back button for the car menu: while opcje_menu.nieklik is clear it locks clicks, sets zakazauta,
 * hides the car menu, shows the main menu and aims kamera_wmenu at the start 0.5 s later, and
 * unlocks after 0.7 s more.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu_auto_back : MonoBehaviour
{

	public GameObject menuglowne;
	public GameObject menuauto;
	
	public Transform kamerapoz_start;
	
	public AudioClip klik;

	public virtual IEnumerator  OnMouseDown (){
		if (opcje_menu.nieklik == false){
			opcje_menu.nieklik = true;
			opcje_menu.zakazauta = true;
			audio.PlayOneShot(klik);
			menuauto.animation.Play("menuauto_ukryj");
			yield return new WaitForSeconds (0.5f);
			
			menuglowne.animation.Play("menuglowne_poka");
			
			kamera_wmenu.target=kamerapoz_start;
			
			yield return new WaitForSeconds (0.7f);
			
			opcje_menu.nieklik = false;
		}
	}
}
