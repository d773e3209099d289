/*
 * Plays the click sound and loads scene index 1 at once.
 */
using UnityEngine;

public class menu_param_goback : MonoBehaviour {
	
	public AudioClip klik;
	
	public void  OnMouseDown (){
		
		audio.PlayOneShot(klik);
		
		Application.LoadLevel(1);
		
	}
}
