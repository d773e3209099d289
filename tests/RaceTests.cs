using UnityEngine;
using Xunit;

public class RaceTests : Game {
    [Fact]
    public void SetUpKeepsTheSavedCarAndLevelWithItsTuning() {
        foreach (var (key, value) in new[] { ("fura", 2), ("lvl", 3), ("2silnik", 5), ("2zawieszenie", 4), ("2awd", 15), ("2hample", 3), ("muzawgrze", 1) })
            PlayerPrefs.SetInt(key, value);
        Load(1);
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
        foreach (var w in new[] { "rl", "rr", "fr", "fl" })
            Assert.Equal(9100, Find("audi_kolo_" + w).GetComponent<WheelCollider>().suspensionSpring.spring);
        Assert.Same(Find("audi"), kamera.woz);
        Assert.True(Find("muza1").audio.isPlaying);
    }
}
