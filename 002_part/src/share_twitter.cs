/*
 * Plays a click and opens Twitter in the browser with a prefilled status that links to the game's
 * store page.
 */
using System;
using UnityEngine;

[Serializable]
public class share_twitter : MonoBehaviour {
  public void OnMouseDown()
  {
    audio.PlayOneShot(klik);
    Application.OpenURL("http://twitter.com/home?status=" + "Cars Room Racing! Check this out: https://play.google.com/store/apps/details?id=com.BrisaFen.CarsRoomRacing");
  }

  public AudioClip klik;

}
