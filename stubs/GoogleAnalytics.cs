// Stand-in for the analytics plug-in: it sends nothing, it prints each screen name and keeps it in Screens.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {
    public static GoogleAnalytics instance;
    public static readonly List<string> Screens = new List<string>();

    void Awake() {
        if (instance) { Destroy(gameObject); return; }
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void LogScreen(string title) {
        Screens.Add(title);
        Console.WriteLine("analytics: " + title);
    }
}
