/*
 * Clicking this object, unless a fault has already ended the run, plays a click, shows fv and
 * freezes game time.
 */
using System;
using UnityEngine;

[Serializable]
public class pauza : MonoBehaviour {
  public void OnMouseDown()
  {
    if (!zasady.faul)
    {
      audio.PlayOneShot(klik);
      fv.SetActive(true);
      Time.timeScale = 0;
    }
  }

  public AudioClip klik;

  public GameObject fv;

}
