/*
 * On click, shows the about object and plays klik at once.
 */
using UnityEngine;

[System.Serializable]
public class about_open : MonoBehaviour
{

    public GameObject about;
    public AudioClip klik;

	public virtual void  OnMouseDown (){
		about.SetActive(true);
		audio.PlayOneShot(klik);
		
	}
}
