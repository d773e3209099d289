/*
 * Tests that drive a racing level through the Game base class: each test stores player prefs,
 * loads a scene, fakes wheel contact, touches and trigger events, advances time with Wait, and
 * then checks tuning values, money, fuel, timers, gauges, menus and moving props. Race is the
 * usual setup, and it must come before any Find, because the scene objects only exist once it has
 * loaded. Roll stands in for the physics by writing rpm and ground contact onto all four wheels of
 * one car. Read values are compared with exact expected numbers.
 */
using UnityEngine;
using Xunit;

public class RaceTests : Game {
    /// <summary>
    /// Wheel name suffixes; a car's wheel objects are named car + "_kolo_" + suffix, as Roll and
    /// the tests build them.
    /// </summary>
    static readonly string[] wheels = { "rl", "rr", "fr", "fl" };

    /// <summary>
    /// Passes the key/value pairs to Save and then calls Load(1), so each test starts from scene 1
    /// with the given prefs.
    /// </summary>
    void Race(params (string key, int value)[] prefs) {
        Save(prefs);
        Load(1);
    }

    static WheelCollider Wheel(string name) { return Find(name).GetComponent<WheelCollider>(); }

    /// <summary>
    /// Every wheel of the car gets the same rpm and grounded flag, so tests that check only one
    /// wheel still see the effect on all of them.
    /// </summary>
    static void Roll(string car, float rpm, bool grounded) {
        foreach (var w in wheels) {
            Wheel(car + "_kolo_" + w).rpm = rpm;
            Wheel(car + "_kolo_" + w).isGrounded = grounded;
        }
    }

    /// <summary>
    /// Gauges, needles and spinning props are measured by their z Euler angle, which Unity reports
    /// in the 0–360 range.
    /// </summary>
    static float Z(string name) { return Find(name).transform.eulerAngles.z; }

    [Fact]
    public void SetUpKeepsTheSavedCarAndLevelWithItsTuning() {
        // Car 2 ends up as "audi": the 2-prefixed prefs produce torque 350 and spring 9100, and
        // only objects matching lvl 3 are present.
        Race(("fura", 2), ("lvl", 3), ("2silnik", 5), ("2zawieszenie", 4), ("2awd", 15), ("2hample", 3), ("muzawgrze", 1));
        Assert.True(Active("audi"));
        Assert.Null(Find("land"));
        Assert.Null(Find("nissan"));
        Assert.True(Active("s1p03"));
        Assert.Null(Find("s1p04"));
        Assert.Null(Find("obiekty"));
        Assert.Equal(350, CarControl.EngineTorque);
        Assert.Equal(1, CarControl.awd);
        Assert.Equal(171, CarControl.hample);
        Assert.Equal(8500, CarControl.zwrot);
        Assert.Equal(160, CarControl.maxSpeed);
        foreach (var w in wheels) Assert.Equal(9100, Wheel("audi_kolo_" + w).suspensionSpring.spring);
        Assert.Same(Find("audi"), kamera.woz);
        Assert.True(Find("muza1").audio.isPlaying);
    }

    [Theory]
    [InlineData(1, 5, 10, 14, 0, 365, 7867, 0, 135, 8200, 120)]
    [InlineData(3, 5, 10, 0, 5, 355, 11297, 0, 162, 6500, 180)]
    public void EachCarHasItsOwnTuningRules(int car, int engine, int suspension, int awd, int level, float torque, float spring, float drive, int brakes, int steering, float top) {
        var name = car == 1 ? "land" : "nissan";
        // Only row one saves "muzawgrze", so music stays off in both rows.
        Race(("fura", car), ("lvl", 1), (car + "silnik", engine), (car + "zawieszenie", suspension), (car + "awd", awd), ("3hample", 3), ("3topspeed", level));
        Assert.Equal(torque, CarControl.EngineTorque);
        Assert.Equal(spring, Wheel(name + "_kolo_fl").suspensionSpring.spring);
        Assert.Equal(drive, CarControl.awd);
        Assert.Equal(brakes, CarControl.hample);
        Assert.Equal(steering, CarControl.zwrot);
        Assert.Equal(top, CarControl.maxSpeed);
        Assert.False(Find("muza1").audio.isPlaying);
    }

