/*
 * Builds the garage and race scenes as plain objects and scripts, so the game's code can run
 * without the engine's scene files. Start resets the engine, registers Build as the scene builder,
 * loads a level and runs one frame. Build clears the shared name table, creates objects through
 * Garage or Race, then calls Wire on every script. Each name maps to one object through `named`,
 * so repeated lookups of a name share that object. Wire must run only after the whole scene
 * exists, because script-typed fields are filled by searching every object built so far.
 */
extern alias part1;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// What the engine's scene files hold: each script on a named object, reference fields wired to the
/// scene object of the same name (a blank one where nothing else needs it), and the few values that a
/// scene file would set.
/// </summary>
public static class Scenes {
    /// <summary>
    /// Seconds per simulated frame, so one second is 50 steps.
    /// </summary>
    public const float Frame = 0.02f;
    /// <summary>
    /// Name-to-object table for the scene being built; Build empties it, so a later scene gets
    /// fresh objects even for names used before.
    /// </summary>
    static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
    /// <summary>
    /// Wheel suffixes; Race upper-cases them into field names such as Wheel_RL and Wheel_FL.
    /// </summary>
    static readonly string[] wheels = { "rl", "rr", "fr", "fl" };
    /// <summary>
    /// Get creates these names inactive, as it does any name that starts with "s1p".
    /// </summary>
    static readonly HashSet<string> hidden = new HashSet<string> {
        "select1", "select2", "select3", "goback", "about", "rate", "infooautach", "gratulacje", "audi_kupgo", "350_kupgo",
        "land", "audi", "nissan", "black", "rekord", "koniec", "k1", "k2", "k3", "pauza", "pauza_koniecbeny", "pauza_wywrotka", "fail",
    };

    /// <summary>Clears the engine, loads scene n and runs its first frame.</summary>
    public static void Start(int n) {
        Engine.Reset();
        // Set after Reset and before LoadLevel, so the level loaded next is built by Build.
        Engine.sceneBuilder = Build;
        Engine.LoadLevel(n);
        Engine.Step(Frame);
    }

    public static void Wait(float seconds) {
        // Rounds to whole frames: Wait(6.8f) gives 340 steps and Wait(0.1f) gives 5, while
        // Wait(0.01f) rounds 0.5 to even, giving 0 steps; zero or negative times step nothing.
        for (int i = (int)Math.Round(seconds / Frame); i > 0; i--) Engine.Step(Frame);
    }

    public static void Build(int n) {
        named.Clear();
        Console.WriteLine(n == 0 ? "-- scene 0: garage --" : "-- scene 1: race --");
        // Any scene number other than 0 builds the race.
        if (n == 0) Garage(); else Race();
        // Iterates a copy of the objects because Wire calls Get, which can add new names to
        // `named`; enumerating the live dictionary while it grows would throw.
        foreach (var go in named.Values.ToList())
            foreach (var c in go.GetComponents<MonoBehaviour>()) Wire(c);
    }

    static GameObject Get(string name) {
        if (!named.TryGetValue(name, out var go)) {
            // Every object made here gets a Collider, whatever its role.
            go = named[name] = new GameObject(name);
            go.AddComponent<Collider>();
            // Objects start inactive only when first created; a later Get of the same name leaves
            // them as they are.
            if (hidden.Contains(name) || name.StartsWith("s1p")) go.SetActive(false);
        }
        return go;
    }

    static GameObject Obj(string name, params Type[] scripts) {
        var go = Get(name);
        // Adding the same script type to a name twice gives that object two instances.
        foreach (var t in scripts) go.AddComponent(t);
        return go;
    }

