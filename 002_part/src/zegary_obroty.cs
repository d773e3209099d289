/*
 * Drives a needle's z rotation from CarControl.EngineRPM while CarControl.waha is true and
 * zasady.koniec is false. When that condition lapses, it samples the needle angle into glossil. It
 * then starts two coroutines once: one creeps the needle toward 350 degrees, the other lowers the
 * offset dozera toward 10. The zeruje flag guards that single start and stops both coroutines when
 * driving resumes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class zegary_obroty : MonoBehaviour
{
	public  bool zeruje;

   [System.NonSerialized]
   public static float glossil;
   [System.NonSerialized]
   public static byte dozera;
public GameObject wskazowka;

	// Use this for initialization
	public void Start ()
	{
		zeruje = false;
		dozera = 30;
	}
	
	// Update is called once per frame
	public  void Update ()
	{
		if(CarControl.waha == true && !zasady.koniec)
        {
            // Stopping both coroutines on resume keeps them from fighting the RPM-driven angle.
            if (zeruje) { zeruje = false; StopAllCoroutines(); }
            // At exactly 0 RPM neither branch runs, so the needle keeps its angle.
            if (CarControl.EngineRPM > 0)
            {
                if (CarControl.EngineRPM < 2200)
                {
                    Vector3 angles = wskazowka.transform.eulerAngles;
                    // Example: 1000 RPM with dozera 30 gives z = -130, which Unity reads back as
                    // 230.
                    angles.z = -CarControl.EngineRPM / 10 - dozera;
                    wskazowka.transform.eulerAngles = angles;
                }
                else
                {
                    Vector3 angles = wskazowka.transform.eulerAngles;
                    // From 2200 RPM up, the needle is pinned at -250 instead of following RPM.
                    angles.z = -250;
                    wskazowka.transform.eulerAngles = angles;
                }
            }
            if (CarControl.EngineRPM < 0)
            {
                if (CarControl.EngineRPM > -2200)
                {
                    Vector3 angles = wskazowka.transform.eulerAngles;
                    // Negative RPM is mirrored, so -1000 lands on the same angle as 1000.
                    angles.z = CarControl.EngineRPM / 10 - dozera;
                    wskazowka.transform.eulerAngles = angles;
                }
                else
                {
                    Vector3 angles = wskazowka.transform.eulerAngles;
                    angles.z = -250;
                    wskazowka.transform.eulerAngles = angles;
                }
            }

        }
		else
		{
            // Example: a read-back angle of 230 gives glossil 1.21.
            glossil = (351 - wskazowka.transform.eulerAngles.z) / 100;
            if(!zeruje)   { zeruje = true; StartCoroutine(zerujobroty()); StartCoroutine(zerujobrotymin()); }
		}
	}

    public IEnumerator zerujobroty()
	{
		// Unity returns z normalised to 0–360, so this adds one degree per second until 350.
		while(wskazowka.transform.eulerAngles.z < 350 && !zasady.koniec)
		{
            Vector3 angles = wskazowka.transform.eulerAngles;
            angles.z += 1;
            wskazowka.transform.eulerAngles = angles;
			yield return new WaitForSeconds(1);
		}
	}
    public IEnumerator zerujobrotymin()
    {
        // Steps the offset down by one every half second until it reaches 10.
        while (dozera>10)
        {
            dozera--;
            yield return new WaitForSeconds(0.5f);
        }
    }
}
