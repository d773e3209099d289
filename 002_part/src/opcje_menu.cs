/*
 * Prepares the menu scene when it loads. It keeps the screen awake, writes first-run defaults and
 * stage target times into PlayerPrefs, and shows the bank balance. The keys "domyslne",
 * "wersjaczasow" and "poprawkarekordow" each guard a block that runs only until it has stored its
 * flag. When "dogarazu" is 1, it reveals the level box and selection objects and replays the
 * select handler of the car stored under "fura". It then holds the static nieklik flag up for half
 * a second. It also rescales stored stage times by 1.66 once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class opcje_menu : MonoBehaviour {

/// <summary>
/// Static, so one value is shared by every instance and other scripts can read it without a
/// reference; Start resets both flags on every scene load.
/// </summary>
[System.NonSerialized]
public static bool nieklik;
[System.NonSerialized]
public static bool zakazauta;
/// <summary>
/// Must carry a GUIText component, because Start writes guiText.text on it with no null check.
/// </summary>
public GameObject kasa;

public GameObject guzik_play;
public menu_play play;
public GameObject guzik_land;
/// <summary>
/// The land, audi and nissan references are overwritten in Start by GetComponent on the matching
/// button when that car is replayed, so inspector values for them are replaced then.
/// </summary>
public menu_select_land land;
public GameObject guzik_audi;
public menu_select_audi audi;
public GameObject guzik_350;
public menu_select_350 nissan;
public GameObject guzik_ok;
public menu_param_ok ok;
public GameObject guzik_s1;
public menu_stage1 s1;

public GameObject goback;
public GameObject goback_napis;
public GameObject select1;
public GameObject select2;
public GameObject select3;



/// <summary>
/// Declared as IEnumerator so Unity runs Start as a coroutine and the WaitForSeconds can pause it.
/// When the "dogarazu" branch runs, the time and record blocks below execute only after that
/// half-second wait.
/// </summary>
IEnumerator Start () {

Screen.sleepTimeout=SleepTimeout.NeverSleep;

nieklik=false;
zakazauta=true;

// GetInt returns 0 for a missing key, so this block runs on a fresh install and then never again
// once "domyslne" holds 1.
if(PlayerPrefs.GetInt("domyslne")==0)//ustawienia fabryczne
{

PlayerPrefs.SetInt("domyslne",1);
PlayerPrefs.SetInt("muzawgrze",1);
PlayerPrefs.SetInt("1silnik",1);
PlayerPrefs.SetInt("2silnik",1);
PlayerPrefs.SetInt("3silnik",1);
PlayerPrefs.SetInt("1zawieszenie",1);
PlayerPrefs.SetInt("2zawieszenie",1);
PlayerPrefs.SetInt("3zawieszenie",1);
PlayerPrefs.SetInt("1awd",1);
PlayerPrefs.SetInt("2awd",1);
PlayerPrefs.SetInt("2hample",1);
PlayerPrefs.SetInt("3hample",1);
PlayerPrefs.SetInt("3topspeed",1);
PlayerPrefs.SetInt("1waha",1);
PlayerPrefs.SetInt("s1max",1);
}

// A missing "bank" key reads as 0, so a new player sees "0$".
kasa.guiText.text=PlayerPrefs.GetInt("bank").ToString()+"$";

//wygrałem grę więc już menu powtarzam

if(PlayerPrefs.GetInt("dogarazu")==1)
{
// Cleared before anything else so the branch runs once per return; a later menu load without a new
// win skips it.
PlayerPrefs.SetInt("dogarazu",0);


//napis w box "back to next level" (tak jakby)

if(PlayerPrefs.GetInt("lvl")<26){goback.SetActive(true);}
// The box is shown only while lvl is below 26, but the label is set regardless, e.g. lvl 26 writes
// "level 26" into a hidden box.
goback_napis.guiText.text="level "+PlayerPrefs.GetInt("lvl").ToString();



zakazauta=false;

select1.SetActive(true);
select2.SetActive(true);
select3.SetActive(true);

// Only the values 1, 2 and 3 pick a button; 0 from a missing key or any other value replays none.
int jakafura=PlayerPrefs.GetInt("fura");

if(jakafura==1)//z co wygrało
{
land = guzik_land.GetComponent<menu_select_land>();
// OnMouseDown is started as a coroutine owned by this component, so it runs as if the button had
// been clicked and stops if this object is disabled or destroyed.
StartCoroutine(land.OnMouseDown());
}
else if(jakafura==2)
{
audi = guzik_audi.GetComponent<menu_select_audi>();
StartCoroutine(audi.OnMouseDown());
}
else if(jakafura==3)
{
nissan = guzik_350.GetComponent<menu_select_350>();
StartCoroutine(nissan.OnMouseDown());
}

// Raised only in this branch, during the replayed selection; after 0.5 s it drops back to false.
nieklik=true;//na 0,5s ignoruje kliknięcia
yield return new WaitForSeconds (0.5f);
nieklik=false;

}//koniec if

//sprawdzam czy ustawiłem sobie ilosc sekund na metę - jak nie to fabryczne

if(PlayerPrefs.GetInt("wersjaczasow")!=1)
{

// Three thresholds for each of 25 stages, with nice largest and perfect smallest in every set,
// e.g. stage 1: 91.3 > 83 > 78.1. Devices that already stored 1 under "wersjaczasow" keep their
// old values, so edits here reach only devices without that flag.
PlayerPrefs.SetFloat("s1p1nice",91.3f);
PlayerPrefs.SetFloat("s1p1great",83);
PlayerPrefs.SetFloat("s1p1perfect",78.1f);

PlayerPrefs.SetFloat("s1p2nice",88);
PlayerPrefs.SetFloat("s1p2great",83);
PlayerPrefs.SetFloat("s1p2perfect",79.7f);

PlayerPrefs.SetFloat("s1p3nice",119.6f);
PlayerPrefs.SetFloat("s1p3great",114.6f);
PlayerPrefs.SetFloat("s1p3perfect",109.6f);

PlayerPrefs.SetFloat("s1p4nice",98);
PlayerPrefs.SetFloat("s1p4great",93);
PlayerPrefs.SetFloat("s1p4perfect",89.7f);

PlayerPrefs.SetFloat("s1p5nice",93);
PlayerPrefs.SetFloat("s1p5great",88);
PlayerPrefs.SetFloat("s1p5perfect",84.7f);

PlayerPrefs.SetFloat("s1p6nice",91.3f);
PlayerPrefs.SetFloat("s1p6great",86.4f);
PlayerPrefs.SetFloat("s1p6perfect",83);

PlayerPrefs.SetFloat("s1p7nice",112.9f);
PlayerPrefs.SetFloat("s1p7great",109.6f);
PlayerPrefs.SetFloat("s1p7perfect",106.3f);

PlayerPrefs.SetFloat("s1p8nice",129.5f);
PlayerPrefs.SetFloat("s1p8great",126.2f);
PlayerPrefs.SetFloat("s1p8perfect",122.9f);

PlayerPrefs.SetFloat("s1p9nice",124.5f);
PlayerPrefs.SetFloat("s1p9great",121.2f);
PlayerPrefs.SetFloat("s1p9perfect",116.2f);

PlayerPrefs.SetFloat("s1p10nice",103);
PlayerPrefs.SetFloat("s1p10great",99.6f);
PlayerPrefs.SetFloat("s1p10perfect",94.7f);

PlayerPrefs.SetFloat("s1p11nice",116.2f);
PlayerPrefs.SetFloat("s1p11great",112.9f);
PlayerPrefs.SetFloat("s1p11perfect",103);

PlayerPrefs.SetFloat("s1p12nice",94.7f);
PlayerPrefs.SetFloat("s1p12great",91.3f);
PlayerPrefs.SetFloat("s1p12perfect",84.7f);

PlayerPrefs.SetFloat("s1p13nice",66.4f);
PlayerPrefs.SetFloat("s1p13great",64.8f);
PlayerPrefs.SetFloat("s1p13perfect",61.5f);

PlayerPrefs.SetFloat("s1p14nice",84.7f);
PlayerPrefs.SetFloat("s1p14great",81.4f);
PlayerPrefs.SetFloat("s1p14perfect",78.1f);

PlayerPrefs.SetFloat("s1p15nice",63.1f);
PlayerPrefs.SetFloat("s1p15great",61.5f);
PlayerPrefs.SetFloat("s1p15perfect",58.1f);

PlayerPrefs.SetFloat("s1p16nice",73.1f);
PlayerPrefs.SetFloat("s1p16great",69.8f);
PlayerPrefs.SetFloat("s1p16perfect",66.4f);

PlayerPrefs.SetFloat("s1p17nice",96.3f);
PlayerPrefs.SetFloat("s1p17great",93);
PlayerPrefs.SetFloat("s1p17perfect",86.4f);

PlayerPrefs.SetFloat("s1p18nice",98);
PlayerPrefs.SetFloat("s1p18great",93);
PlayerPrefs.SetFloat("s1p18perfect",86.4f);

PlayerPrefs.SetFloat("s1p19nice",73.1f);
PlayerPrefs.SetFloat("s1p19great",69.8f);
PlayerPrefs.SetFloat("s1p19perfect",64.8f);

PlayerPrefs.SetFloat("s1p20nice",79.7f);
PlayerPrefs.SetFloat("s1p20great",76.4f);
PlayerPrefs.SetFloat("s1p20perfect",71.4f);

PlayerPrefs.SetFloat("s1p21nice",96.3f);
PlayerPrefs.SetFloat("s1p21great",93);
PlayerPrefs.SetFloat("s1p21perfect",86.4f);

PlayerPrefs.SetFloat("s1p22nice",76.4f);
PlayerPrefs.SetFloat("s1p22great",73.1f);
PlayerPrefs.SetFloat("s1p22perfect",66.4f);

PlayerPrefs.SetFloat("s1p23nice",63.1f);
PlayerPrefs.SetFloat("s1p23great",58.1f);
PlayerPrefs.SetFloat("s1p23perfect",53.2f);

PlayerPrefs.SetFloat("s1p24nice",63.1f);
PlayerPrefs.SetFloat("s1p24great",59.8f);
PlayerPrefs.SetFloat("s1p24perfect",53.2f);

PlayerPrefs.SetFloat("s1p25nice",59.8f);
PlayerPrefs.SetFloat("s1p25great",56.5f);
PlayerPrefs.SetFloat("s1p25perfect",49.8f);

// Written last, so if the app stops partway, the whole block runs again on the next start.
PlayerPrefs.SetInt("wersjaczasow",1);
}


//sprawdzam czy zostały poprawione wszystkie rekordy na mecie

if(PlayerPrefs.GetInt("poprawkarekordow")!=1)
{


PlayerPrefs.SetFloat("s1p1time",Mathf.Round(PlayerPrefs.GetFloat("s1p1time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p2time",Mathf.Round(PlayerPrefs.GetFloat("s1p2time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p3time",Mathf.Round(PlayerPrefs.GetFloat("s1p3time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p4time",Mathf.Round(PlayerPrefs.GetFloat("s1p4time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p5time",Mathf.Round(PlayerPrefs.GetFloat("s1p5time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p6time",Mathf.Round(PlayerPrefs.GetFloat("s1p6time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p7time",Mathf.Round(PlayerPrefs.GetFloat("s1p7time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p8time",Mathf.Round(PlayerPrefs.GetFloat("s1p8time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p9time",Mathf.Round(PlayerPrefs.GetFloat("s1p9time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p10time",Mathf.Round(PlayerPrefs.GetFloat("s1p10time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p11time",Mathf.Round(PlayerPrefs.GetFloat("s1p11time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p12time",Mathf.Round(PlayerPrefs.GetFloat("s1p12time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p13time",Mathf.Round(PlayerPrefs.GetFloat("s1p13time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p14time",Mathf.Round(PlayerPrefs.GetFloat("s1p14time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p15time",Mathf.Round(PlayerPrefs.GetFloat("s1p15time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p16time",Mathf.Round(PlayerPrefs.GetFloat("s1p16time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p17time",Mathf.Round(PlayerPrefs.GetFloat("s1p17time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p18time",Mathf.Round(PlayerPrefs.GetFloat("s1p18time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p19time",Mathf.Round(PlayerPrefs.GetFloat("s1p19time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p20time",Mathf.Round(PlayerPrefs.GetFloat("s1p20time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p21time",Mathf.Round(PlayerPrefs.GetFloat("s1p21time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p22time",Mathf.Round(PlayerPrefs.GetFloat("s1p22time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p23time",Mathf.Round(PlayerPrefs.GetFloat("s1p23time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p24time",Mathf.Round(PlayerPrefs.GetFloat("s1p24time")*1.66f*100f)/100f);
PlayerPrefs.SetFloat("s1p25time",Mathf.Round(PlayerPrefs.GetFloat("s1p25time")*1.66f*100f)/100f);



// Set only after all 25 writes, so the rescale is applied at most once per device; running it
// twice would multiply times by 1.66 again.
PlayerPrefs.SetInt("poprawkarekordow",1);
}


}//koniec start

}
