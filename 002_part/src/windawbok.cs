/*
 * Uses the same trigger delay as winda, but along local z. While dzwigaj is set, gora steps by
 * +speed as long as its local z is above wys. Otherwise it steps by -speed as long as z is below
 * 16. winda's audio plays on each change and stops when neither step applies.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class windawbok : MonoBehaviour {
  public IEnumerator OnTriggerEnter(Collider other)
  {
    if (other.gameObject.tag == "fura")
    {
      yield return new WaitForSeconds(czas);
      dzwigaj = true;
      this.winda.audio.Play();
    }
  }

  /// <summary>
  /// Leaving starts a second delayed coroutine, and because it began later it finishes after any
  /// pending enter, so the final state is always the one set by the most recent event.
  /// </summary>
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
    // Only one branch runs per physics step, and the check happens before the move, so gora can
    // end slightly past wys or 16.
    if (!(gora.transform.localPosition.z <= wys) && dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position +  speed * Time.deltaTime);
    else if (!(gora.transform.localPosition.z >= 16) && !dzwigaj)
    gora.rigidbody.MovePosition(gora.rigidbody.position -  speed * Time.deltaTime);
    else if (this.winda.audio.isPlaying) this.winda.audio.Stop();
  }

  public GameObject gora;

  public bool dzwigaj;

  public float wys;

  public Vector3 speed;

  public AudioSource winda;

  public int czas;

}