    [Fact]
    public void PedalsDriveTheCar() {
        Race(("fura", 1), ("lvl", 1), ("1silnik", 5), ("1awd", 15));
        Roll("land", 100, true);
        Program.Run(new[] { "touch", "700", "100" });
        Assert.Equal(1, CarControl.motorInput);
        Assert.False(Find("pedal").GetComponent<GUITexture>().enabled);
        Wait(0.1f);
        // Wheel rpm 100 is expected to give EngineRPM 350, the same factor 3.5 that divides torque
        // 365 into 104.286 per wheel on the next lines.
        Assert.Equal(350, CarControl.EngineRPM);
        Assert.Equal(365 / 3.5f, Wheel("land_kolo_rl").motorTorque, 3);
        Assert.Equal(365 / 3.5f, Wheel("land_kolo_fl").motorTorque, 3);
        Assert.Equal(0, Wheel("land_kolo_fl").brakeTorque);
        // Pitch is expected to be 350 / 3000 + 1, which is about 1.1167.
        Assert.Equal(350 / 3000f + 1, Find("land").audio.pitch, 4);
        Roll("land", 1000, true);
        Wait(0.1f);
        Assert.Equal(1, Find("land").GetComponent<CarControl>().CurrentGear);
        Find("land").rigidbody.velocity = new Vector3(40, 0, 0);
        Wait(0.1f);
        Assert.Equal(0, Wheel("land_kolo_rl").motorTorque);
        Program.Run(new[] { "touch", "100", "100" });
        Wait(0.1f);
        // At speed, the left touch brakes and also sets motorInput to -1; on the ground this gives
        // brake torque 135 but no body torque.
        Assert.Equal(1, CarControl.hamuj);
        Assert.Equal(-1, CarControl.motorInput);
        Assert.Equal(135, Wheel("land_kolo_fl").brakeTorque);
        Assert.Equal(Vector3.zero, Find("land").rigidbody.torque);
        Program.Run(new[] { "release" });
        Assert.Equal(0, CarControl.motorInput + CarControl.hamuj);
    }

    [Fact]
    public void TwoTouchesPressBothPedalsAndTheAirTurnsTheCar() {
        Race(("fura", 1), ("lvl", 1));
        // The wheels are off the ground, so the pedals turn the car's body instead of driving the
        // wheels.
        Roll("land", 100, false);
        Program.Run(new[] { "touch", "100", "100", "700", "100" });
        Assert.Equal(1, CarControl.motorInput);
        Assert.Equal(1, CarControl.hamuj);
        Wait(0.1f);
        Assert.True(Find("land").rigidbody.torque.z < 0);
        Program.Run(new[] { "release" });
        // A touch at y 300 gives no input, so only touches low on the screen count as pedals.
        Program.Run(new[] { "touch", "700", "300" });
        Assert.Equal(0, CarControl.motorInput);
        Program.Run(new[] { "touch", "700", "100" });
        var before = Find("land").rigidbody.torque.z;
        Wait(0.1f);
        // Gas alone in the air adds 5 × 8200 = 41000 to the z torque over the wait; 8200 is land's
        // steering value from the theory rows.
        Assert.Equal(before + 5 * 8200, Find("land").rigidbody.torque.z);
        // Wheels spinning backwards while grounded make the car brake at 135.
        Roll("land", -100, true);
        Wait(0.1f);
        Assert.Equal(135, Wheel("land_kolo_fr").brakeTorque);
    }

    [Fact]
    public void FuelDrainsWarnsAndRunsOutWhenTheCarStops() {
        Race(("fura", 1), ("lvl", 1), ("1waha", 10), ("bank", 70));
        // With "1waha" at 10, the fuel capacity is 40.
        Assert.Equal(40, zasady.benamax);
        Wait(1.5f);
        Assert.Equal(39, zasady.bena, 0);
        // For 39 of 40 fuel the needle angle is 39/40 × -47 + 24 = -21.825; Unity reports that as
        // 338.175, which is why 360 is added.
        Assert.Equal(39f / 40 * -47 + 24 + 360, Z("waha"), 0);
        zasady.bena = 10.4f;
        Wait(0.2f);
        // At 10.4 fuel the warning sound plays; a can fills the tank back to 40 and stops the
        // sound.
        Assert.True(Find("waha").audio.isPlaying);
        Program.Run(new[] { "enter", "kanister", "land" });
        Wait(0.2f);
        Assert.False(Find("waha").audio.isPlaying);
        Assert.Equal(40, zasady.bena, 0);
        zasady.bena = 0.1f;
        Wait(0.3f);
        Assert.False(CarControl.waha);
        // With the tank empty the gas pedal gives no input, and the fail only comes after a
        // further second while the car stays still.
        Program.Run(new[] { "touch", "700", "100" });
        Assert.Equal(0, CarControl.motorInput);
        Assert.False(zasady.faul);
        Wait(1);
        Assert.True(zasady.faul);
        Assert.True(Active("pauza_koniecbeny"));
        Assert.False(Active("pauza_resume"));
        // Running out of fuel shows the out-of-fuel pause without resume and leaves the saved bank
        // at 70.
        Assert.Equal(70, Int("bank"));
    }

