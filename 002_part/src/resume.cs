/*
 * Resumes from pause: restores timeScale, plays a click, then hides the pause object.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class resume : MonoBehaviour {
  public IEnumerator OnMouseDown()
  {
    Time.timeScale = 1;
    audio.PlayOneShot(klik);
    // WaitForSeconds runs on scaled time, so this wait can end only because timeScale was set back
    // to 1 first.
    yield return new WaitForSeconds(0.1f);
    pauza.SetActive(false);
  }

  public AudioClip klik;

  public GameObject pauza;

}
