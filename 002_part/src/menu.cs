/*
 * On click, unpauses time, saves zasady.kasa as bank, sets dogarazu to 1, and loads scene 0.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour
{

    public AudioClip klik;


	public virtual void  OnMouseDown (){
		
		Time.timeScale = 1;
		
		PlayerPrefs.SetInt("bank",zasady.kasa);
		
		PlayerPrefs.SetInt("dogarazu",1);
		
		audio.PlayOneShot(klik);
		
		Application.LoadLevel(0);
	}
}
