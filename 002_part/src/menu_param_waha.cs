/*
 * Buys one waha level for car 1 only, capped at 20 at 130 per current level; other fura values
 * change nothing but the cash label.
 */
using UnityEngine;

public class menu_param_waha : MonoBehaviour {
	
	public GameObject poziom_waha;
	public GameObject poziom_waha_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject waha;
	
	
	public void  OnMouseDown (){
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 1){ // Mitsubishi
		
		if(PlayerPrefs.GetInt("1waha") < 20){ // poziom wagi
		
		// Example: at level 10 with a bank of 1000 the price is 1300, so the purchase is refused
		// with brak_kasy and zleklik. With a bank of 1500 it succeeds, leaving 200, and the label
		// quotes 11 × 130 = 1430 next.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("1waha")*130)){
			
			waha.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("1waha")*130));	
			
		PlayerPrefs.SetInt("1waha", PlayerPrefs.GetInt("1waha") + 1);
		
		poziom_waha.guiText.text = PlayerPrefs.GetInt("1waha").ToString();
		
		if(PlayerPrefs.GetInt("1waha") == 20){
		
		poziom_waha_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_waha_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1waha")*130).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			waha.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		}
		
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
		
	}
}
