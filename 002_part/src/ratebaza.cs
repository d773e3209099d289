/*
 * On each start, decides whether to show the rating prompt and advances a postponement counter
 * kept in PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class ratebaza : MonoBehaviour {
  public void Start()
  {
    // The prompt shows only once s1max exceeds 3, while the game is not rated and not postponed;
    // nieklik stays set while the prompt is up.
    if (PlayerPrefs.GetInt("s1max") > 3 && PlayerPrefs.GetInt("rated") == 0 && PlayerPrefs.GetInt("ratepotem") == 0)
    {
      opcje_menu.nieklik = true;
      rate.SetActive(true);
      rate.animation.Play("rate_poka");
    }
    if (PlayerPrefs.GetInt("rated") == 0 && PlayerPrefs.GetInt("ratepotem") > 0)
    {
      // A postponed prompt counts starts, and after passing 15 the counter returns to 0, so the
      // prompt can show again on a later start.
      PlayerPrefs.SetInt("ratepotem", PlayerPrefs.GetInt("ratepotem") +1);
      if (PlayerPrefs.GetInt("ratepotem") > 15) PlayerPrefs.SetInt("ratepotem", 0);
    }
  }

  public GameObject rate;

}