    [Fact]
    public void AFuelCanRestartsTheEngineWhileTheCarStillRolls() {
        Race(("fura", 1), ("lvl", 1));
        // The car is still moving when the fuel runs out, so the can restarts the engine, plays
        // "odpal" and avoids a fail.
        Find("land").rigidbody.velocity = new Vector3(5, 0, 0);
        Wait(0.6f);
        zasady.bena = 0.1f;
        Wait(0.5f);
        Assert.False(CarControl.waha);
        Program.Run(new[] { "enter", "kanister", "land" });
        Assert.True(CarControl.waha);
        Assert.Contains("odpal", Find("kamera").audio.oneShots);
        Find("land").rigidbody.velocity = Vector3.zero;
        Wait(6);
        Assert.False(zasady.faul);
        Assert.True(zasady.bena < 30);
        Assert.Equal(30, zegary_obroty.dozera);
    }

    [Fact]
    public void CoinsAndFlipsPayOnceAndNotAfterAFail() {
        Race(("fura", 1), ("lvl", 1), ("bank", 5));
        Program.Run(new[] { "enter", "moneta", "land" });
        // The coin adds 10 to the starting bank of 5; a second enter returns a message because no
        // trigger is left, so each coin pays once.
        Assert.Equal(15, zasady.kasa);
        Assert.Equal("15$", Text("kasa"));
        Assert.Equal("no trigger between moneta and land", Program.Run(new[] { "enter", "moneta", "land" }));
        // A 100° roll pays nothing, but a full 180° flip adds 50; after a fail, turning back
        // upright pays nothing.
        Find("land").transform.rotation = Quaternion.Euler(100, 0, 0);
        Wait(0.1f);
        Assert.Equal(15, zasady.kasa);
        Find("land").transform.rotation = Quaternion.Euler(180, 0, 0);
        Wait(0.1f);
        Assert.Equal(65, zasady.kasa);
        zasady.faul = true;
        Find("land").transform.rotation = Quaternion.identity;
        Wait(0.1f);
        Assert.Equal(65, zasady.kasa);
    }

    [Fact]
    public void TimerGaugesAndCamerasFollowTheCar() {
        Race(("fura", 1), ("lvl", 1));
        Wait(5);
        // After 5 seconds the clock shows 4.5, compared to one decimal place.
        Assert.Equal(4.5f, float.Parse(Text("czas")), 1);
        Assert.Equal("level: 1", Text("level"));
        // Wheel rpm of 1000/3.5 and a speed of 50/3.6 are expected to put the gauges at 230 and
        // 301.
        Roll("land", 1000 / 3.5f, true);
        var car = Find("land");
        car.rigidbody.velocity = new Vector3(50 / 3.6f, 0, 0);
        car.transform.position = new Vector3(30, 2, 0);
        Wait(2);
        Assert.Equal(230, Z("obroty"), 1);
        Assert.Equal(301, Z("predkosc"), 1);
        // The camera is expected at car x 30 + 1 + (50/3.6)/2.5 ≈ 36.556, a lead that grows with
        // speed.
        Assert.Equal(30 + 1 + 50 / 3.6f / 2.5f, Find("kamera").transform.position.x, 2);
        Assert.Equal(5, Find("kamera").transform.position.y, 2);
        Assert.Equal(30, Find("land_kamera2").transform.position.x, 1);
        CarControl.waha = false;
        Wait(1);
        Assert.InRange(Z("obroty"), 231, 232);
        Assert.InRange(zegary_obroty.dozera, 27, 28);
        // Once koniec is set the clock text stops changing.
        zasady.koniec = true;
        var shown = Text("czas");
        Wait(1);
        Assert.Equal(shown, Text("czas"));
    }

