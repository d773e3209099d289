/*
 * On click, logs the same main menu screen name that menu logs at start, with s1max cached at
 * Start.
 */
using UnityEngine;

public class menushot : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Main Menu (max: "+zestaw+")");
		}
	}
}
