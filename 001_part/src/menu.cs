/*
 * Logs the main menu screen after two seconds, retrying once two seconds later if no analytics
 * instance exists yet.
 */
using UnityEngine;
using System.Collections;

public class menu : MonoBehaviour {
	
	private int zestaw;
	
	public void Start () {
		
		StartCoroutine (elo ());
	}
	
	IEnumerator elo () {
		
		// s1max is read before the wait, so changes during the delay are not reported.
		zestaw = PlayerPrefs.GetInt("s1max");
		
		yield return new WaitForSeconds(2f);
		
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR Main Menu (max: "+zestaw+")");
		}
		
		else {
			yield return new WaitForSeconds(2f);
			
			if(GoogleAnalytics.instance){
				GoogleAnalytics.instance.LogScreen("CRR Main Menu (max: "+zestaw+")");
			}
		}
	}
}
