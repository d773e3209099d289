/*
 * On click, plays klik, then hides the about object after a 0.1-second wait.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class about_close : MonoBehaviour
{

    public GameObject about;
    public AudioClip klik;

	public virtual IEnumerator OnMouseDown (){
		audio.PlayOneShot(klik);
		yield return new WaitForSeconds (0.1f);
		about.SetActive(false);
	}
}