    static GameObject Child(string name, GameObject parent, params Type[] scripts) {
        var go = Obj(name, scripts);
        // The parent is set after the scripts are added, so the object is not yet a child while
        // they are being attached.
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>
    /// Finds only a public field of exactly this name; for any other name GetField gives null and
    /// the call throws.
    /// </summary>
    static void Set(object c, string field, object value) { c.GetType().GetField(field).SetValue(c, value); }

    /// <summary>Fills each empty reference field from the object of the field's name.</summary>
    static void Wire(MonoBehaviour c) {
        // Public instance fields only; const fields are skipped.
        foreach (var f in c.GetType().GetFields().Where(f => !f.IsStatic && !f.IsLiteral)) {
            // Values set by a scene method or by the script's own initializer are kept, and only
            // fields still null are filled.
            if (!ReferenceEquals(f.GetValue(c), null)) continue;
            var t = f.FieldType;
            // A GameObject or Transform field takes the object whose name matches the field,
            // creating it if needed; an AudioClip field gets a new clip with that name; a
            // script-typed field takes the first matching script on any built object, or stays
            // null; any other component type is taken from, or added to, the object named after
            // the field; fields of other types are left alone.
            if (t == typeof(GameObject)) f.SetValue(c, Get(f.Name));
            else if (t == typeof(Transform)) f.SetValue(c, Get(f.Name).transform);
            else if (t == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
            else if (typeof(MonoBehaviour).IsAssignableFrom(t))
                f.SetValue(c, named.Values.Select(g => g.GetComponent(t)).FirstOrDefault(x => x));
            else if (typeof(Component).IsAssignableFrom(t))
                f.SetValue(c, Get(f.Name).GetComponent(t) ?? Get(f.Name).AddComponent(t));
        }
    }

    /// <summary>
    /// Builds the menu scene: buttons, car models and tiles, with the few values the scripts need
    /// that the field-name wiring cannot supply.
    /// </summary>
    static void Garage() {
        Obj("GAv3", typeof(GoogleAnalytics));
        Obj("kamera", typeof(kamera_wmenu));
        Obj("opcje_menu", typeof(opcje_menu));
        Obj("ratebaza", typeof(ratebaza));
        Obj("menu_log", typeof(part1::menu));
        Obj("guzik_play", typeof(menu_play), typeof(part1::choosecar));
        Obj("auto_back", typeof(menu_auto_back), typeof(part1::menushot));
        // Both car arrows are given the same moving rig, pozautokamera.
        foreach (var (name, side) in new[] { ("auto_wlewo", typeof(wybierzauto_wlewo)), ("auto_wprawo", typeof(wybierzauto_wprawo)) })
            Set(Obj(name, side).GetComponent(side), "kamera_aut", Get("pozautokamera"));
        foreach (var car in new[] { "land", "audi", "350" }) {
            var button = Obj("guzik_" + car, typeof(part1::shop));
            // The button carries both the shop script and the select script for its car; land,
            // audi and anything else map to the three select types.
            var select = button.AddComponent(car == "land" ? typeof(menu_select_land) : car == "audi" ? typeof(menu_select_audi) : typeof(menu_select_350));
            var model = Obj(car + "_model", typeof(menu_obracajnadysku));
            // The model's spinner starts disabled.
            model.GetComponent<menu_obracajnadysku>().enabled = false;
            Set(select, "auto", model);
            // The land car is wired only to its model, while audi and 350 also get their wybierz
            // and kupgo objects; audi_kupgo and 350_kupgo start hidden.
            if (car == "land") continue;
            Set(select, "wybierz", Get(car + "_wybierz"));
            Set(select, "kupgo", Get(car + "_kupgo"));
        }
        Obj("silnik", typeof(menu_param_silnik));
        Obj("zawieszenie", typeof(menu_param_zawieszenie));
        Obj("awd", typeof(menu_param_awd));
        Obj("hample", typeof(menu_param_hample));
        Obj("topspeed", typeof(menu_param_topspeed));
        // The bak button's waha field is its own object.
        Set(Obj("bak", typeof(menu_param_waha)).GetComponent<menu_param_waha>(), "waha", Get("bak"));
        Obj("guzik_ok", typeof(menu_param_ok));
        Obj("param_back", typeof(menu_param_back));
        Obj("guzik_s1", typeof(menu_stage1), typeof(part1::chooselvl));
        Obj("stage_back", typeof(menu_stage_back));
        Obj("level_back", typeof(menu_level_back));
        foreach (var side in new[] { typeof(wybierzlvl_wlewo), typeof(wybierzlvl_wprawo) })
            Set(Obj(side.Name, side).GetComponent(side), "kamera_aut", Get("kamera_lvl"));
        // 25 tiles in stage 1, with lvl running from 1 to 25. Each gets six TextMesh children and
        // five plain ones named after the tile, so tile 2's nice text is on "level2_nice".
        for (int i = 1; i <= 25; i++) {
            var tile = Obj("level" + i, typeof(menu_wybierzlvl)).GetComponent<menu_wybierzlvl>();
            tile.stage = 1;
            tile.lvl = (byte)i;
            foreach (var f in new[] { "nice", "great", "perfect", "time", "stars", "levelnapi" })
                Set(tile, f, Child("level" + i + "_" + f, tile.gameObject, typeof(TextMesh)));
            foreach (var f in new[] { "nicex", "greatx", "perfectx", "un", "blokada" }) {
                Set(tile, f, Child("level" + i + "_" + f, tile.gameObject));
                // Every marker except "un" starts inactive; Get returns the child that was just
                // made.
                if (f != "un") Get("level" + i + "_" + f).SetActive(false);
            }
        }
        Obj("guzik_opcje", typeof(menu_opcje), typeof(part1::opcje));
        Obj("opcje_back", typeof(menu_opcje_back));
        string[] quality = { "low", "medium", "high", "ultra" };
        // The index follows the array, so grafa_low is 0 and grafa_high is 2.
        for (int i = 0; i < 4; i++) Obj("grafa_" + quality[i], typeof(menu_grafa)).GetComponent<menu_grafa>().grafa = (byte)i;
        Obj("muza_nie", typeof(menu_muzawgrze)).GetComponent<menu_muzawgrze>().muzawgrze = 0;
        Obj("muza_tak", typeof(menu_muzawgrze)).GetComponent<menu_muzawgrze>().muzawgrze = 1;
        // Both buttons point at the same obrotytak and obrotynie objects.
        foreach (var (name, value) in new[] { ("obroty_nie", 0), ("obroty_tak", 1) }) {
            var b = Obj(name, typeof(menu_obrotywgrze)).GetComponent<menu_obrotywgrze>();
            b.obracaj = (byte)value;
            b.muzatak = Get("obrotytak");
            b.muzanie = Get("obrotynie");
        }
        Obj("about_open", typeof(about_open), typeof(part1::about));
        // about_close sits under "about", which starts hidden, so it is not active in the
        // hierarchy until "about" is shown.
        Child("about_close", Get("about"), typeof(about_close));
        Obj("exit", typeof(menu_exit));
        Obj("more", typeof(more), typeof(part1::moregames));
        Obj("facebook", typeof(share_facebook), typeof(part1::face));
        Obj("twitter", typeof(share_twitter), typeof(part1::twit));
        // The three rating buttons are children of the hidden "rate" object, so they are shown and
        // hidden together with it.
        Child("rate_yes", Get("rate"), typeof(rateyes), typeof(part1::rateyes));
        Child("rate_no", Get("rate"), typeof(rateno), typeof(part1::rateno));
        Child("rate_later", Get("rate"), typeof(ratepotem), typeof(part1::ratelater));
        Obj("reset", typeof(reset));
        Obj("a", typeof(a));
        Obj("goback", typeof(menu_param_goback));
        Obj("missions", typeof(part1::missions));
        Obj("scores", typeof(part1::scores));
    }

    /// <summary>
    /// Builds the race scene: interface, three cars, track mechanisms and pickups.
    /// </summary>
    static void Race() {
        Obj("opcje", typeof(opcje));
        Set(Obj("zasady", typeof(zasady)).GetComponent<zasady>(), "kasao", Get("kasa"));
        Obj("czas", typeof(czas));
        Obj("meta", typeof(meta));
        Obj("pedaly", typeof(ster_gaz));
        Obj("ster_ham", typeof(ster_ham));
        Set(Obj("obroty", typeof(zegary_obroty)).GetComponent<zegary_obroty>(), "wskazowka", Get("obroty"));
        Obj("predkosc", typeof(zegary_predkosc));
        Obj("kamera", typeof(kamera));
        // fv is the hidden "pauza" panel, and its children are added below.
        Set(Obj("przyciskpauzy", typeof(pauza)).GetComponent<pauza>(), "fv", Get("pauza"));
        foreach (var part in new[] { "pauza_napis", "pauza_koniecbeny", "pauza_wywrotka" }) Child(part, Get("pauza"));
        Child("pauza_resume", Get("pauza"), typeof(resume));
        Obj("restart", typeof(restart));
        Obj("nextlvl", typeof(nextlvl));
        Obj("menu", typeof(menu));
        Obj("ingame", typeof(part1::ingame));
        foreach (var car in new[] { "land", "audi", "nissan" }) {
            // Each car gets three scripts and the "fura" tag; land, audi and nissan are all in
            // `hidden`, so every car starts inactive.
            var go = Obj(car, typeof(CarControl), typeof(flipy), typeof(wywrotka));
            go.tag = "fura";
            var control = go.GetComponent<CarControl>();
            // Five forward gear ratios, shared by all three cars.
            control.GearRatio = new[] { 3.5f, 2.4f, 1.7f, 1.3f, 1.0f };
            control.COM = Child(car + "_com", go).transform;
            foreach (var w in wheels) {
                // Each wheel is a child object carrying WheelAlignment and a WheelCollider, set
                // into the matching Wheel_ field of CarControl.
                var wheel = Child(car + "_kolo_" + w, go, typeof(WheelAlignment)).AddComponent<WheelCollider>();
                Set(control, "Wheel_" + w.ToUpper(), wheel);
            }
            // The follow camera is a child of the car and targets that car.
            Child(car + "_kamera2", go, typeof(kamera2)).GetComponent<kamera2>().target = go.transform;
            go.GetComponent<flipy>().Q1 = Quaternion.identity;
        }
        // Only this lift stores its sound in a field named "ge"; the others use "winda".
        Mechanism<winda>("winda", 3, new Vector3(0, 1, 0), "ge");
        Mechanism<windawbok>("windawbok", 10, new Vector3(0, 0, -2)).gora.transform.position = new Vector3(0, 0, 16);
        // For the downward lift, wysdolna and the top's position are set after Mechanism returns.
        var dol = Mechanism<windawdol>("windawdol", 5, new Vector3(0, 2, 0));
        dol.wysdolna = 1;
        dol.gora.transform.position = new Vector3(0, 5, 0);
        Mechanism<zapadkawbok>("zapadkawbok", -3, new Vector3(0, 2, 0));
        var zapadka = Obj("zapadkawdol", typeof(zapadkawdol)).GetComponent<zapadkawdol>();
        zapadka.winda = Get("zapadkawdol_audio").audio;
        zapadka.czas = 1;
        // The rigidbody property adds a Rigidbody if one is missing, so these two objects get
        // kinematic bodies.
        foreach (var side in new[] { "lewa", "prawa" }) Get(side).rigidbody.isKinematic = true;
        Obj("mlyn", typeof(mlyn)).GetComponent<mlyn>().eulerAngleVelocity = new Vector3(0, 0, 45);
        Obj("kanister", typeof(kanister)).GetComponent<kanister>().eulerAngleVelocity = new Vector3(0, 90, 0);
        var coin = Obj("moneta", typeof(moneta)).GetComponent<moneta>();
        (coin.dolce, coin.kasao, coin.eulerAngleVelocity) = (10, Get("kasa"), new Vector3(0, 90, 0));
        Obj("znikacz", typeof(znikacz));
        Obj("kula", typeof(kula));
        Get("ziemia").tag = "ziemia";
    }

    /// <summary>
    /// Sets the fields shared by the lifts and traps, looked up by name: gora is the object
    /// name_gora, then wys, speed and czas = 1, and the sound field named by `audio` gets the
    /// AudioSource of name_audio. A type without one of these public fields throws.
    /// </summary>
    static T Mechanism<T>(string name, float wys, Vector3 speed, string audio = "winda") where T : MonoBehaviour {
        var m = Obj(name, typeof(T)).GetComponent<T>();
        Set(m, "gora", Get(name + "_gora"));
        Set(m, "wys", wys);
        Set(m, "speed", speed);
        Set(m, "czas", 1);
        Set(m, audio, Get(name + "_audio").audio);
        return m;
    }
}
