/*
 * When clicked, plays a click sound and opens a store web page.
 */
using UnityEngine;

public class more : MonoBehaviour {
    public AudioClip klik;
    void OnMouseDown()
    {
        audio.PlayOneShot(klik);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=BrisaFen");  
    }
}
