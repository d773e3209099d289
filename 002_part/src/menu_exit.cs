/*
 * On click, plays klik, starts hiding the main menu and quits the application 0.5 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class menu_exit : MonoBehaviour
{

    public GameObject menuglowne;

    public AudioClip klik;

	public virtual IEnumerator  OnMouseDown (){
		
		audio.PlayOneShot(klik);
		
		menuglowne.animation.Play("menuglowne_ukryj");
		
		yield return new WaitForSeconds (0.5f);
		Application.Quit();
	}
}
