/*
 * Runs the finish-line sequence when an object tagged "fura" enters this trigger while zasady.faul
 * is false. It stops the race, saves a new best time, awards stars and money, and then counts out
 * bonuses by turning three dial objects. Start reads the stage and level from PlayerPrefs and
 * shows the star times stored under keys built as "s" + stage + "p" + lvl + suffix. The coroutine
 * works through static fields shared with other classes (zasady.kasa, zasady.faul, zasady.koniec,
 * czas.dc, kamera.woz, CarControl.silnik). At the end it saves the bank, may unlock the next level
 * and moves the saved level on by one.
 */
using UnityEngine;
using System.Collections;

public class meta : MonoBehaviour {

    public GameObject pedaly;
    public GameObject kameraobj;
    public GameObject black;
    public GameObject time2;
    public GameObject koniec;
    public GameObject rekord;
    public GameObject gwiazdy;
    public AudioClip g1;
    public AudioClip g2;
    public AudioClip g3;
    public GameObject k1;
    public GameObject k2;
    public GameObject k3;
    public GameObject predkosc;
    public GameObject waha;
    public GameObject obroty;
    public GameObject kasa;
    public GameObject przyciskpauzy;

    public GameObject nice;
    public GameObject great;
    public GameObject perfect;

    public GameObject tytul;

    public AudioClip win;
    public AudioClip klik2;

    public byte robo;

    public byte stage;
    [System.NonSerialized]
	public static byte lvl;

	public GameObject reklama;

