/*
 * A pickup: when the object tagged fura enters while zasady.faul is false, it refills zasady.bena
 * to benamax, disables its collider so it fires once, rises to y 58 and destroys itself. If
 * CarControl.waha was false it also sets waha true, clears wyciszam, sets zegary_obroty.dozera and
 * calls zasadyx.odliczajwahezowu.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class kanister : MonoBehaviour
{

    public AudioClip tankuj;
	
	public AudioClip odpal;
	public GameObject kamera;
	
	public GameObject zasadyo;
	
	public zasady zasadyx;
	
	public Vector3 eulerAngleVelocity;
	
	public bool obracaj;

    public virtual void Start() {
		// Spinning follows the saved obracaj setting; without it the rigidbody is destroyed, and
		// FixedUpdate leaves it alone because obracaj is false.
		if (PlayerPrefs.GetInt("obracaj") ==1){
		
			obracaj = true;
		} else {
			obracaj = false;
			
			Destroy(gameObject.rigidbody);
		}
		
		
	}
		


	
	
	public virtual IEnumerator  OnTriggerEnter ( Collider other  ){
		
		if (other.gameObject.tag == "fura"){
			if (zasady.faul == false){
				
			collider.enabled = false;
			zasady.bena =zasady.benamax;
			
			if (CarControl.waha == true){

				kamera.audio.PlayOneShot(tankuj);
					
			} else {
				kamera.audio.PlayOneShot(odpal);
				CarControl.wyciszam = false;
				CarControl.waha = true;
				zegary_obroty.dozera = 30;
				zasadyx.odliczajwahezowu();
			
			}
			
			while (transform.position.y < 58){
				Vector3 pos = transform.position;
				pos.y = transform.position.y +0.2f;
				transform.position = pos;
				yield return new WaitForSeconds (0.001f);
				
			}
			
			
			
			yield return new WaitForSeconds (1);
		
		
			Destroy(gameObject); 
			
			}
		}
		

	}


    public virtual void FixedUpdate()
    {
        if (obracaj == true)
        {
            Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
            rigidbody.MoveRotation(rigidbody.rotation * deltaRotation);
        }
    }
}
