/*
 * Buys one hample level for the car chosen in the fura key, paying from the bank key. Only fura
 * values 2 and 3 are handled, each capped at 10, with prices of current level times 125 and 130.
 * Other cars get no purchase, but the cash label is rewritten at the end on every click.
 */
using UnityEngine;

public class menu_param_hample : MonoBehaviour {
	
	public GameObject poziom_hample;
	public GameObject poziom_hample_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject hample;
	
	
	public void  OnMouseDown (){
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 2){ // Audi
			
			if(PlayerPrefs.GetInt("2hample") < 10){ // poziom hamulcow
		
		// The cost uses the level before the purchase: at level 6 for car 3 it takes 6 × 130 =
		// 780, and the label then quotes 7 × 130 = 910.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("2hample")*125)){
			
			hample.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("2hample")*125));	
			
		PlayerPrefs.SetInt("2hample", PlayerPrefs.GetInt("2hample") + 1);
		
		poziom_hample.guiText.text = PlayerPrefs.GetInt("2hample").ToString();
		
		if(PlayerPrefs.GetInt("2hample") == 10){
		
		poziom_hample_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_hample_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2hample")*125).ToString() + "$";
			
		}
		
		} else {
			
			// With too little cash nothing is stored; the brak_kasy animation and the zleklik
			// sound play instead.
			brak_kasy.animation.Play("brak_kasy");
			
			hample.audio.PlayOneShot(zleklik);
			
		}
		
		}
			
		} else if(jakafura == 3){ // Land Rover
		
		if(PlayerPrefs.GetInt("3hample") < 10){ // poziom hamulcow
		
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("3hample")*130)){
			
			hample.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("3hample")*130));	
			
		PlayerPrefs.SetInt("3hample", PlayerPrefs.GetInt("3hample") + 1);
		
		poziom_hample.guiText.text = PlayerPrefs.GetInt("3hample").ToString();
		
		if(PlayerPrefs.GetInt("3hample") == 10){
		
		poziom_hample_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_hample_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3hample")*130).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			hample.audio.PlayOneShot(zleklik);
			
		}
		
		}
			
		}
		
		
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
		
	}
}