    void Start() {
        // A missing key reads as 0, and the byte cast keeps only the low 8 bits.
        stage = (byte)PlayerPrefs.GetInt("stage");
        lvl = (byte)PlayerPrefs.GetInt("lvl");
        tytul.guiText.text = "stage: " + stage + " | " + "level: " + lvl;

        // With stage 2 and level 5 the key is "s2p5nice"; F1 shows 12.34 as "12.3".
        nice.guiText.text = "nice: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "nice").ToString("F1") + " sec.";
        great.guiText.text = "great: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "great").ToString("F1") + " sec.";
        perfect.guiText.text = "perfect: " + PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "perfect").ToString("F1") + " sec.";
    }

    IEnumerator OnTriggerEnter(Collider other) {
        if(other.gameObject.tag == "fura" && zasady.faul == false) {
            // Turning off the collider keeps a second contact from starting the sequence again.
            collider.enabled = false;
			przyciskpauzy.animation.Play("schowajprzyciskpauzy");

            audio.PlayOneShot(win);

			reklama.animation.Play("reklama");

            // These shared statics are set before the first yield, so they change in the same
            // frame as the trigger.
            kamera.woz = null;
            zasady.koniec = true;
            CarControl.silnik.enabled = false;
			pedaly.animation.Play("schowajpedaly");

            yield return new WaitForSeconds(1);
            kameraobj.animation.Play("chowajlicznik");
            yield return new WaitForSeconds(0.6f);
            black.SetActive(true);
            kameraobj.animation.Play("black");

            yield return new WaitForSeconds(0.5f);


            // With no stored time the key reads 0, so a first finish never counts as a record
            // here; the next check stores its time instead.
            if (czas.dc < PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time")) {
                yield return new WaitForSeconds(0.5f);
                rekord.SetActive(true);
                rekord.animation.Play("rekord");
                zasady.kasa += 100;
                kasa.guiText.text = zasady.kasa + "$";

                PlayerPrefs.SetFloat("s" + stage + "p" + lvl + "time", czas.dc);
            }
            // A stored 0 means there is no time yet, so whatever the current time is becomes the
            // saved time.
            if (PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "time") == 0) PlayerPrefs.SetFloat("s" + stage + "p" + lvl + "time", czas.dc);

            time2.animation.Play("przesunczas");
            yield return new WaitForSeconds(2);

            koniec.SetActive(true);
            koniec.animation.Play("pokazkoniec");

            yield return new WaitForSeconds(2);

            // The three checks are separate and run in order, so a time that meets "perfect"
            // passes all three: the text ends as "***", all three objects show, and 30 * lvl is
            // added, e.g. 150 at level 5.
            if (czas.dc <= PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "nice")) {
                gwiazdy.guiText.text = "*";
                k1.SetActive(true);
                audio.PlayOneShot(g1);
                zasady.kasa += 10 * lvl;
                kasa.guiText.text = zasady.kasa + "$";
                yield return new WaitForSeconds(1);
            }
            if (czas.dc <= PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "great")) {
                gwiazdy.guiText.text = "**";
                k2.SetActive(true);
                audio.PlayOneShot(g2);
                zasady.kasa += 10 * lvl;
                kasa.guiText.text = zasady.kasa + "$";
                yield return new WaitForSeconds(1);
            }
            if (czas.dc <= PlayerPrefs.GetFloat("s" + stage + "p" + lvl + "perfect")) {
                gwiazdy.guiText.text = "***";
                k3.SetActive(true);
                audio.PlayOneShot(g3);
                zasady.kasa += 10 * lvl;
                kasa.guiText.text = zasady.kasa + "$";
                yield return new WaitForSeconds(1);
            }



            // Each step turns the dial one degree and adds 1 until z reaches 351; eulerAngles.z
            // reads back in 0 to 360, so a dial starting at 300 pays about 51.
            while (predkosc.transform.eulerAngles.z < 351) {
                predkosc.transform.eulerAngles = new Vector3(predkosc.transform.eulerAngles.x, predkosc.transform.eulerAngles.y, predkosc.transform.eulerAngles.z + 1);
                zasady.kasa += 1;
                kasa.guiText.text = zasady.kasa + "$";
                audio.PlayOneShot(klik2);
                yield return new WaitForSeconds(0.01f);
            }
            yield return new WaitForSeconds(0.5f);

            // Angles above 300 count as negative, so the dial climbs through 360 and on to 22;
            // each half-degree step adds 2, so from 340 it takes 84 steps and pays 168.
            while (waha.transform.eulerAngles.z < 22 || waha.transform.eulerAngles.z > 300) {
                waha.transform.eulerAngles = new Vector3(waha.transform.eulerAngles.x, waha.transform.eulerAngles.y, waha.transform.eulerAngles.z + 0.5f);
                zasady.kasa += 2;
                kasa.guiText.text = zasady.kasa + "$";
                audio.PlayOneShot(klik2);
                yield return new WaitForSeconds(0.02f);
            }
            yield return new WaitForSeconds(0.5f);

            
            // robo counts the steps so that only every tenth one-degree step adds 1 and clicks;
            // turning from 249 to 349 takes 100 steps and pays 10.
            robo = 0;
            while (obroty.transform.eulerAngles.z < 349) {
                robo++;
                obroty.transform.eulerAngles = new Vector3(obroty.transform.eulerAngles.x, obroty.transform.eulerAngles.y, obroty.transform.eulerAngles.z + 1);
                if (robo == 10) {
                    robo = 0;
                    zasady.kasa += 1;
                    kasa.guiText.text = zasady.kasa + "$";
                    audio.PlayOneShot(klik2);
                }
                yield return new WaitForSeconds(0.005f);
            }

            // The bank is saved only after every payout, so a sequence that is cut short saves
            // nothing.
            PlayerPrefs.SetInt("bank", zasady.kasa);

            // The stage maximum rises only when the finished level was the highest one unlocked,
            // so replaying an earlier level unlocks nothing. The saved "lvl" always goes up by
            // one.
            if (lvl == PlayerPrefs.GetInt("s" + stage + "max")) PlayerPrefs.SetInt("s" + stage + "max", lvl+1);
            PlayerPrefs.SetInt("lvl", lvl + 1);

            koniec.animation.Play("koniecguziki");
        }
    }
}
