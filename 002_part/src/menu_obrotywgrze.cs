/*
 * Works like the menu_muzawgrze toggle but saves obracaj, which kanister's Start reads to decide
 * whether pickups spin.
 */
using UnityEngine;

[System.Serializable]
public class menu_obrotywgrze : MonoBehaviour
{

	public GameObject muzatak;
	
	public GameObject muzanie;
	
	public byte obracaj;
	
	public AudioClip klik;

	public virtual void  OnMouseDown (){
		audio.PlayOneShot(klik);
		 if (obracaj == 0){
			 muzanie.SetActive(true);
			 muzatak.SetActive(false);
			
		 } else
		 
		 if (obracaj == 1){
			 muzanie.SetActive(false);
			 muzatak.SetActive(true);
			
		 }
		 
		 PlayerPrefs.SetInt("obracaj",obracaj);
			 	
		}
}
