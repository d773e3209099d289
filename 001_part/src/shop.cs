/*
 * On click, logs the car upgrades screen with s1max cached at Start and fura reread on each click,
 * so the current car is reported.
 */
using UnityEngine;

public class shop : MonoBehaviour {
	
	private int zestaw;
	private int furak;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		
		furak = PlayerPrefs.GetInt("fura");
		
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Car Upgrades (max: "+zestaw+" / car: "+furak+")");
		}
	}
}
