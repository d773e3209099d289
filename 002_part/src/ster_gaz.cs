/*
 * Reads touches every frame and drives gas and brake through CarControl's static fields, swapping
 * pedal images to show which pedals are pressed. Only the lower half of the screen counts: the
 * right half is gas, the left half is brake, and two touches on opposite sides press both. gazuje
 * and hamuje hold the current state, so gaz, puscgaz, ham and puscham run only when that state
 * changes. Lifting every finger releases both pedals.
 */
using System;
using UnityEngine;

[Serializable]
public class ster_gaz : MonoBehaviour {
  public void Start()
  {
    gazuje = false;
    hamuje = false;
  }

  public void Update()
  {
    // Touch y grows upward from the bottom, so y below Screen.height/2 is the lower half; a touch
    // exactly at x = Screen.width/2 matches neither single-touch branch.
    if (Input.touchCount == 1)
      if (!(Input.GetTouch(0).position.y >= Screen.height/2))
        if (!(Input.GetTouch(0).position.x <= Screen.width/2)){
          if (!gazuje) gaz();
          if (hamuje) puscham();
        }
    if (Input.touchCount == 1)
      if (!(Input.GetTouch(0).position.y >= Screen.height/2))
        if (!(Input.GetTouch(0).position.x >= Screen.width/2)){
          if (!hamuje) ham();
          // While braking with waha set, motorInput is forced to -1 on every frame; puscham later
          // puts it back to 0.
          if (CarControl.waha && CarControl.motorInput != -1) CarControl.motorInput = -1;
          if (gazuje) puscgaz();
        }
    // With two or more touches only the first two are checked, and only touch 0 must be in the
    // lower half; the height of touch 1 is not checked.
    if (Input.touchCount > 1)
      if (!(Input.GetTouch(0).position.y >= Screen.height/2))
        if ((!(Input.GetTouch(0).position.x >= Screen.width/2) && Input.GetTouch(1).position.x > Screen.width/2) || (!(Input.GetTouch(1).position.x >= Screen.width/2) && !(Input.GetTouch(0).position.x <= Screen.width/2)))
        {
          if (!gazuje) gaz();
          if (!hamuje) ham();
        }
    // Pedals are released only when no finger is down, so a single touch in the upper half leaves
    // the current pedals held.
    if (0 == Input.touchCount)
    {
      if (gazuje) puscgaz();
      if (hamuje) puscham();
    }
  }

  public virtual void gaz()
  {
    gazuje = true;
    pedal.enabled = false;
    wcisniety.enabled = true;
    // Gas gives motorInput 1 only while CarControl.waha is true, which zasady clears when bena
    // runs out; otherwise the pedal looks pressed but the input stays 0.
    if (CarControl.waha) CarControl.motorInput = 1;
    else CarControl.motorInput = 0;
  }

  public virtual void puscgaz()
  {
    gazuje = false;
    wcisniety.enabled = false;
    pedal.enabled = true;
    CarControl.motorInput = 0;
  }

  public virtual void ham()
  {
    hamuje = true;
    pedal2.enabled = false;
    wcisniety2.enabled = true;
    if (CarControl.waha) CarControl.hamuj = 1;
    else CarControl.hamuj = 0;
  }

  public virtual void puscham()
  {
    hamuje = false;
    wcisniety2.enabled = false;
    pedal2.enabled = true;
    CarControl.hamuj = 0;
    // Clears the -1 that braking may have set, and leaves a gas value of 1 untouched.
    if (CarControl.motorInput == -1) CarControl.motorInput = 0;
  }

  public GUITexture pedal;

  public GUITexture wcisniety;

  public GUITexture pedal2;

  public GUITexture wcisniety2;

  public bool gazuje;

  public bool hamuje;

}
