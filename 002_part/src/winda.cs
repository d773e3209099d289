/*
 * Raises gora while a collider tagged fura is inside the trigger, and lowers it after the collider
 * leaves. Each change waits czas seconds and then plays ge's audio. FixedUpdate moves gora by
 * speed per second until its local y reaches wys while raising, or 0.35 while lowering, and it
 * stops the sound once neither move applies.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class winda : MonoBehaviour {
  public IEnumerator OnTriggerEnter(Collider other)
  {
    if (other.gameObject.tag == "fura")
    {
      yield return new WaitForSeconds(czas);
      dzwigaj = true;
      ge.audio.Play();
    }
  }

  /// <summary>
  /// Exit starts its own delayed coroutine; if the car leaves soon after entering, both coroutines
  /// still run and the exit one finishes last, so it decides dzwigaj.
  /// </summary>
  public IEnumerator OnTriggerExit(Collider other)
  {
    if (other.gameObject.tag == "fura")
    {
      yield return new WaitForSeconds(czas);
      dzwigaj = false;
      ge.audio.Play();
    }
  }

  public void FixedUpdate()
  {
    // Limits are checked before each step, so the last step can pass wys or 0.35 by up to speed
    // times the fixed timestep, which Time.deltaTime returns inside FixedUpdate.
    if (!(gora.transform.localPosition.y >= wys) && dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position +  speed * Time.deltaTime);
    else if (!(gora.transform.localPosition.y <= 0.35f) && !dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position -  speed * Time.deltaTime);
    else if (ge.audio.isPlaying) ge.audio.Stop();
  }

  public GameObject gora;

  public bool dzwigaj;

  public float wys;

  public Vector3 speed;

  public AudioSource ge;

  public int czas;

}
