/*
 * Buys one zawieszenie level for the car in the fura key. Car 1 is capped at 20 at 135 per level,
 * and cars 2 and 3 are capped at 15 at 140 and 145. Each branch checks the cap, then checks the
 * bank key against level × rate. It then debits bank, raises the level key and rewrites the level
 * and price labels, with MAX! replacing the price at the cap.
 */
using UnityEngine;

public class menu_param_zawieszenie : MonoBehaviour {
	
	public GameObject poziom_zawieszenie;
	public GameObject poziom_zawieszenie_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject zawieszenie;
	
	
	public void  OnMouseDown (){
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 1){ // Mitsubishi Lancer
		
		if(PlayerPrefs.GetInt("1zawieszenie") < 20){ // poziom zawieszenia
		
		// For car 1 at level 8 the upgrade costs 8 × 135 = 1080, and the new label quotes 9 × 135
		// = 1215.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("1zawieszenie")*135)){
			
			zawieszenie.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("1zawieszenie")*135));	
			
		PlayerPrefs.SetInt("1zawieszenie", PlayerPrefs.GetInt("1zawieszenie") + 1);
		
		poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("1zawieszenie").ToString();
		
		if(PlayerPrefs.GetInt("1zawieszenie") == 20){
		
		poziom_zawieszenie_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1zawieszenie")*135).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			zawieszenie.audio.PlayOneShot(zleklik);
		}
		
		}
		} else if(jakafura == 2){ // Audi
		
		if(PlayerPrefs.GetInt("2zawieszenie") < 15){ // poziom zawieszenia
		
		// For car 2 the cap check and the MAX! check both use 15, so reaching 15 shows MAX! and
		// later clicks skip the purchase.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("2zawieszenie")*140)){
			
			zawieszenie.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("2zawieszenie")*140));	
			
		PlayerPrefs.SetInt("2zawieszenie", PlayerPrefs.GetInt("2zawieszenie") + 1);
		
		poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("2zawieszenie").ToString();
		
		if(PlayerPrefs.GetInt("2zawieszenie") == 15){
		
		poziom_zawieszenie_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2zawieszenie")*140).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			zawieszenie.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		
		
		} else if(jakafura == 3){ // Land Rover
		
		if(PlayerPrefs.GetInt("3zawieszenie") < 15){ // poziom zawieszenia
		
		// For car 3 at level 14, 14 × 145 = 2030 buys the final level.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("3zawieszenie")*145)){
			
			zawieszenie.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("3zawieszenie")*145));	
			
		PlayerPrefs.SetInt("3zawieszenie", PlayerPrefs.GetInt("3zawieszenie") + 1);
		
		poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("3zawieszenie").ToString();
		
		if(PlayerPrefs.GetInt("3zawieszenie") == 15){
		
		poziom_zawieszenie_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3zawieszenie")*145).ToString() + "$";
			
		}
		
		} else {
			
			// A refusal leaves the bank and level keys unchanged.
			brak_kasy.animation.Play("brak_kasy");
			
			zawieszenie.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		}
		
		// Refreshed on every click, so the label matches bank after any outcome.
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
	}
	
}
