using UnityEngine;
using Xunit;

public class GarageTests : Game {
    [Fact]
    public void FirstLaunchWritesFactoryValuesAndShowsTheBank() {
        PlayerPrefs.SetFloat("s1p1time", 50);
        Load(0);
        Assert.Equal(1, Int("domyslne"));
        Assert.Equal(1, Int("muzawgrze"));
        Assert.Equal(1, Int("3topspeed"));
        Assert.Equal(1, Int("s1max"));
        Assert.Equal(49.8f, PlayerPrefs.GetFloat("s1p25perfect"));
        Assert.Equal(83f, PlayerPrefs.GetFloat("s1p1time"));
        Assert.Equal("0$", Text("kasa"));
    }
}