    [Fact]
    public void TheFinishPaysAndUnlocksTheNextLevel() {
        Race(("fura", 1), ("lvl", 1), ("stage", 1), ("s1max", 1), ("bank", 1000));
        // Stored time and star thresholds for level 1; the finish must beat them to show the
        // record and "**".
        PlayerPrefs.SetFloat("s1p1time", 90);
        PlayerPrefs.SetFloat("s1p1nice", 50);
        PlayerPrefs.SetFloat("s1p1great", 50);
        PlayerPrefs.SetFloat("s1p1perfect", 1);
        Wait(3);
        Program.Run(new[] { "enter", "meta", "land" });
        Assert.True(zasady.koniec);
        // The 40-second wait lets the finish gauges and money counting reach their end values.
        Wait(40);
        Assert.Equal(czas.dc, PlayerPrefs.GetFloat("s1p1time"));
        Assert.True(Active("rekord"));
        Assert.Equal("**", Text("gwiazdy"));
        Assert.True(Active("k2") && !Active("k3"));
        Assert.True(Z("predkosc") >= 350.9f);
        Assert.InRange(Z("waha"), 22, 300);
        Assert.True(Z("obroty") >= 349);
        Assert.True(zasady.kasa > 1000 + 100 + 20);
        Assert.Equal(zasady.kasa, Int("bank"));
        Assert.Equal(zasady.kasa + "$", Text("kasa"));
        // Finishing the highest unlocked level raises s1max and lvl from 1 to 2; restart sets lvl
        // back to 1 and reloads land.
        Assert.Equal(2, Int("s1max"));
        Assert.Equal(2, Int("lvl"));
        Assert.True(Played("koniec", "koniecguziki"));
        Click("restart");
        Wait(0.02f);
        Assert.Equal(1, Int("lvl"));
        Assert.True(Active("land"));
    }

    [Fact]
    public void ReplayingALowerLevelUnlocksNothingAndAFirstTimeIsKept() {
        Race(("fura", 1), ("lvl", 2), ("stage", 1), ("s1max", 5));
        Wait(1);
        Program.Run(new[] { "enter", "meta", "land" });
        Wait(40);
        // Replaying level 2 while s1max is 5 only moves lvl to 3; the first stored time is saved
        // without a record banner.
        Assert.Equal(5, Int("s1max"));
        Assert.Equal(3, Int("lvl"));
        Assert.False(Active("rekord"));
        Assert.Equal(czas.dc, PlayerPrefs.GetFloat("s1p2time"));
    }

    [Fact]
    public void NextLevelAndBackToTheGarage() {
        // At lvl 25 there is no next-level button.
        Race(("fura", 1), ("lvl", 25));
        Assert.False(Active("nextlvl"));
        // Only lvl is passed here, so the car comes from the earlier setup.
        Race(("lvl", 4));
        zasady.kasa = 321;
        // nextlvl must reset timeScale from 0 to 1.
        Time.timeScale = 0;
        Click("nextlvl");
        Wait(0.2f);
        Assert.Equal(1, Time.timeScale);
        Assert.True(Active("land"));
        zasady.kasa = 321;
        Click("menu");
        // Going back to the menu copies kasa into the bank pref and sets dogarazu.
        Assert.Equal(321, Int("bank"));
        Assert.Equal(1, Int("dogarazu"));
        Assert.NotNull(Find("opcje_menu"));
    }

