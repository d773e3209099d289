/*
 * Restarts the race by unfreezing time, saving kasa as bank, storing meta.lvl if it changed, and
 * reloading scene 1.
 */
using System;
using UnityEngine;

[Serializable]
public class restart : MonoBehaviour {
  public void OnMouseDown()
  {
    Time.timeScale = 1;
    PlayerPrefs.SetInt("bank", zasady.kasa);
    audio.PlayOneShot(klik);
    if (meta.lvl != PlayerPrefs.GetInt("lvl")) PlayerPrefs.SetInt("lvl", meta.lvl);
    Application.LoadLevel(1);
  }

  public AudioClip klik;

}
