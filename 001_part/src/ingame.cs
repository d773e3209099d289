/*
 * Logs the in-game screen about two seconds after Start, with level, s1max and car values read
 * once before the wait.
 */
using UnityEngine;
using System.Collections;

public class ingame : MonoBehaviour {
	
	private int zestaw;
	private int furak;
	private int poziom;
	
	public void Start () {
		
		StartCoroutine (elo ());
	}
	
	IEnumerator elo () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
		furak = PlayerPrefs.GetInt("fura");
		poziom = PlayerPrefs.GetInt("lvl");
		
		// The delay gives the analytics instance time to appear before the first attempt.
		yield return new WaitForSeconds(2f);
		
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR In Game (lvl: "+poziom+" / max: "+zestaw+" / car: "+furak+")");
		}
		
		else {
			// If there is still no instance, this waits two more seconds and tries once more;
			// after that the screen goes unlogged.
			yield return new WaitForSeconds(2f);
			
			if(GoogleAnalytics.instance){
				GoogleAnalytics.instance.LogScreen("CRR In Game (lvl: "+poziom+" / max: "+zestaw+" / car: "+furak+")");
			}
		}
	}
}
