/*
 * On click, logs the About screen with the s1max value cached at Start.
 */
using UnityEngine;

public class about : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR About (max: "+zestaw+")");
		}
	}
}
