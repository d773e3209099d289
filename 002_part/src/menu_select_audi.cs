/*
 * Handles clicks on a car entry that must be bought before it can be used. Start swaps the select
 * button for the buy button while the PlayerPrefs flag "kupaudi" is 0. A click then either spends
 * 10000 from "bank" to set that flag to 1, or, once the car is bought, spawns a copy of the car,
 * moves the menu camera and fills the upgrade panel from PlayerPrefs keys prefixed "2". The static
 * opcje_menu.nieklik flag blocks further clicks until the coroutine finishes.
 */
using UnityEngine;
using System.Collections;

public class menu_select_audi : MonoBehaviour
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
	public GameObject poziom_hample;
	public GameObject poziom_hample_cena;
	public GameObject poziom_hample_max;
	public AudioClip klik;
	
	public GameObject wybierz;
	public GameObject kupgo;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip kupiono;
	public AudioClip zleklik;
	
	
	void Start ()
	{
		// GetInt returns 0 for a missing key, so a fresh save starts with the buy button shown.
		if(PlayerPrefs.GetInt("kupaudi")==0){ wybierz.SetActive(false); kupgo.SetActive(true);}
	}
	
	/// <summary>
	/// Unity runs an IEnumerator OnMouseDown as a coroutine, so the waits below keep nieklik set
	/// for their length; for a bought car the lock lasts about 0.22 + 0.72 seconds.
	/// </summary>
	public IEnumerator OnMouseDown ()
	{
		if(!opcje_menu.nieklik)
		{
		opcje_menu.nieklik = true;
		
		// While either arrow's moment flag is set, the click does nothing here but still waits out
		// the lock below.
		if(!wybierzauto_wlewo.moment && !wybierzauto_wprawo.moment)
		{
		if(PlayerPrefs.GetInt("kupaudi")==1)
		{
		audio.PlayOneShot(klik);
		menuauto.animation.Play("menuauto_ukryj");
		// The spawned instance is stored in the static kopia, so it stays reachable after this
		// handler ends.
		kopia = Instantiate(auto, new Vector3(-252.78f, 19, -9.94f), auto.transform.rotation) as GameObject;
		(kopia.GetComponent (typeof(menu_obracajnadysku)) as menu_obracajnadysku).enabled = true;
		kamera_wmenu.target = kamerapoz_parametry;
		
		// The parameter panel opens shortly after the car menu starts hiding.
		yield return new WaitForSeconds (0.22f);
		menuparam.animation.Play("menuparam_poka");
		// The fura value of 2 matches the "2" prefix of the upgrade keys read below.
		PlayerPrefs.SetInt("fura", 2); 
		
		awd.SetActive(true);
		bak.SetActive(false);
		hample.SetActive(true);	
		topspeed.SetActive(false);
		
		poziom_silnik.guiText.text = PlayerPrefs.GetInt("2silnik").ToString();
		poziom_silnik_max.guiText.text = "/20";
		// The price is the current level times the per-part rate: level 4 gives "update for 700$".
		// At the cap of 20, MAX! is shown instead.
		if(PlayerPrefs.GetInt("2silnik") == 20) poziom_silnik_cena.guiText.text = "MAX!"; else poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2silnik")*175) + "$";
		
		poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("2zawieszenie").ToString();
		poziom_zawieszenie_max.guiText.text = "/15";
		if(PlayerPrefs.GetInt("2zawieszenie") == 15) poziom_zawieszenie_cena.guiText.text = "MAX!"; else poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2zawieszenie")*140) + "$";
		
		poziom_awd.guiText.text = PlayerPrefs.GetInt("2awd").ToString();
		poziom_awd_max.guiText.text = "/15";
		if(PlayerPrefs.GetInt("2awd") == 15) poziom_awd_cena.guiText.text = "MAX!"; else poziom_awd_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2awd")*130) + "$";
		
		poziom_hample.guiText.text = PlayerPrefs.GetInt("2hample").ToString();
		poziom_hample_max.guiText.text = "/10";
		if(PlayerPrefs.GetInt("2hample") == 10) poziom_hample_cena.guiText.text = "MAX!"; else poziom_hample_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("2hample")*125) + "$";
		}
		else
		{
		// When the car is not yet bought and bank is 12000, the purchase leaves 2000 and swaps the
		// buttons. With 9999 nothing is charged and the no-money animation plays.
		if(PlayerPrefs.GetInt("bank")>=10000)
		{
		PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank")-10000);
		PlayerPrefs.SetInt("kupaudi", 1);				
		audio.PlayOneShot(kupiono);
		wybierz.SetActive(true);
		kupgo.SetActive(false);
		}
		else
		{
		brak_kasy.animation.Play("brak_kasy");
		audio.PlayOneShot(zleklik);
		}
		// Refreshes the shown balance in both the bought and the refused case.
		kasa.guiText.text = PlayerPrefs.GetInt("bank") + "$";
		}
		}

		yield return new WaitForSeconds(0.72f);
		opcje_menu.nieklik = false;
		}
	}
}
