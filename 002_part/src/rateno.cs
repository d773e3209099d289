/*
 * Declines the rating for good: marks the game rated, plays the hide animation, and clears nieklik
 * half a second later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class rateno : MonoBehaviour {
  public IEnumerator OnMouseDown()
  {
    PlayerPrefs.SetInt("rated", 1);
    rate.animation.Play("rate_schowaj");
    yield return new WaitForSeconds(0.5f);
    opcje_menu.nieklik = false;
  }

  public GameObject rate;

}
