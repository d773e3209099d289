/*
 * On click, logs the Facebook share screen with the s1max value cached at Start.
 */
using UnityEngine;

public class face : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Share: Facebook (max: "+zestaw+")");
		}
	}
}
