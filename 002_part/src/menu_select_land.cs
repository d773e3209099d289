/*
 * Opens the upgrade panel for the car whose PlayerPrefs keys are prefixed "1", with no purchase
 * step. A click runs only when neither opcje_menu.nieklik nor opcje_menu.zakazauta is set. If no
 * arrow's moment flag is active, it spawns a copy of the car into the static kopia, points the
 * menu camera at the parameter position, stores fura 1 and fills in each part's level, cap and
 * price label.
 */
using UnityEngine;
using System.Collections;

public class menu_select_land : MonoBehaviour
{
	public GameObject auto;
	public static GameObject kopia;
	public Transform kamerapoz_parametry;
	public GameObject menuauto;
	public GameObject menuparam;
		
	public GameObject awd;
	public GameObject bak;
	public GameObject hample;
	public GameObject topspeed;
	
	public GameObject poziom_silnik;
	public GameObject poziom_silnik_cena;
	public GameObject poziom_silnik_max;
	public GameObject poziom_zawieszenie;
	public GameObject poziom_zawieszenie_cena;
	public GameObject poziom_zawieszenie_max;
	public GameObject poziom_awd;
	public GameObject poziom_awd_cena;
	public GameObject poziom_awd_max;
	public GameObject poziom_waha;
	public GameObject poziom_waha_cena;
	public GameObject poziom_waha_max;
	public AudioClip klik;
	
	
	public IEnumerator OnMouseDown ()
	{
		// This handler also checks zakazauta, which menu_select_audi does not check.
		if(!opcje_menu.nieklik && !opcje_menu.zakazauta)
		{
		opcje_menu.nieklik = true;
		
		if(!wybierzauto_wlewo.moment && !wybierzauto_wprawo.moment)
		{
		audio.PlayOneShot(klik);
		menuauto.animation.Play("menuauto_ukryj");
		kopia = Instantiate(auto, new Vector3(-252.78f, 19, -9.94f), auto.transform.rotation) as GameObject;
		(kopia.GetComponent (typeof(menu_obracajnadysku)) as menu_obracajnadysku).enabled = true;
		kamera_wmenu.target = kamerapoz_parametry;
		
		yield return new WaitForSeconds (0.22f);
		menuparam.animation.Play("menuparam_poka");
		PlayerPrefs.SetInt("fura", 1); 
		
		// This car shows the awd and bak rows and hides the hample and topspeed rows.
		awd.SetActive(true);
		bak.SetActive(true);
		hample.SetActive(false);	
		topspeed.SetActive(false);
		
		poziom_silnik.guiText.text = PlayerPrefs.GetInt("1silnik").ToString();
		poziom_silnik_max.guiText.text = "/15";
		// The engine caps at 15 here: level 6 costs 6 × 155 = 930 and is shown as "update for
		// 930$".
		if(PlayerPrefs.GetInt("1silnik") == 15) poziom_silnik_cena.guiText.text = "MAX!"; else poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1silnik")*155) + "$";
		
		poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("1zawieszenie").ToString();
		poziom_zawieszenie_max.guiText.text = "/20";
		if(PlayerPrefs.GetInt("1zawieszenie") == 20) poziom_zawieszenie_cena.guiText.text = "MAX!"; else poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1zawieszenie")*135) + "$";
		
		poziom_awd.guiText.text = PlayerPrefs.GetInt("1awd").ToString();
		poziom_awd_max.guiText.text = "/15";
		if(PlayerPrefs.GetInt("1awd") == 15) poziom_awd_cena.guiText.text = "MAX!"; else poziom_awd_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1awd")*125) + "$";
		
		// The fourth row uses the "1waha" key, with a cap of 20 and a rate of 130 per level.
		poziom_waha.guiText.text = PlayerPrefs.GetInt("1waha").ToString();
		poziom_waha_max.guiText.text = "/20";
		if(PlayerPrefs.GetInt("1waha") == 20) poziom_waha_cena.guiText.text = "MAX!"; else poziom_waha_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("1waha")*130) + "$";
		}
		
		// This wait also runs when the click was ignored because of an arrow's moment flag, so
		// nieklik is cleared after it in both cases.
		yield return new WaitForSeconds(0.72f);
		opcje_menu.nieklik = false;
		}
	}
}
