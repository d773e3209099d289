/*
 * A coin pickup. On contact with a "fura" object while no foul is set, it adds dolce to the shared
 * money, shows the total, plays a sound, rises to height 58 and then destroys itself. When the
 * "obracaj" preference is not 1, the rigidbody is removed and FixedUpdate skips spinning.
 */
using UnityEngine;
using System.Collections;

public class moneta : MonoBehaviour {
    public AudioClip kaska;
    public byte dolce;
    public GameObject kasao;
    public Vector3 eulerAngleVelocity;
    public bool obracaj;
    void Start () {
        if (PlayerPrefs.GetInt("obracaj") == 1) obracaj = true;
        else
        {
            obracaj = false;
            Destroy(gameObject.rigidbody);
        }
	}
    IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "fura" &&zasady.faul==false)
        {
            collider.enabled = false;
            zasady.kasa += dolce;
            kasao.guiText.text = zasady.kasa + "$";
            audio.PlayOneShot(kaska);
            // The coin rises 0.2 units per step, and each wait lasts at least one frame, so how
            // fast it climbs depends on the frame rate.
            while (transform.position.y < 58)
            {
                transform.position= new Vector3(transform.position.x, transform.position.y + 0.2f, transform.position.z);
                yield return new WaitForSeconds(0.001f);
            }
            yield return new WaitForSeconds(1);   
            Destroy(gameObject);
        }
    }
    void FixedUpdate()
    {
        if (obracaj == true)
        {
            Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
            rigidbody.MoveRotation(rigidbody.rotation * deltaRotation);
        }
    }
}
