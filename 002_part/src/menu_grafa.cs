/*
 * Quality button: grafa, set per instance from 0 to 3, picks which of the four marker objects is
 * shown, applies that quality level with expensive changes, and saves it as grafa.
 */
using UnityEngine;

[System.Serializable]
public class menu_grafa : MonoBehaviour
{

	public GameObject low;
	
	public GameObject medium;
	public GameObject high;
	public GameObject ultra;
	
	
	public byte grafa;
	
	public AudioClip klik;

	public virtual void  OnMouseDown (){
		audio.PlayOneShot(klik);
		 if (grafa == 0){
			 low.SetActive(true);
			 medium.SetActive(false);
			 high.SetActive(false);
			 ultra.SetActive(false);
			 QualitySettings.SetQualityLevel(0,true);
		 }
		 
		 if (grafa == 1){
			 low.SetActive(false);
			 medium.SetActive(true);
			 high.SetActive(false);
			 ultra.SetActive(false);
			 QualitySettings.SetQualityLevel(1,true);
		 }
		 
		 if (grafa == 2){
			 low.SetActive(false);
			 medium.SetActive(false);
			 high.SetActive(true);
			 ultra.SetActive(false);
			 QualitySettings.SetQualityLevel(2,true);
		 }
		 
		 if (grafa == 3){
			 low.SetActive(false);
			 medium.SetActive(false);
			 high.SetActive(false);
			 ultra.SetActive(true);
			 QualitySettings.SetQualityLevel(3,true);
		 }
		 
		 // Any other grafa value is still saved, but no marker or quality level changes.
		 PlayerPrefs.SetInt("grafa",grafa);

	}
}
