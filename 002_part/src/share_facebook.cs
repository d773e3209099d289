/*
 * Plays a click and opens the Facebook share page in the browser, with the game's store page as
 * the shared address.
 */
using System;
using UnityEngine;

[Serializable]
public class share_facebook : MonoBehaviour {
  public void OnMouseDown()
  {
    audio.PlayOneShot(klik);
    Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + "https://play.google.com/store/apps/details?id=com.BrisaFen.CarsRoomRacing");
  }

  public AudioClip klik;

}
