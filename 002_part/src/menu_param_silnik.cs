/*
 * Buys one silnik level for the car in the fura key, takes the cost from the bank key and
 * refreshes the level, price and cash labels. Cars 1, 2 and 3 each have their own key, cap and
 * per-level rate: a cap of 15 at 155, 20 at 175, and 20 at 195. A purchase needs bank to be at
 * least level × rate. Otherwise the brak_kasy animation and the zleklik sound play and nothing is
 * saved.
 */
using UnityEngine;

public class menu_param_silnik : MonoBehaviour {
	
	public GameObject poziom_silnik;
	public GameObject poziom_silnik_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject silnik;
	
	
	public void  OnMouseDown (){
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 1){ // Mitsubishi Lancer
		
		if(PlayerPrefs.GetInt("1silnik") < 15){ // poziom silnika
		
		// Example for car 1: with level 14 and a bank of 2500, 14 × 155 = 2170 is paid, leaving
		// 330. The level becomes 15 and the price label shows MAX!.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("1silnik")*155)){
			
			silnik.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("1silnik")*155));	
			
		PlayerPrefs.SetInt("1silnik", PlayerPrefs.GetInt("1silnik") + 1);
		
		poziom_silnik.guiText.text = PlayerPrefs.GetInt("1silnik").ToString();
		
		if(PlayerPrefs.GetInt("1silnik") == 15){
		
		poziom_silnik_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1silnik")*155).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			silnik.audio.PlayOneShot(zleklik);
			
		}
		
		}
		} else if(jakafura == 2){ // Audi
		
		if(PlayerPrefs.GetInt("2silnik") < 20){ // poziom silnika
		
		// For car 2 at level 19 the final step costs 19 × 175 = 3325.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("2silnik")*175)){
			
			silnik.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("2silnik")*175));	
			
		PlayerPrefs.SetInt("2silnik", PlayerPrefs.GetInt("2silnik") + 1);
		
		poziom_silnik.guiText.text = PlayerPrefs.GetInt("2silnik").ToString();
		
		if(PlayerPrefs.GetInt("2silnik") == 20){
		
		poziom_silnik_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2silnik")*175).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			silnik.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		
		} else if(jakafura == 3){ // Land Rover
		
		// A level already at the cap skips the whole block, so only the cash label below changes.
		if(PlayerPrefs.GetInt("3silnik") < 20){ // poziom silnika
		
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("3silnik")*195)){
			
			silnik.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("3silnik")*195));	
			
		PlayerPrefs.SetInt("3silnik", PlayerPrefs.GetInt("3silnik") + 1);
		
		poziom_silnik.guiText.text = PlayerPrefs.GetInt("3silnik").ToString();
		
		if(PlayerPrefs.GetInt("3silnik") == 20){
		
		poziom_silnik_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3silnik")*195).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			silnik.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		}
		
		
		// Runs for every fura value, including values with no branch above.
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
		
	}
}
