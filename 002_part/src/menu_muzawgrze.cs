/*
 * Toggle button: muzawgrze 0 shows muzanie and hides muzatak, 1 does the reverse, and the value is
 * saved under muzawgrze either way.
 */
using UnityEngine;

[System.Serializable]
public class menu_muzawgrze : MonoBehaviour
{

	public GameObject muzatak;
	
	public GameObject muzanie;
	
	public byte muzawgrze;
	
	public AudioClip klik;

	public virtual void  OnMouseDown (){
		audio.PlayOneShot(klik);
		 if (muzawgrze == 0){
			 muzanie.SetActive(true);
			 muzatak.SetActive(false);
			
		 } else
		 
		 if (muzawgrze == 1){
			 muzanie.SetActive(false);
			 muzatak.SetActive(true);
			
		 }
		 
		 PlayerPrefs.SetInt("muzawgrze",muzawgrze);
			 	
		}
}
