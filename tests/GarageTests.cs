/*
 * Drives the garage scene through its menus, shop, upgrades, level choice, options, rating prompt
 * and trackers, then checks saved preferences, texts, animations and static flags. The money rules
 * are checked with exact sums.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Game {
    [Fact]
    public void FirstLaunchWritesFactoryValuesAndShowsTheBank() {
        // A time saved before the first launch does not survive it: the factory value, 83,
        // replaces 50.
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

    [Fact]
    public void BackFromARaceSkipsTheIntroSelectsTheCarAndGoesBack() {
        // Mimics a return from a race. dogarazu is cleared, and goback shows the saved level 7.
        Save(("domyslne", 1), ("dogarazu", 1), ("fura", 2), ("kupaudi", 1), ("lvl", 7), ("2silnik", 4));
        Load(0);
        Assert.False(Played("kamera", "intro"));
        Assert.True(Active("infooautach"));
        Assert.Equal(0, Int("dogarazu"));
        Assert.True(Active("goback"));
        Assert.Equal("level 7", Text("goback_napis"));
        Wait(1);
        Assert.True(Played("menuparam", "menuparam_poka"));
        // The shown price is the level times the rate: level 4 of car 2's silnik at 175 each is
        // 700.
        Assert.Equal("update for 700$", Text("poziom_silnik_cena"));
        Assert.True(Active("audi_model(Clone)"));
        Click("goback");
        Assert.NotNull(Find("zasady"));
    }

    [Fact]
    public void MenuCameraPlaysTheIntroThenFollowsEachMenusTarget() {
        Load(0);
        Assert.True(Played("kamera", "intro"));
        // The target is moved early so the final check can show the camera following it to x of
        // about 20 after Play.
        Find("kamerapoz_wybierzauto").transform.position = new Vector3(20, 0, 0);
        Wait(6.8f);
        Assert.True(Played("menuglowne", "menuglowne_poka"));
        Wait(3);
        Assert.True(Active("infooautach"));
        Assert.False(Active("tablet"));
        Assert.Equal(Find("kamerapoz_start").transform, kamera_wmenu.target);
        Click("guzik_play");
        Wait(2);
        Assert.Equal(20, Find("kamera").transform.position.x, 1);
    }

    [Fact]
    public void PlayOpensCarChoiceAndBackReturns() {
        Load(0);
        Wait(0.1f);
        Click("guzik_play");
        Assert.True(Active("select1"));
        Assert.True(opcje_menu.nieklik);
        Click("auto_back");
        Assert.False(Played("menuauto", "menuauto_ukryj"));
        Wait(1);
        Assert.True(Played("menuauto", "menuauto_poka"));
        Assert.False(opcje_menu.zakazauta);
        Click("auto_back");
        Wait(1.3f);
        Assert.True(opcje_menu.zakazauta);
        Assert.Equal(Find("kamerapoz_start").transform, kamera_wmenu.target);
        Assert.False(opcje_menu.nieklik);
    }

    [Fact]
    public void CarCarouselMovesBetweenItsEndsAndLocksWhileMoving() {
        Load(0);
        OpenCarChoice();
        var rig = Find("pozautokamera").transform;
        // One step right moves pozauto from 1 to 2 and the rig from x 0 to 5; while `moment` is
        // set, choosing a car makes no model.
        Click("auto_wprawo");
        Assert.Equal(2, kamera_wmenu.pozauto);
        Assert.Equal(5, rig.position.x);
        Assert.True(wybierzauto_wprawo.moment);
        Click("guzik_land");
        Assert.Null(Find("land_model(Clone)"));
        Wait(0.6f);
        Assert.False(wybierzauto_wprawo.moment);
        // The carousel stops at its ends: extra clicks leave pozauto at 4 on the right and at 1 on
        // the left.
        for (int i = 0; i < 4; i++) Click("auto_wprawo");
        Assert.Equal(4, kamera_wmenu.pozauto);
        for (int i = 0; i < 4; i++) Click("auto_wlewo");
        Assert.Equal(1, kamera_wmenu.pozauto);
        Assert.Equal(0, rig.position.x);
        Wait(2.5f);
        Assert.False(wybierzauto_wlewo.moment);
    }

    void OpenCarChoice() {
        Wait(0.1f);
        Click("guzik_play");
        Wait(1);
    }

    [Fact]
    public void CarsAreFreeOrBoughtWithTheBank() {
        // Audi costs 10000, so 25000 leaves 15000. The 350 costs 20000 and is refused at 15000,
        // playing brak_kasy.
        Save(("bank", 25000));
        Load(0);
        Assert.True(Active("audi_kupgo"));
        Assert.False(Active("audi_wybierz"));
        OpenCarChoice();
        Click("guzik_audi");
        Wait(1);
        Assert.Equal(15000, Int("bank"));
        Assert.Equal(1, Int("kupaudi"));
        Assert.True(Active("audi_wybierz"));
        Assert.False(Active("audi_kupgo"));
        Click("guzik_350");
        Wait(1);
        Assert.Equal(15000, Int("bank"));
        Assert.Equal(0, Int("kup350"));
        Assert.True(Played("brak_kasy", "brak_kasy"));
        Assert.Equal("15000$", Text("kasa"));
        Click("guzik_audi");
        Wait(1);
        Assert.Equal(2, Int("fura"));
        Assert.True(Active("audi_model(Clone)"));
        Assert.True(Find("audi_model(Clone)").GetComponent<menu_obracajnadysku>().enabled);
        // Audi offers awd and hample but not bak or topspeed; awd caps at 15, and hample level 1
        // costs 1 × 125.
        Assert.True(Active("awd") && Active("hample"));
        Assert.False(Active("bak") || Active("topspeed"));
        Assert.Equal("/15", Text("poziom_awd_max"));
        Assert.Equal("update for 125$", Text("poziom_hample_cena"));
    }

    [Fact]
    public void TheFirstCarIsFreeAndTheThirdCosts20000() {
        // With exactly 20000 the 350 is bought and the bank drops to 0, so a bank equal to the
        // price is enough.
        Save(("bank", 20000));
        Load(0);
        OpenCarChoice();
        Click("guzik_land");
        Wait(1);
        Assert.Equal(1, Int("fura"));
        Assert.True(Active("bak"));
        Assert.Equal("/20", Text("poziom_waha_max"));
        Click("guzik_350");
        Wait(1);
        Assert.Equal(0, Int("bank"));
        Assert.Equal(1, Int("kup350"));
    }

    [Fact]
    public void AnUpgradeChargesItsPriceAndRaisesTheLevel() {
        Save(("bank", 1000));
        Load(0);
        OpenCarChoice();
        Click("guzik_land");
        Wait(1);
        Click("silnik");
        // Land's engine at level 1 costs 155, so 1000 becomes 845, and level 2 then costs 2 × 155
        // = 310.
        Assert.Equal(845, Int("bank"));
        Assert.Equal(2, Int("1silnik"));
        Assert.Equal("2", Text("poziom_silnik"));
        Assert.Equal("update for 310$", Text("poziom_silnik_cena"));
        Assert.Equal("845$", Text("kasa"));
    }

    [Theory]
    [InlineData(1, "silnik", "1silnik", 155, 15)]
    [InlineData(2, "silnik", "2silnik", 175, 20)]
    [InlineData(3, "silnik", "3silnik", 195, 20)]
    [InlineData(1, "zawieszenie", "1zawieszenie", 135, 20)]
    [InlineData(2, "zawieszenie", "2zawieszenie", 140, 15)]
    [InlineData(3, "zawieszenie", "3zawieszenie", 145, 15)]
    [InlineData(1, "awd", "1awd", 125, 15)]
    [InlineData(2, "awd", "2awd", 130, 15)]
    [InlineData(2, "hample", "2hample", 125, 10)]
    [InlineData(3, "hample", "3hample", 130, 10)]
    [InlineData(3, "topspeed", "3topspeed", 140, 10)]
    [InlineData(1, "bak", "1waha", 130, 20)]
    public void EachUpgradeStopsAtItsCapAndNeedsTheMoney(int car, string button, string key, int rate, int cap) {
        // Starts one level below the cap with one less than that level's price, (cap − 1) × rate.
        // For car 1 silnik that is level 14 with 14 × 155 − 1 = 2169. The first click fails, exact
        // money buys the cap and empties the bank, and a click at the cap buys nothing. The bak
        // button saves under "waha".
        Save(("domyslne", 1), ("fura", car), (key, cap - 1), ("bank", (cap - 1) * rate - 1));
        Load(0);
        Click(button);
        Assert.Equal(cap - 1, Int(key));
        Assert.True(Played("brak_kasy", "brak_kasy"));
        Assert.Equal((cap - 1) * rate - 1 + "$", Text("kasa"));
        Save(("bank", (cap - 1) * rate));
        Click(button);
        Assert.Equal(cap, Int(key));
        Assert.Equal(0, Int("bank"));
        Assert.Equal("MAX!", Text("poziom_" + (button == "bak" ? "waha" : button) + "_cena"));
        Save(("bank", 100000));
        Click(button);
        Assert.Equal(cap, Int(key));
        Assert.Equal(100000, Int("bank"));
    }

    [Fact]
    public void AnUpgradeThatTheCarLacksBuysNothing() {
        // Car 1 has no hample or topspeed upgrade, so neither click charges.
        Save(("domyslne", 1), ("fura", 1), ("bank", 5000));
        Load(0);
        Click("hample");
        Click("topspeed");
        Assert.Equal(0, Int("1hample") + Int("1topspeed"));
        Assert.Equal(5000, Int("bank"));
    }

    [Fact]
    public void OkGoesToStageChoiceAndBackReturnsToCars() {
        Load(0);
        OpenCarChoice();
        Click("guzik_land");
        Wait(1);
        Click("guzik_ok");
        Assert.True(Played("menuparam", "menuparam_ukryj"));
        Wait(0.4f);
        Assert.True(Played("menustage", "menustage_poka"));
        Assert.Equal(Find("kamerapoz_stage").transform, kamera_wmenu.target);
        Wait(1);
        Click("stage_back");
        Wait(1.3f);
        Click("param_back");
        Wait(0.6f);
        Assert.Equal(Find("kamerapoz_auto").transform, kamera_wmenu.target);
        Assert.True(Active("land_model(Clone)"));
        Wait(0.6f);
        Assert.Null(Find("land_model(Clone)"));
    }

    [Fact]
    public void StageOneOpensLevelChoiceAndTheBacksReturn() {
        Load(0);
        Wait(0.1f);
        Click("guzik_s1");
        Wait(0.6f);
        Assert.True(Played("menulevel", "menulevel_poka"));
        Assert.Equal(Find("kamerapoz_level").transform, kamera_wmenu.target);
        Wait(0.6f);
        Click("level_back");
        Wait(0.6f);
        Assert.Equal(Find("kamerapoz_stage").transform, kamera_wmenu.target);
        Wait(0.6f);
        Click("stage_back");
        Wait(0.6f);
        Assert.True(Played("menuparam", "menuparam_poka"));
        Assert.Equal(Find("kamerapoz_param").transform, kamera_wmenu.target);
    }

    [Fact]
    public void LevelTilesShowTimesStarsAndLocksAndStartTheRace() {
        // s1max 3 opens levels up to 3. A saved time of 80 beats nice (88) and earns two stars
        // with greatx shown; level 4 is locked and refuses clicks.
        Save(("domyslne", 1), ("s1max", 3), ("poprawkarekordow", 1), ("s1przesunnalvl", 3));
        PlayerPrefs.SetFloat("s1p2time", 80);
        Load(0);
        Wait(0.6f);
        Assert.Equal("level 2", Mesh("level2_levelnapi"));
        Assert.Equal("nice: 88.0 sec.", Mesh("level2_nice"));
        Assert.Equal("80.00 sec.", Mesh("level2_time"));
        Assert.Equal("**", Mesh("level2_stars"));
        Assert.True(Active("level2_greatx"));
        Assert.False(Active("level2_perfectx") || Active("level2_un"));
        Assert.True(Active("level3_un"));
        Assert.False(Active("level3_blokada"));
        Assert.True(Active("level4_blokada"));
        Assert.False(Engine.Click("level4"));
        // The level camera sits at −222.51 plus 4.4 per saved step: 3 steps give −209.31.
        Assert.Equal(-222.51f + 3 * 4.4f, Find("kamera_lvl").transform.position.x, 3);
        Click("wybierzlvl_wprawo");
        Assert.Equal(4, kamera_wmenu.pozlvl);
        Wait(0.6f);
        Click("level2");
        Wait(0.2f);
        Assert.Equal(1, Int("stage"));
        Assert.Equal(2, Int("lvl"));
        // Starting a level saves the carousel's new position, 4.
        Assert.Equal(4, Int("s1przesunnalvl"));
        Assert.NotNull(Find("zasady"));
    }

    [Fact]
    public void LevelCarouselStopsAtItsEndsAndCongratulatesAfterTheLast() {
        // s1max 26 is past the 25th level, so gratulacje shows.
        Save(("domyslne", 1), ("s1max", 26));
        Load(0);
        Wait(0.5f);
        Assert.Equal(1, kamera_wmenu.pozlvl);
        Assert.True(Active("gratulacje"));
        Click("wybierzlvl_wlewo");
        Assert.Equal(1, kamera_wmenu.pozlvl);
        // Eight clicks stop at 7, the right end, giving x = −222.51 + 30.8 = −191.71.
        for (int i = 0; i < 8; i++) Click("wybierzlvl_wprawo");
        Assert.Equal(7, kamera_wmenu.pozlvl);
        Assert.Equal(-222.51f + 7 * 4.4f, Find("kamera_lvl").transform.position.x, 3);
        Assert.True(wybierzlvl_wprawo.moment);
        Wait(4);
        Assert.False(wybierzlvl_wprawo.moment);
    }

    [Fact]
    public void OptionsAreSavedAndShownAgainOnLoad() {
        Load(0);
        Wait(0.1f);
        Click("guzik_opcje");
        Assert.Equal(Find("kamerapoz_opcje").transform, kamera_wmenu.target);
        Wait(0.2f);
        Click("grafa_high");
        Click("muza_nie");
        Click("obroty_tak");
        Assert.Equal(2, Int("grafa"));
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.True(Active("high"));
        Assert.False(Active("medium"));
        Assert.Equal(0, Int("muzawgrze"));
        Assert.Equal(1, Int("obracaj"));
        Assert.True(Active("obrotytak"));
        Click("opcje_back");
        Wait(0.2f);
        Assert.Equal(Find("kamerapoz_start").transform, kamera_wmenu.target);
        Assert.False(opcje_menu.nieklik);
        // The quality is set to 0 here so that the reload must restore level 2 from the saved
        // grafa.
        QualitySettings.SetQualityLevel(0);
        Load(0);
        Wait(1);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.True(Active("high") && Active("muzanie") && Active("obrotytak"));
        Assert.False(Active("low") || Active("muzatak") || Active("obrotynie"));
    }

    [Fact]
    public void AboutExitMoreGamesAndSharing() {
        Load(0);
        Click("about_open");
        Assert.True(Active("about"));
        Click("about_close");
        Wait(0.2f);
        Assert.False(Active("about"));
        Click("more");
        Click("facebook");
        Click("twitter");
        Assert.Equal(3, Application.openedURLs.Count);
        // The second URL opened is the one from the facebook button.
        Assert.StartsWith("https://www.facebook.com/sharer/sharer.php?u=https://", Application.openedURLs[1]);
        Click("exit");
        // Exit quits only after a delay: not on the click frame, but within 0.6 seconds.
        Assert.False(Application.quit);
        Wait(0.6f);
        Assert.True(Application.quit);
    }

    [Fact]
    public void RatingPromptShowsAfterLevelThreeAndBlocksClicks() {
        // s1max 4 means level 3 is done, so the prompt shows and the Play click does not open the
        // car choice.
        Save(("domyslne", 1), ("s1max", 4));
        Load(0);
        Assert.True(Active("rate"));
        Click("guzik_play");
        Assert.False(Active("select1"));
        Click("rate_no");
        Wait(0.6f);
        Assert.Equal(1, Int("rated"));
        Assert.False(opcje_menu.nieklik);
        Load(0);
        Assert.False(Played("rate", "rate_poka"));
    }

    [Fact]
    public void RatingYesOpensTheStorePage() {
        Save(("domyslne", 1), ("s1max", 4));
        Load(0);
        Click("rate_yes");
        Wait(3);
        Assert.Single(Application.openedURLs);
        Assert.True(opcje_menu.nieklik);
        Wait(1.1f);
        Assert.False(opcje_menu.nieklik);
        Assert.Equal(1, Int("rated"));
    }

    [Fact]
    public void RatingLaterComesBackAfterFifteenStarts() {
        Save(("domyslne", 1), ("s1max", 4));
        Load(0);
        Click("rate_later");
        Wait(0.6f);
        Assert.Equal(1, Int("ratepotem"));
        // "Later" stores 1, and each load counts up to 15; the 16th load resets the count to 0,
        // and the next load shows the prompt again.
        for (int start = 2; start <= 15; start++) {
            Load(0);
            Assert.False(Played("rate", "rate_poka"));
            Assert.Equal(start, Int("ratepotem"));
        }
        Load(0);
        Assert.Equal(0, Int("ratepotem"));
        Load(0);
        Assert.True(Played("rate", "rate_poka"));
    }

    [Fact]
    public void ResetWipesProgressAndTheMoneyButtonAdds10000() {
        Save(("domyslne", 1), ("s1max", 9));
        Load(0);
        // The "a" button adds 10000; reset then puts s1max back to 1 and the bank to 0.
        Click("a");
        Assert.Equal("10000$", Text("kasa"));
        Assert.Equal(10000, Int("bank"));
        Click("reset");
        Wait(0.02f);
        Assert.Equal(1, Int("s1max"));
        Assert.Equal(0, Int("bank"));
        Assert.Equal("0$", Text("kasa"));
    }

    [Fact]
    public void TrackersLogTheirScreens() {
        Save(("domyslne", 1), ("s1max", 2), ("zestaw", 5));
        Load(0);
        Wait(2.1f);
        // These use Engine.Click directly, with no frame step between clicks; zestaw 5 shows up as
        // "set 5".
        foreach (var button in new[] { "about_open", "guzik_opcje", "more", "facebook", "twitter", "missions", "scores", "guzik_s1" }) Engine.Click(button);
        Assert.Equal(new[] {
            "CRR Main Menu (max: 2)", "CRR About (max: 2)", "CRR Options (max: 2)", "CRR More Games (max: 2)", "CRR Share: Facebook (max: 2)",
            "CRR Share: Twitter (max: 2)", "RFR Missions (set 5)", "RFR Scores (set 5)", "CRR S1 Choose LVL (max: 2 / car: 0)",
        }, GoogleAnalytics.Screens);
    }

    [Fact]
    public void NothingIsLoggedWithoutTheAnalyticsObject() {
        Load(0);
        // Once GAv3 is destroyed, no screen is logged, even after five seconds and a click.
        Object.Destroy(Find("GAv3"));
        Wait(5);
        Click("about_open");
        Assert.Empty(GoogleAnalytics.Screens);
    }
}
