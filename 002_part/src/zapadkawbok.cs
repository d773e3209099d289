/*
 * A trapdoor driven by the same trigger delay. czas seconds after a fura enters, gora steps by
 * -speed while its local y is above wys. czas seconds after the fura leaves, gora steps by +speed
 * while y is below 0. winda's audio starts on each change and stops once no step applies.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zapadkawbok : MonoBehaviour {
  public IEnumerator OnTriggerEnter(Collider other)
  {
    if (other.gameObject.tag == "fura")
    {
      yield return new WaitForSeconds(czas);
      dzwigaj = true;
      this.winda.audio.Play();
    }
  }

  public IEnumerator OnTriggerExit(Collider other)
  {
    if (other.gameObject.tag == "fura")
    {
      yield return new WaitForSeconds(czas);
      dzwigaj = false;
      this.winda.audio.Play();
    }
  }

  public void FixedUpdate()
  {
    // The limit is checked before the move, so gora can end one step past wys or 0, and a y
    // exactly at the limit counts as reached.
    if (!(gora.transform.localPosition.y <= wys) && dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position -  speed * Time.deltaTime);
    else if (!(gora.transform.localPosition.y >= 0) && !dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position +  speed * Time.deltaTime);
    else if (this.winda.audio.isPlaying) this.winda.audio.Stop();
  }

  public GameObject gora;

  public bool dzwigaj;

  public float wys;

  public Vector3 speed;

  public AudioSource winda;

  public int czas;

}
