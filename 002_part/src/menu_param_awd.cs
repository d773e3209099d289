/*
 * Buys one awd level for the car chosen in the fura key, paying from the balance in the bank key.
 * Only fura values 1 and 2 are handled, each capped at 15, with prices of current level times 125
 * and 130. Any other fura value skips the purchase but still refreshes the cash label.
 */
using UnityEngine;

public class menu_param_awd : MonoBehaviour {
	
	public GameObject poziom_awd;
	public GameObject poziom_awd_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject awd;
	
	
	public void  OnMouseDown (){
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 1){ // Mitsubishi Lancer
		
		if(PlayerPrefs.GetInt("1awd") < 15){ // poziom awd
		
		// The price is read before the increment: at level 4 the upgrade costs 4 × 125 = 500, and
		// the label then quotes 5 × 125 = 625. A stored level of 0 gives a price of 0.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("1awd")*125)){
			
			awd.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("1awd")*125));	
			
		PlayerPrefs.SetInt("1awd", PlayerPrefs.GetInt("1awd") + 1);
		
		poziom_awd.guiText.text = PlayerPrefs.GetInt("1awd").ToString();
		
		// At the cap the price label becomes MAX!, and later clicks fail the cap check so nothing
		// is bought.
		if(PlayerPrefs.GetInt("1awd") == 15){
		
		poziom_awd_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_awd_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1awd")*125).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			awd.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		} else if(jakafura == 2){  // Audi
		
		if(PlayerPrefs.GetInt("2awd") < 15){ // poziom awd
		
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("2awd")*130)){
			
			awd.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("2awd")*130));	
			
		PlayerPrefs.SetInt("2awd", PlayerPrefs.GetInt("2awd") + 1);
		
		poziom_awd.guiText.text = PlayerPrefs.GetInt("2awd").ToString();
		
		if(PlayerPrefs.GetInt("2awd") == 15){
		
		poziom_awd_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_awd_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2awd")*130).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			awd.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		}
		
		
		
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
		
	}
}
