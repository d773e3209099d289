/*
 * Restores saved settings into the options screen and handles the button that leaves it. On Start,
 * a first run is detected by the grafadom key reading 0 (PlayerPrefs returns 0 for a missing key),
 * which stores grafa as 1. The stored grafa, muzawgrze and obracaj values then pick which marker
 * objects are shown. OnMouseDown returns to the main menu under the shared opcje_menu.nieklik
 * lock.
 */
using UnityEngine;
using System.Collections;

public class menu_opcje_back : MonoBehaviour {
	
	public GameObject menuglowne;
	public Transform kamerapoz_start;
	public AudioClip klik;
	
	public GameObject low;
	public GameObject medium;
	public GameObject high;
	public GameObject ultra;
	
	public GameObject muzatak;
	public GameObject muzanie;
	
	public GameObject obrotytak;
	public GameObject obrotynie;
	
	public IEnumerator Start () {
		
		// ------------- Grafika
		if(PlayerPrefs.GetInt("grafadom") == 0){ // Jezli pierwsze uruchomienie gry

			PlayerPrefs.SetInt("grafadom",1);
			PlayerPrefs.SetInt("grafa",1);
			
		}
		
		// Values 0 to 3 each show one of the four markers and set the quality index of the same
		// number; any other value leaves both untouched.
		int grafa = PlayerPrefs.GetInt("grafa");
		
		if(grafa == 0){ // NISKA
			
			low.SetActive(true); medium.SetActive(false); high.SetActive(false); ultra.SetActive(false);
			
			QualitySettings.SetQualityLevel(0);
				
			
		} else if(grafa == 1){ // SREDNIA
			
			low.SetActive(false); medium.SetActive(true); high.SetActive(false); ultra.SetActive(false);
			
			QualitySettings.SetQualityLevel(1);
			
		} else if(grafa == 2){ // WYSOKA
		
			low.SetActive(false); medium.SetActive(false); high.SetActive(true); ultra.SetActive(false);
			
			QualitySettings.SetQualityLevel(2);
			
		} else if(grafa == 3){ // ULTRA
		
			low.SetActive(false); medium.SetActive(false); high.SetActive(false); ultra.SetActive(true);
			
			QualitySettings.SetQualityLevel(3);
			
		}
		
		// The music and rotation markers are updated only after this one-second pause.
		yield return new WaitForSeconds(1);
		
		// ------------ Muza
		int muzawgrze = PlayerPrefs.GetInt("muzawgrze");
		
		if(muzawgrze == 0){ 
			
			
			muzanie.SetActive(true); muzatak.SetActive(false);
			
		} else if(muzawgrze == 1){ 
			
			muzanie.SetActive(false); muzatak.SetActive(true);
			
		}
	
		// ------------- Obrot aut
		int obracaj = PlayerPrefs.GetInt("obracaj");
		
		if(obracaj == 0){ 
			
			
			obrotynie.SetActive(true); obrotytak.SetActive(false);
			
		} else if(obracaj == 1){ 
			
			obrotynie.SetActive(false); obrotytak.SetActive(true);
			
		}
	}
	
	public IEnumerator OnMouseDown () {

		
		
		
		if (opcje_menu.nieklik != true){ opcje_menu.nieklik = true;
			
		audio.PlayOneShot(klik);
			
		kamera_wmenu.target = kamerapoz_start;
			
		menuglowne.animation.Play("menuglowne_poka");
		
		// Polled every 0.1 s so the lock stays set until the show animation has ended.
		while(menuglowne.animation.IsPlaying("menuglowne_poka")){
			yield return new WaitForSeconds(0.1f);
		}
		opcje_menu.nieklik = false;
		
		}
	}
}
