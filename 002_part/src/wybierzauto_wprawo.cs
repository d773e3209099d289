/*
 * Moves the car-selection camera 5 units right and raises kamera_wmenu.pozauto, stopping at 4. It
 * uses the same ile and moment busy timer as the left arrow.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class wybierzauto_wprawo : MonoBehaviour {
  public void OnMouseDown()
  {
    if (kamera_wmenu.pozauto < 4)
    {
      audio.PlayOneShot(klik);
      var pos = kamera_aut.transform.position;
      pos.x += 5;
      kamera_aut.transform.position = pos;
      kamera_wmenu.pozauto++;
      // Example: three quick clicks push ile to 3, so moment stays true for about 1.5 s after the
      // first click.
      if (ile > 0)
      ile++;
      else
      {
        ile++;
        StartCoroutine(petla());
      }
    }
  }

  public IEnumerator petla()
  {
    moment = true;
    while (ile > 0)
    {
      yield return new WaitForSeconds(0.5f);
      ile--;
    }
    moment = false;
  }

  public GameObject kamera_aut;

  public static bool moment;

  public byte ile;

  public AudioClip klik;

}
