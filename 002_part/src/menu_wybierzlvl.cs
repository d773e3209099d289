/*
 * Fills one level tile from PlayerPrefs keys built as "s" + stage + "p" + lvl + suffix. It shows
 * the three target times, the best time and a star rating, and it locks the tile when lvl is
 * greater than the stage's "s" + stage + "max" value. A click stores the chosen stage and level
 * and the camera's level position, then loads scene 1.
 */
using UnityEngine;
using System.Collections;

public class menu_wybierzlvl : MonoBehaviour
{
	public AudioClip klik;
	public byte stage;
	public byte lvl;
	
	public GameObject nice;
	public GameObject great;
	public GameObject perfect;
	
	public GameObject nicex;
	public GameObject greatx;
	public GameObject perfectx;
	
	public GameObject time;
	public GameObject stars;
	public GameObject levelnapi;
	public GameObject un;
	public GameObject blokada;
	
	public IEnumerator Start()
	{
		// The labels are filled in half a second after the tile starts.
		yield return new WaitForSeconds(0.5f);
		
		(levelnapi.GetComponent ("TextMesh") as TextMesh).text = "level " + lvl;
		
		(nice.GetComponent ("TextMesh") as TextMesh).text = "nice: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "nice").ToString("F1") + " sec.";
		(great.GetComponent ("TextMesh") as TextMesh).text = "great: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "great").ToString("F1") + " sec.";
		(perfect.GetComponent ("TextMesh") as TextMesh).text = "perfect: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "perfect").ToString("F1") + " sec.";
		
		
		if(PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")>0)
		{
		(time.GetComponent ("TextMesh") as TextMesh).text = PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time").ToString("F2") + " sec.";
		un.SetActive(false);
		}
		
		// A missing time reads as 0, so a level that has not been played gets no stars. The checks
		// run from the slowest target to the fastest and each one overwrites the stars text: a
		// time of 40 against targets of 50, 45 and 38 meets nice and great, so it ends as "**".
		if(PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")>0)
		{
		
		if(PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")<=PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "nice"))
		{
		nicex.SetActive(true);
		(stars.GetComponent ("TextMesh") as TextMesh).text = "*";
		}
		
		if(PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")<=PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "great"))
		{
		greatx.SetActive(true);
		(stars.GetComponent ("TextMesh") as TextMesh).text = "**";
		}
		
		if(PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")<=PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "perfect"))
		{
		perfectx.SetActive(true);
		(stars.GetComponent ("TextMesh") as TextMesh).text = "***";
		}
		
		}

		// Disabling the collider stops OnMouseDown for a locked tile, for example lvl 5 when
		// "s1max" is 3.
		if(lvl>PlayerPrefs.GetInt("s" + stage + "max"))
		{
		collider.enabled = false;
		blokada.SetActive(true);
		}
	}
	
	IEnumerator OnMouseDown ()
	{
		PlayerPrefs.SetInt("s1przesunnalvl", kamera_wmenu.pozlvl);
		PlayerPrefs.SetInt("stage", stage);
		PlayerPrefs.SetInt("lvl", lvl);
		
		audio.PlayOneShot(klik);	
		// The short wait lets the click sound start before the scene changes.
		yield return new WaitForSeconds(0.1f);
		Application.LoadLevel(1);
	}
}
