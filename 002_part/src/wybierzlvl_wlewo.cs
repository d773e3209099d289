/*
 * Moves the level-selection camera 4.4 units left and lowers kamera_wmenu.pozlvl, stopping at 1.
 * ile and the static moment work as a busy timer that lasts 0.5 s per click.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class wybierzlvl_wlewo : MonoBehaviour {
  public void OnMouseDown()
  {
    if (kamera_wmenu.pozlvl > 1)
    {
      audio.PlayOneShot(klik);
      var pos = kamera_aut.transform.position;
      pos.x -= 4.4f;
      kamera_aut.transform.position = pos;
      kamera_wmenu.pozlvl--;
      // A click during a running petla only adds to ile, and the running loop absorbs the extra
      // half second.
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
