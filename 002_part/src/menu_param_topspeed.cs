/*
 * Buys one topspeed level, only when the fura key is 3, capped at 10 at 140 per current level. The
 * bank key is debited before the level key is raised, and the price label is recomputed from the
 * new level.
 */
using UnityEngine;

public class menu_param_topspeed : MonoBehaviour {
	
	public GameObject poziom_topspeed;
	public GameObject poziom_topspeed_cena;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip klucz;
	public AudioClip zleklik;
	public GameObject topspeed;
	
	
	public void  OnMouseDown (){
		
		
		int jakafura = PlayerPrefs.GetInt("fura");
		
		if(jakafura == 3){ // Land Rover
		
		if(PlayerPrefs.GetInt("3topspeed") < 10){ // poziom predkosci maksymalnej
		
		// At level 9 the last upgrade costs 9 × 140 = 1260, after which the label reads MAX!.
		if(PlayerPrefs.GetInt("bank") >= (PlayerPrefs.GetInt("3topspeed")*140)){
			
			topspeed.audio.PlayOneShot(klucz);
			
			PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - (PlayerPrefs.GetInt("3topspeed")*140));	
			
		PlayerPrefs.SetInt("3topspeed", PlayerPrefs.GetInt("3topspeed") + 1);
		
		poziom_topspeed.guiText.text = PlayerPrefs.GetInt("3topspeed").ToString();
		
		if(PlayerPrefs.GetInt("3topspeed") == 10){
		
		poziom_topspeed_cena.guiText.text = "MAX!";
		
		} else {
			
		poziom_topspeed_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3topspeed")*140).ToString() + "$";
			
		}
		
		} else {
			
			brak_kasy.animation.Play("brak_kasy");
			
			topspeed.audio.PlayOneShot(zleklik);
			
		}
		
		}
		
		}
		
		kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
		
		
	}
}