    [Fact]
    public void PauseStopsGameTimeAndResumeGoesOn() {
        Race(("fura", 1), ("lvl", 1));
        Wait(1);
        Click("przyciskpauzy");
        Assert.True(Active("pauza"));
        var shown = Text("czas");
        Wait(2);
        Assert.Equal(shown, Text("czas"));
        Click("pauza_resume");
        Wait(0.2f);
        Assert.False(Active("pauza"));
        Assert.NotEqual(shown, Text("czas"));
        // After a fail the pause button does nothing and the time scale stays at 1.
        zasady.faul = true;
        Click("przyciskpauzy");
        Assert.False(Active("pauza"));
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void AnOverturnedCarThatStaysStillFails() {
        Race(("fura", 1), ("lvl", 1), ("bank", 40));
        Wait(0.1f);
        // Touching the ground and staying still for 1.6 seconds fails the run; in the first
        // attempt the car moves, so there is no fail.
        Program.Run(new[] { "stay", "land", "ziemia" });
        Wait(1);
        Find("land").rigidbody.velocity = new Vector3(1, 0, 0);
        Wait(1);
        Assert.False(zasady.faul);
        Find("land").rigidbody.velocity = Vector3.zero;
        Wait(0.1f);
        Program.Run(new[] { "stay", "land", "ziemia" });
        Wait(1.6f);
        Assert.True(zasady.faul);
        Assert.True(Active("pauza_wywrotka"));
        // The bank stays at 40 after this fail.
        Assert.Equal(40, Int("bank"));
    }

    [Fact]
    public void TheBallShowsTheFail() {
        Race(("fura", 1), ("lvl", 1));
        Program.Run(new[] { "enter", "kula", "land" });
        Assert.True(Active("fail"));
    }

    [Fact]
    public void LiftsMoveWhileTheCarIsOnThemAndComeBack() {
        Race(("fura", 1), ("lvl", 1));
        var gora = Find("winda_gora").transform;
        Program.Run(new[] { "enter", "winda", "land" });
        // The lift waits about a second before it moves and plays its sound. It stops at 3 and
        // goes back to 0.35 when the car leaves.
        Wait(0.9f);
        Assert.Equal(0, gora.position.y);
        Wait(0.2f);
        Assert.True(Find("winda_audio").audio.isPlaying);
        Wait(4);
        Assert.Equal(3, gora.position.y, 1);
        Assert.False(Find("winda_audio").audio.isPlaying);
        Program.Run(new[] { "exit", "winda", "land" });
        Wait(5);
        Assert.Equal(0.35f, gora.position.y, 1);
    }

    [Theory]
    [InlineData("windawbok", 10, 2)]
    [InlineData("windawdol", 1, 1)]
    [InlineData("zapadkawbok", -3, 1)]
    public void SideAndDownLiftsAndTrapdoorsGoToTheirEndsAndBack(string name, float end, int axis) {
        Race(("fura", 1), ("lvl", 1));
        var gora = Find(name + "_gora").transform;
        // axis 2 means the part moves along z; every other value means y.
        float start = axis == 2 ? gora.position.z : gora.position.y;
        Program.Run(new[] { "enter", name, "land" });
        Wait(6);
        Assert.Equal(end, axis == 2 ? gora.position.z : gora.position.y, 0);
        Program.Run(new[] { "exit", name, "land" });
        Wait(6);
        Assert.Equal(start, axis == 2 ? gora.position.z : gora.position.y, 0);
    }

    [Fact]
    public void TheDropTrapdoorFallsOnce() {
        Race(("fura", 1), ("lvl", 1));
        Program.Run(new[] { "enter", "zapadkawdol", "land" });
        // The trapdoor waits about a second, then its halves stop being kinematic and juz is set.
        Wait(1.1f);
        Assert.True(Find("zapadkawdol_audio").audio.isPlaying);
        Assert.True(Find("lewa").rigidbody.isKinematic);
        Wait(0.3f);
        Assert.False(Find("lewa").rigidbody.isKinematic || Find("prawa").rigidbody.isKinematic);
        Assert.True(Find("zapadkawdol").GetComponent<zapadkawdol>().juz);
    }

    [Fact]
    public void WindmillTurnsPickupsSpinWhenOnAndHiddenObjectsGo() {
        Race(("fura", 1), ("lvl", 1), ("obracaj", 1));
        Find("znikacz").renderer.isVisible = false;
        Wait(1);
        // After 1 second the mill has turned about 45° and the pickups about 90° around y. With
        // "obracaj" at 0 they stay at 0.
        Assert.InRange(Z("mlyn"), 44, 47);
        Assert.InRange(Find("moneta").transform.eulerAngles.y, 88, 94);
        Assert.InRange(Find("kanister").transform.eulerAngles.y, 88, 94);
        Assert.NotNull(Find("znikacz"));
        // The invisible object is only removed after about 2 seconds.
        Wait(1.1f);
        Assert.Null(Find("znikacz"));
        Race(("obracaj", 0));
        Wait(1);
        Assert.Equal(0, Find("moneta").transform.eulerAngles.y);
    }

    [Fact]
    public void TheInRaceTrackerLogsAfterItsWait() {
        Save(("domyslne", 1), ("s1max", 1));
        // Scene 0 is loaded, where "level1" can be clicked.
        Load(0);
        Wait(0.6f);
        Click("level1");
        // The in-game screen is not logged within 2 seconds of the click, but it is logged by 2.3
        // seconds.
        Wait(2);
        Assert.DoesNotContain(GoogleAnalytics.Screens, s => s.StartsWith("CRR In Game"));
        Wait(0.3f);
        Assert.Contains("CRR In Game (lvl: 1 / max: 1 / car: 0)", GoogleAnalytics.Screens);
    }
}
