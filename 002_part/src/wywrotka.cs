/*
 * Ends the run when the car is stuck on the ground. While this trigger touches something tagged
 * ziemia with speed below 0.1, and there is no fault or finish, one check starts. After 1.5 s, if
 * speed is still below 0.3, it sets faul, plays the reklama animation and shows the pause screen
 * with the pauza_wywrotka panel and no resume. It also saves kasa to bank.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class wywrotka : MonoBehaviour {
  public void Start()
  {
    proba = false;
  }

  public void OnTriggerStay(Collider other)
  {
    // proba blocks new checks while one is pending, and it is cleared only when the speed has
    // reached 0.3, so after a fault it stays set.
    if (other.gameObject.tag == "ziemia" && !zasady.faul && !zasady.koniec && !(CarControl.Speed >= 0.1f) && !proba)
    {
      proba = true;
      StartCoroutine(czyserio());
    }
  }

  public IEnumerator czyserio()
  {
    yield return new WaitForSeconds(1.5f);
    if (!(CarControl.Speed >= 0.3f))
    {
      if (!zasady.koniec && !zasady.faul)
      {
        zasady.faul = true;
        reklama.animation.Play("reklama");
        pauza.SetActive(true);
        pauza_napis.SetActive(false);
        pauza_wywrotka.SetActive(true);
        pauza_resume.SetActive(false);
        PlayerPrefs.SetInt("bank", zasady.kasa);
        pauza.animation.Play("koniecbeny");
      }
    }
    else proba = false;
  }

  public bool proba;

  public GameObject pauza;

  public GameObject pauza_napis;

  public GameObject pauza_wywrotka;

  public GameObject pauza_resume;

  public GameObject reklama;

}
