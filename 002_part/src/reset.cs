/*
 * Clicking deletes every saved PlayerPrefs value and reloads scene 0.
 */
using System;
using UnityEngine;

[Serializable]
public class reset : MonoBehaviour {
  public void OnMouseDown()
  {
    PlayerPrefs.DeleteAll();
    Application.LoadLevel(0);
  }

}
