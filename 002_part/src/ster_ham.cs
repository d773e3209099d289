/*
 * Holds only the normal and pressed images for a pedal and has no behaviour of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class ster_ham : MonoBehaviour {
  public GUITexture pedal;

  public GUITexture wcisniety;

}
