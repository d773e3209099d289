/*
 * Handles clicks on one car's menu entry: it opens that car's upgrade panel, or it buys the car.
 * Ownership is kept in the PlayerPrefs key "kup350", where 1 means owned, and money is kept in
 * "bank". Start and the purchase branch keep the select and buy buttons in step with that key.
 * OnMouseDown runs as a coroutine and holds the static opcje_menu.nieklik flag until it finishes,
 * so clicks made during its waits are ignored.
 */
using System;
using System.Collections;
using UnityEngine;
[System.Serializable]
public class menu_select_350 : MonoBehaviour
{
	public GameObject auto;
	/// <summary>
	/// Static, so it holds the most recently spawned copy across all instances of this class, and
	/// it is not saved with the scene.
	/// </summary>
	[System.NonSerialized]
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
	public GameObject poziom_hample;
	public GameObject poziom_hample_cena;
	public GameObject poziom_hample_max;
	public GameObject poziom_topspeed;
	public GameObject poziom_topspeed_cena;
	public GameObject poziom_topspeed_max;
	public AudioClip klik;
	public GameObject wybierz;
	public GameObject kupgo;
	public GameObject kasa;
	public GameObject brak_kasy;
	public AudioClip kupiono;
	public AudioClip zleklik;
	public virtual void  Start()
	{
		// GetInt returns 0 for a missing key, so a fresh install shows the buy button instead of
		// the select button.
		if (PlayerPrefs.GetInt("kup350") == 0)
		{
			wybierz.SetActive(false);
			kupgo.SetActive(true);
		}
	}
	
	public virtual IEnumerator  OnMouseDown()
	{
		if (!opcje_menu.nieklik)
		{
			opcje_menu.nieklik = true;
			// While either moment flag is set, the click does nothing, but nieklik still stays
			// held for the full wait at the end.
			if (!wybierzauto_wlewo.moment && !wybierzauto_wprawo.moment)
			{
				if (PlayerPrefs.GetInt("kup350") == 1)
				{
					audio.PlayOneShot(klik);
					menuauto.animation.Play("menuauto_ukryj");
					kopia = (GameObject)Instantiate(auto, new Vector3(-252.78f, 19, -9.94f), auto.transform.rotation);
					((menu_obracajnadysku)kopia.GetComponent(typeof (menu_obracajnadysku))).enabled = true;
					kamera_wmenu.target = kamerapoz_parametry;
					// The parameter panel starts 0.22 s after the car menu begins its hide
					// animation.
					yield return new WaitForSeconds(0.22f);
					menuparam.animation.Play("menuparam_poka");
					// The upgrade keys read below all carry the same 3 prefix as this stored
					// value.
					PlayerPrefs.SetInt("fura", 3);
					awd.SetActive(false);
					bak.SetActive(false);
					hample.SetActive(true);
					topspeed.SetActive(true);
					poziom_silnik.guiText.text = PlayerPrefs.GetInt("3silnik").ToString();
					poziom_silnik_max.guiText.text = "/20";
					if (PlayerPrefs.GetInt("3silnik") == 20)
					{
						poziom_silnik_cena.guiText.text = "MAX!";
					}
					else
					{
						// The price is the current level times 195, so at level 4 this shows
						// "update for 780$"; at level 20 it shows MAX! instead.
						poziom_silnik_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3silnik") * 195).ToString() + "$";
					}
					poziom_zawieszenie.guiText.text = PlayerPrefs.GetInt("3zawieszenie").ToString();
					poziom_zawieszenie_max.guiText.text = "/15";
					if (PlayerPrefs.GetInt("3zawieszenie") == 15)
					{
						poziom_zawieszenie_cena.guiText.text = "MAX!";
					}
					else
					{
						poziom_zawieszenie_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3zawieszenie") * 145).ToString() + "$";
					}
					poziom_hample.guiText.text = PlayerPrefs.GetInt("3hample").ToString();
					poziom_hample_max.guiText.text = "/10";
					if (PlayerPrefs.GetInt("3hample") == 10)
					{
						poziom_hample_cena.guiText.text = "MAX!";
					}
					else
					{
						poziom_hample_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3hample") * 130).ToString() + "$";
					}
					poziom_topspeed.guiText.text = PlayerPrefs.GetInt("3topspeed").ToString();
					poziom_topspeed_max.guiText.text = "/10";
					if (PlayerPrefs.GetInt("3topspeed") == 10)
					{
						poziom_topspeed_cena.guiText.text = "MAX!";
					}
					else
					{
						poziom_topspeed_cena.guiText.text = "update for " + (PlayerPrefs.GetInt("3topspeed") * 140).ToString() + "$";
					}
				}
				else
				{
					// A purchase needs at least 20000 in the bank. With 25000 it leaves 5000 and
					// sets kup350 to 1; otherwise nothing is deducted.
					if (PlayerPrefs.GetInt("bank") >= 20000)
					{
						PlayerPrefs.SetInt("bank", PlayerPrefs.GetInt("bank") - 20000);
						PlayerPrefs.SetInt("kup350", 1);
						audio.PlayOneShot(kupiono);
						wybierz.SetActive(true);
						kupgo.SetActive(false);
					}
					else
					{
						brak_kasy.animation.Play("brak_kasy");
						audio.PlayOneShot(zleklik);
					}
					kasa.guiText.text = PlayerPrefs.GetInt("bank").ToString() + "$";
				}
			}
			// The flag is released 0.72 s after the click, whichever branch ran.
			yield return new WaitForSeconds(0.72f);
			opcje_menu.nieklik = false;
		}
	}
}
