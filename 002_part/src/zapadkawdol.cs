/*
 * A one-shot trapdoor. The first fura to enter sets juz and waits czas seconds. It then plays
 * winda's audio for 0.2 s and makes lewa and prawa non-kinematic so physics takes them over. Start
 * sets each flap's centre of mass from a marker transform.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zapadkawdol : MonoBehaviour {
  public void Start()
  {
    juz = false;
    // Each axis of the marker's localPosition is multiplied by the flap's localScale; for example,
    // marker x 0.5 with scale x 4 gives 2.
    lewa.rigidbody.centerOfMass = new Vector3(lewysrodek.localPosition.x * lewa.transform.localScale.x, lewysrodek.localPosition.y * lewa.transform.localScale.y, lewysrodek.localPosition.z * lewa.transform.localScale.z);
    prawa.rigidbody.centerOfMass = new Vector3(prawysrodek.localPosition.x * prawa.transform.localScale.x, prawysrodek.localPosition.y * prawa.transform.localScale.y, prawysrodek.localPosition.z * prawa.transform.localScale.z);
  }

  public IEnumerator OnTriggerEnter(Collider other)
  {
    // juz is set before the wait, so entries during the delay, and every later entry, are ignored.
    if (other.gameObject.tag == "fura" && !juz)
    {
      juz = true;
      yield return new WaitForSeconds(czas);
      this.winda.audio.Play();
      yield return new WaitForSeconds(0.2f);
      this.winda.audio.Stop();
      lewa.rigidbody.isKinematic = false;
      prawa.rigidbody.isKinematic = false;
    }
  }

  public Transform lewysrodek;

  public Transform prawysrodek;

  public AudioSource winda;

  public int czas;

  public GameObject lewa;

  public GameObject prawa;

  public bool juz;

}
