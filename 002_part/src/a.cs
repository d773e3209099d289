/*
 * Clicking adds 10000 to the saved bank total and shows it on kasa.
 */
using UnityEngine;

[System.Serializable]
public class a : MonoBehaviour
{

    public GameObject kasa;



	public virtual void  OnMouseDown (){
		PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank")+10000);
		kasa.guiText.text = PlayerPrefs.GetInt("bank")+"$";
	}
}
