/*
 * On start, restores the level-selection position from s1przesunnalvl, with 0 turned into 1. It
 * then places the camera to match that position and shows gratulacje once s1max exceeds 25.
 * Clicking moves the camera 4.4 units right, up to pozlvl 7, using the same ile and moment busy
 * timer as the other arrows.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class wybierzlvl_wprawo : MonoBehaviour {
  public IEnumerator Start()
  {
    kamera_wmenu.pozlvl = (byte) PlayerPrefs.GetInt("s1przesunnalvl");
    // pozlvl is read at once, but the zero check and camera placement run only after these short
    // waits.
    yield return new WaitForSeconds(0.3f);
    if (kamera_wmenu.pozlvl == 0) kamera_wmenu.pozlvl = 1;
    yield return new WaitForSeconds(0.1f);
    var pos = kamera_aut.transform.position;
    // Example: pozlvl 3 gives x = -222.51 + 13.2 = -209.31, and each click then keeps x in step by
    // adding 4.4.
    pos.x = -222.51f + kamera_wmenu.pozlvl * 4.4f;
    kamera_aut.transform.position = pos;
    if (PlayerPrefs.GetInt("s1max") > 25) gratulacje.SetActive(true);
  }

  public void OnMouseDown()
  {
    if (kamera_wmenu.pozlvl < 7)
    {
      audio.PlayOneShot(klik);
      var pos = kamera_aut.transform.position;
      pos.x += 4.4f;
      kamera_aut.transform.position = pos;
      kamera_wmenu.pozlvl++;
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

  public GameObject gratulacje;

}
