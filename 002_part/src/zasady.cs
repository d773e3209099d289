/*
 * Runs a draining gauge and the end-of-run check, sharing faul, koniec, kasa and bena through
 * static fields. Start resets the flags, sets benamax from the chosen fura and loads kasa from
 * bank. After 0.5 s it starts odliczajwahe, which drains bena by 0.1 every 0.1 s, turns the waha
 * needle and runs a reserve sound below 26 %. When the gauge empties, it clears CarControl.waha
 * and hands over to czytoczy. czytoczy waits for CarControl.toczy to drop to 0, then ends the run
 * with the pause panel unless koniec or faul is already set.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zasady : MonoBehaviour {
  public IEnumerator Start()
  {
    koniec = false;
    faul = false;
    rezerwa = false;
    var jakafura = PlayerPrefs.GetInt("fura");
    // Other fura values leave the static benamax as it was; if it is still 0, bena starts at 0 and
    // the countdown loop ends at once.
    if (jakafura == 1) benamax = 30 + PlayerPrefs.GetInt("1waha");
    else
    if (jakafura == 2) benamax = 30;
    else
    if (jakafura == 3) benamax = 30;
    bena = benamax;
    kasa = PlayerPrefs.GetInt("bank");
    kasao.guiText.text = kasa.ToString() + "$";
    iletoczy = 0;
    yield return new WaitForSeconds(0.5f);
    StartCoroutine(odliczajwahe());
  }

  /// <summary>
  /// Starts another countdown loop, and nothing here stops a loop that is already running.
  /// </summary>
  public virtual void odliczajwahezowu()
  {
    StartCoroutine(odliczajwahe());
 }

  public IEnumerator odliczajwahe()
  {
    // With benamax 30 this runs about 300 times, so roughly 30 s plus frame delays; it also stops
    // as soon as koniec is set.
    while (!(bena <= 0) && !koniec)
    {
      bena -= 0.1f;
      var angles = waha.gameObject.transform.eulerAngles;
      // Maps the fill fraction to the needle angle: full gives -47 + 24 = -23, half gives -23.5 +
      // 24 = 0.5, and empty gives 24.
      angles.z = bena / benamax * -47 + 24;
      waha.gameObject.transform.eulerAngles = angles;
      yield return new WaitForSeconds(0.1f);
      // Below 26 % the reserve sound starts once, and its pitch then rises as the gauge empties;
      // for example, a fraction of 0.2 gives 5 - 2 = 3.
      if (!(bena / benamax >= 0.26f) && !rezerwa)
      {
        rezerwa = true;
        waha.audio.Play();
      }
      if (rezerwa)
      waha.audio.pitch = 5 - bena / benamax * 10;
      // If the fraction climbs back above 26 %, the sound stops and can start again later; exactly
      // 0.26 keeps the current state.
      if (!(bena / benamax <= 0.26f) && rezerwa)
      {
        rezerwa = false;
        waha.audio.Stop();
      }
    }
    // Once waha is false, ster_gaz sends 0 for both gas and brake.
    waha.audio.Stop();
    CarControl.waha = false;
    StartCoroutine(czytoczy());
  }

  public GameObject waha;

  public static float bena;

  public static int benamax;

  public bool rezerwa;

  public static bool koniec;

  public static int kasa;

  public GameObject kasao;

  public byte iletoczy;

  public static bool faul;

  public GameObject pauza;

  public GameObject pauza_napis;

  public GameObject pauza_koniecbeny;

  public GameObject pauza_resume;

  public GameObject reklama;

  public IEnumerator czytoczy()
  {
    // iletoczy counts whole seconds while toczy stays above 0.
    while (CarControl.toczy > 0)
    {
      iletoczy++;
      yield return new WaitForSeconds(1);
    }
    // If the car rolled for under 5 s and Speed is still above 0.3, this waits out the rest; for
    // example, 2 s of rolling waits 3 more.
    if (iletoczy < 5 && !(CarControl.Speed <= 0.3f)) yield return new WaitForSeconds(5 - iletoczy);
    // The flags are checked again after the waits, so a finish, a fault, or CarControl.waha
    // turning true in the meantime cancels the ending.
    if (!koniec && !faul && !CarControl.waha)
    {
      faul = true;
      reklama.animation.Play("reklama");
      pauza.SetActive(true);
      pauza_napis.SetActive(false);
      pauza_koniecbeny.SetActive(true);
      pauza_resume.SetActive(false);
      PlayerPrefs.SetInt("bank", kasa);
      pauza.animation.Play("koniecbeny");
    }
  }
}
