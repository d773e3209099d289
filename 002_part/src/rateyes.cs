/*
 * Accepts the rating prompt: marks the game rated so ratebaza stops showing it, plays a thanks
 * animation, then opens the store page.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class rateyes : MonoBehaviour {
  public IEnumerator OnMouseDown()
  {
    PlayerPrefs.SetInt("rated", 1);
    rate.animation.Play("rate_thanks");
    // Waits out the thanks animation before opening the browser, then hides the prompt and clears
    // nieklik once the hide animation has had time to play.
    yield return new WaitForSeconds(2.5f);
    Application.OpenURL("https://play.google.com/store/apps/details?id=com.BrisaFen.CarsRoomRacing");
    yield return new WaitForSeconds(1);
    rate.animation.Play("rate_schowaj");
    yield return new WaitForSeconds(0.5f);
    opcje_menu.nieklik = false;
  }

  public GameObject rate;

}
