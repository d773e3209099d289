/*
 * Runs the menu camera: Start restores the saved car slot and either goes straight to the garage
 * view or plays a timed intro, and Update then eases position and rotation toward the static
 * target that menu buttons set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class kamera_wmenu : MonoBehaviour
{
	
	
public float dampTime;
	private Vector3 velocity;
    [System.NonSerialized]
    public static Transform target;
	
	public Transform kamerapoz_start;
	public Transform kamerapoz_param;
	
	public Transform to;
	public float speed = 0.1f;
	
	[System.NonSerialized]
    public static byte pozauto;
	[System.NonSerialized]
    public static byte pozlvl;
	
	public GameObject pozautokamera;
	public GameObject menuglowne;
	
	public GameObject menuparam;
	
	public GameObject kasa;
	
	public GameObject infooautach;
	
	public GameObject tablet;
	
	

    public kamera_wmenu()
    {
        dampTime = 0.08f;
        velocity = Vector3.zero; // Creates a new vector with the value (0, 0, 0)
    }

	
	public virtual IEnumerator  Start (){
		// A stored 0, also GetInt's default for a missing key, becomes slot 1; each slot shifts
		// pozautokamera 5 on x, so slot 3 moves it by 10.
		pozauto = (byte)PlayerPrefs.GetInt("fura");
		
		
		if (pozauto==0){
			pozauto=1;
		}
			  
		Vector3 pos = pozautokamera.transform.position;
		pos.x += 5*pozauto - 5;
		pozautokamera.transform.position = pos;
		
		// dogarazu 1 skips the intro and the target assignment; otherwise the menu shows after 6.8
		// s and the info panel replaces the tablet 3 s later.
		if (PlayerPrefs.GetInt("dogarazu")==1){
			kasa.animation.Play("kasa");
			menuglowne.audio.Play();
			infooautach.SetActive(true);
			tablet.SetActive(false);
		} else {
			audio.Play();
			animation.Play("intro");
			target= kamerapoz_start;
			
			yield return new WaitForSeconds (6.8f);
			menuglowne.audio.Play();
			menuglowne.animation.Play("menuglowne_poka");
			kasa.animation.Play("kasa");
			
			yield return new WaitForSeconds (3);
			infooautach.SetActive(true);
			tablet.SetActive(false);
		}
	}
	
	public virtual void  Update (){
		
		
		if (target){
			// Following starts only after the intro ends; with speed 0.1 each frame's slerp closes
			// a tenth of the remaining rotation.
			if (animation.IsPlaying("intro") != true){
		 
		
		Vector3 delta = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, 0.5f));
	
		Vector3 destination = transform.position + delta;
		transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
		
		transform.rotation = Quaternion.Slerp(gameObject.transform.rotation, target.rotation , 1 * speed);
			}
		}
		
		
	}
}
