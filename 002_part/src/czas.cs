/*
 * Shows the saved level, then times the run: Start sets the zero time 0.49 s in, and leci,
 * repeated every 0.06 s from 0.83 s once Main schedules it, writes elapsed seconds to two decimals
 * until zasady.koniec is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class czas : MonoBehaviour
{


	
	
	public float czaszero;
	public GameObject level ;

	
	[System.NonSerialized]
    public static float dc;
	
	
	public virtual IEnumerator  Start (){
		level.guiText.text = "level: "+PlayerPrefs.GetInt("lvl");
		dc = 0;
		yield return new WaitForSeconds (0.49f);
		czaszero = Time.time;
	}
	
	public virtual void leci () {
		if(!zasady.koniec ==true){
		
		dc = Time.time - czaszero;
		
		guiText.text = dc.ToString("F2");
		}
	}


    public virtual void Main() => InvokeRepeating("leci", 0.83f, 0.06f);
}
