/*
 * Postpones the rating prompt; setting the counter to 1 makes ratebaza count starts until it goes
 * back to 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ratepotem : MonoBehaviour {
  public IEnumerator OnMouseDown()
  {
    PlayerPrefs.SetInt("ratepotem", 1);
    rate.animation.Play("rate_schowaj");
    yield return new WaitForSeconds(0.5f);
    opcje_menu.nieklik = false;
  }

  public GameObject rate;

}
