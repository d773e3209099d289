using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts the game at the garage and reads commands, one a line: show, click NAME, touch X Y [X Y],
/// release, enter|stay|exit TRIGGER OTHER, wait SECONDS. Each command but show and wait takes one
/// frame. End of input ends the program, and so does the game's quitting.
/// </summary>
public static class Program {
    public static void Main() {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Scenes.Start(0);
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null) {
            var reply = Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            if (reply != null) Console.WriteLine(reply);
        }
    }

    /// <summary>Carries out one command; returns what to print, or null.</summary>
    public static string Run(string[] c) {
        if (c.Length == 0) return null;
        switch (c[0]) {
            case "show":
                var active = Engine.Objects.Where(o => o.activeInHierarchy)
                    .Select(o => (o.name, text: o.GetComponent<GUIText>()?.text ?? o.GetComponent<TextMesh>()?.text)).ToList();
                return string.Concat(active.Where(t => t.text != null).Select(t => t.name + ": " + t.text + "\n"))
                    + "also active: " + string.Join(", ", active.Where(t => t.text == null).Select(t => t.name));
            case "click" when c.Length == 2:
                return Frame(Engine.Click(c[1]), "nothing to click: " + c[1]);
            case "touch" when c.Length == 3 || c.Length == 5:
                Input.touches.Clear();
                for (int i = 1; i < c.Length; i += 2)
                    Input.touches.Add(new Touch { position = new Vector2(float.Parse(c[i]), float.Parse(c[i + 1])) });
                return Frame(true, null);
            case "release":
                Input.touches.Clear();
                return Frame(true, null);
            case "enter": case "stay": case "exit":
                if (c.Length != 3) break;
                var message = "OnTrigger" + char.ToUpper(c[0][0]) + c[0].Substring(1);
                return Frame(Engine.Trigger(message, c[1], c[2]), "no trigger between " + c[1] + " and " + c[2]);
            case "wait" when c.Length == 2:
                Scenes.Wait(float.Parse(c[1]));
                return null;
        }
        return "commands: show, click NAME, touch X Y [X Y], release, enter|stay|exit TRIGGER OTHER, wait SECONDS";
    }

    static string Frame(bool done, string otherwise) {
        Engine.Step(Scenes.Frame);
        return done ? null : otherwise;
    }
}
