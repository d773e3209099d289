/*
 * Button for kamerapoz_opcje: while clicks are unlocked it locks them, hides the main menu, aims
 * kamera_wmenu there, and unlocks only once the hide animation stops, checking every 0.1 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu_opcje : MonoBehaviour
{

    public GameObject menuglowne;
	
	public Transform kamerapoz_opcje;
	
	public AudioClip klik;


	public virtual IEnumerator  OnMouseDown (){
		if (opcje_menu.nieklik == false){
			opcje_menu.nieklik = true;
			
			audio.PlayOneShot(klik);
			
			menuglowne.animation.Play("menuglowne_ukryj");
			
			kamera_wmenu.target=kamerapoz_opcje;
			
			while (menuglowne.animation.IsPlaying("menuglowne_ukryj") == true) {
				yield return new WaitForSeconds (0.1f);
			}
			
			opcje_menu.nieklik = false;
		}
	}
}
