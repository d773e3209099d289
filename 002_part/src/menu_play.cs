/*
 * Opens car selection from the main menu under the opcje_menu.nieklik lock. It activates the three
 * select objects and hides menuglowne. After 0.3 s it shows menuauto, moves the camera target and
 * clears opcje_menu.zakazauta, then releases the lock after a further 0.4 s.
 */
using UnityEngine;
using System.Collections;

public class menu_play : MonoBehaviour {
	
	public GameObject menuglowne;
	public GameObject menuauto;
	public Transform kamerapoz_wybierzauto;
	
	public GameObject select1;
	public GameObject select2;
	public GameObject select3;
	
	public AudioClip klik;
	
	public IEnumerator OnMouseDown () {
		
		if (opcje_menu.nieklik != true){
		opcje_menu.nieklik = true;
		
		audio.PlayOneShot(klik);
		
		select1.SetActive(true);
		select2.SetActive(true);
		select3.SetActive(true);
		
		menuglowne.animation.Play("menuglowne_ukryj");
		
		yield return new WaitForSeconds(0.3f);
		
		menuauto.animation.Play("menuauto_poka");
			
		kamera_wmenu.target = kamerapoz_wybierzauto;
		opcje_menu.zakazauta = false;
			
		yield return new WaitForSeconds(0.4f);
			
		opcje_menu.nieklik = false;
		
		}
	}
}
