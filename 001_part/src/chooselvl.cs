/*
 * On click, logs level selection with s1max cached at Start and fura reread on each click, so a
 * changed car is reported.
 */
using UnityEngine;

public class chooselvl : MonoBehaviour {
	
	private int zestaw;
	private int furak;
	
	public void Start () {
		
		zestaw = PlayerPrefs.GetInt("s1max");
	}
	
	void OnMouseDown(){
		
		furak = PlayerPrefs.GetInt("fura");
		
		if(GoogleAnalytics.instance){
			GoogleAnalytics.instance.LogScreen("CRR S1 Choose LVL (max: "+zestaw+" / car: "+furak+")");
		}
	}
}
