/*
 * On click, logs the scores screen using the zestaw key read at Start, which gives 0 if the key is
 * unset.
 */
using UnityEngine;

public class scores : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("zestaw");
	}
	
	void OnMouseDown(){
		
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("RFR Scores (set "+zestaw+")");
		}
	}
}
