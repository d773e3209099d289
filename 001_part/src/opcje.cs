/*
 * On click, logs the Options screen with the s1max value cached at Start.
 */
using UnityEngine;

public class opcje : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Options (max: "+zestaw+")");
		}
	}
}
