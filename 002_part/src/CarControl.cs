/*
 * Drives a wheel-collider car each physics step: it derives speed in km/h and engine RPM from the
 * front wheels, picks a gear, sets engine pitch, then applies motor and brake torque. Its shared
 * state is static, so other scripts read Speed and waha and set motorInput, hamuj, awd, hample,
 * zwrot and maxSpeed without a reference, and one set of values serves every instance.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Vehicle/CarControl")]
public class CarControl : MonoBehaviour
{
	
	
	public WheelCollider Wheel_FL;
	public WheelCollider Wheel_FR;
	public WheelCollider Wheel_RL;
	public WheelCollider Wheel_RR;
	public float[] GearRatio;
	public int CurrentGear;
	public float MaxEngineRPM = 3000f;
	public float MinEngineRPM = 1000f;
	public Transform COM;
	
	[System.NonSerialized]
	public static float Speed;
	
	[System.NonSerialized]
	public static float maxSpeed;
	
	[System.NonSerialized]
	public static AudioSource silnik;

	[System.NonSerialized]
	public static float EngineRPM;
	
	[System.NonSerialized]
	public static float EngineTorque = 600.0f;
	
	
	[System.NonSerialized]
	public static float motorInput = 0;

	[System.NonSerialized]
	public static byte hamuj = 0;

	[System.NonSerialized]
	public static float awd = 0;
	
	[System.NonSerialized]
	public static int hample=0;
	
	[System.NonSerialized]
	public static int zwrot=0;
	
	
	
	[System.NonSerialized]
	public static bool waha;
	[System.NonSerialized]
	public static bool wyciszam;
	
	[System.NonSerialized]
	public static float toczy;
	
	public virtual void Start () {
		// Centre of mass is COM's local position scaled per axis, e.g. (0,-0.5,0.2) with scale 2
		// gives (0,-1,0.4).
		rigidbody.centerOfMass = new Vector3(COM.localPosition.x * transform.localScale.x, COM.localPosition.y * transform.localScale.y, COM.localPosition.z * transform.localScale.z);
		waha = true;
		wyciszam= false;
		silnik = audio;
		toczy = 1;
		
		motorInput = 0;
		hamuj = 0;
		
	}
	
	public virtual void FixedUpdate () {
		// While waha is false the car coasts; wyciszam makes motorInput get zeroed once, not on
		// every step.
		if (!waha){
			toczy = rigidbody.velocity.x;
			
			if (!wyciszam) {
			
				wyciszam = true;
				
				motorInput = 0;
				
				
			}
			
			
		}
		
		Speed = rigidbody.velocity.magnitude * 3.6f; //change forward velocity to km/h
		rigidbody.drag = rigidbody.velocity.magnitude / 100; //Set the car drag so that it matches the rotation of wheels
		// E.g. front wheels at 500 rpm in a gear of ratio 4 give 2000.
		EngineRPM = (Wheel_FL.rpm + Wheel_FR.rpm)/2 * GearRatio[CurrentGear]; // Calculate current engine RPM
		ShiftGears(); // Auto Gear Shift
		
		
		
		
		
		if (waha == true){
			
				// Pitch is 1 plus RPM as a fraction of the max, capped at 2.3: 1500 of 3000 gives
				// 1.5.
				audio.pitch = Mathf.Abs(EngineRPM / MaxEngineRPM) + 1.0f; //Change engine sound pitch
            	
            if (audio.pitch > 2.3f){
				audio.pitch = 2.3f;
            }
		} else {

			audio.pitch = zegary_obroty.glossil;
		}
		
		if ( Speed <= maxSpeed)
		{
			// Normal speed. Apply torque to Rear Wheels
			Wheel_RL.motorTorque = EngineTorque / GearRatio[CurrentGear] * motorInput;
			Wheel_RR.motorTorque = EngineTorque / GearRatio[CurrentGear] * motorInput;
			
			// awd scales front torque, so 0.5 gives the front wheels half the rear value.
			if (awd > 0){

				Wheel_FL.motorTorque = EngineTorque / GearRatio[CurrentGear] * motorInput *awd;
				Wheel_FR.motorTorque = EngineTorque / GearRatio[CurrentGear] * motorInput*awd;
			}
			
		}
		
		else
		{
			// Too much speed. Stop car from accelerating
			Wheel_RL.motorTorque = 0;
			Wheel_RR.motorTorque = 0;
			
			if (awd > 0){
				
			Wheel_FL.motorTorque = 0;
			Wheel_FR.motorTorque = 0;
				
				
			}
			
		}
		
		// Without throttle the front wheels get a brake of 30, which the branches below may
		// overwrite.
		if (motorInput == 0){
		
			Wheel_FL.brakeTorque =30;
			Wheel_FR.brakeTorque =30;
			
		}
		
		// Braking wins over throttle; airborne it spins the body by -zwrot about z, and front
		// brakes apply only while EngineRPM is positive.
		if (hamuj == 1){
			
			if (WheelAlignment.naziemi ==false){
				gameObject.rigidbody.AddTorque(0,0,-zwrot);
			}
			
			if (EngineRPM > 0){
			
			
			
			Wheel_FL.brakeTorque =hample;
			Wheel_FR.brakeTorque =hample;
		}else{
			Wheel_FL.brakeTorque =0;
			Wheel_FR.brakeTorque =0;
		}
		} else
		
		if (motorInput > 0){
			
			if (WheelAlignment.naziemi ==false){
			gameObject.rigidbody.AddTorque(0,0,zwrot);
			}
			
			if (EngineRPM < 0){
			
			
			
			Wheel_FL.brakeTorque = hample;
			Wheel_FR.brakeTorque = hample;
		}else{
			Wheel_FL.brakeTorque =0;
			Wheel_FR.brakeTorque =0;
		}
		} 
		
		
		
		
		
		
		
		
		
	}
	

	
	/// <summary>
	/// Shifts only at the limits: at or above max it picks the lowest gear keeping front-left rpm
	/// times ratio under the max, at or below min the highest keeping it above; if none fits, the
	/// gear stays.
	/// </summary>
	public virtual void  ShiftGears (){
		int AppropriateGear;

		if (EngineRPM >= MaxEngineRPM) {
			
			AppropriateGear = CurrentGear;
			
			for (int i = 0; i < GearRatio.Length; i ++ )
			{
				if (Wheel_FL.rpm * GearRatio[i] < MaxEngineRPM)
				{
					AppropriateGear = i;
					break;
				}
			}
			
			CurrentGear = AppropriateGear;
		}
		
		if (EngineRPM <= MinEngineRPM) 
		{
			AppropriateGear = CurrentGear;
			
			for (int j = GearRatio.Length-1; j >= 0; j-- )
			{
				if (Wheel_FL.rpm * GearRatio[j] > MinEngineRPM )
				{
					AppropriateGear = j;
					break;
				}
			}
			
			CurrentGear = AppropriateGear;
		}
		
	}
}
