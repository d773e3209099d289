/*
 * On click, logs the Rate LATER choice with the s1max value cached at Start.
 */
using UnityEngine;

public class ratelater : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Rate LATER (max: "+zestaw+")");
		}
	}
}
