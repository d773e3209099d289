/*
 * Clicking sets timeScale back to 1, which the scaled 0.1 s wait needs in order to end, plays a
 * click and loads scene 1. The button hides once the saved "lvl" is above 24.
 */
using UnityEngine;
using System.Collections;

public class nextlvl : MonoBehaviour {
    public AudioClip klik;
    void Start () {
        if (PlayerPrefs.GetInt("lvl") > 24) gameObject.SetActive(false);
	}
    public IEnumerator OnMouseDown()
    {
        Time.timeScale = 1;
        audio.PlayOneShot(klik);
        yield return new WaitForSeconds(0.1f);
        Application.LoadLevel(1);
    }
}
