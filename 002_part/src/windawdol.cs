/*
 * Works the other way round from winda. With no car inside, gora steps by +speed each physics step
 * while its local y is below wys. czas seconds after a fura enters, dzwigaj is set and gora steps
 * by -speed while y is above wysdolna. Leaving clears the flag after the same delay. winda's audio
 * plays on each change and stops once the active direction has reached its limit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class windawdol : MonoBehaviour {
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
    // A y exactly equal to wys or wysdolna counts as reached, so no step is taken and the sound is
    // stopped.
    if (!(gora.transform.localPosition.y >= wys) && !dzwigaj) gora.rigidbody.MovePosition(gora.rigidbody.position + speed * Time.deltaTime);
    else if (!(gora.transform.localPosition.y <= wysdolna) && dzwigaj) gora.rigidbody.MovePosition(gora.rigidbody.position - speed * Time.deltaTime);
    else if (this.winda.audio.isPlaying) this.winda.audio.Stop();
  }

  public GameObject gora;

  public bool dzwigaj;

  public float wys;

  public float wysdolna;

  public Vector3 speed;

  public AudioSource winda;

  public int czas;

}
