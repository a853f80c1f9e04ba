/*
 * Checks the menu scene and the level, shop, save and loading behaviour it starts, by driving the
 * example host through Play. Each test calls Play.Start. That gives the test its own PlayerPrefs
 * file, resets the game's statics and runs the optional setup delegate before the menu starts. It
 * then sends text commands such as "click object method", "wait seconds" and "slide slider value".
 * Results are read back from the statics, the loaded scene's objects and the PlayerPrefs file.
 * Tests share those statics, so they run one at a time, and one test runs the host as a separate
 * process instead.
 */
using System.Diagnostics;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The menu scene's jobs, run through the example host, then the rules they rest on.
/// </summary>
public class MenuTests
{
    [Fact]
    public void LevelGridOpensOnTheSavedChoice()
    {
        // Setup runs before the menu starts, so level 3 is owned and the saved choice "Lev1"
        // (level 2) is what the grid must reflect: the level 3 price is hidden, the level 2 price
        // still shows because level 2 is not bought, and the tick and outline sit on level 2 only.
        Play.Start(() => { MainProp.Level3Bool = true; MainProp.FinLevBool2 = true; StatLevButInfo.Levload = "Lev1"; });
        Assert.True(Play.Active("LevPrice2"));
        Assert.False(Play.Active("LevPrice3"));
        Assert.True(Play.Active("LevGalka2") && Play.Active("LevOutliner2"));
        Assert.False(Play.Active("LevGalka1") || Play.Active("LevOutliner3"));
        Assert.True(Play.Active("FinLev2"));
        Assert.False(Play.Active("FinLev1"));
    }

    [Fact]
    public void LevelButtonSelectsOnlyUnlockedLevels()
    {
        // Level 3 is unlocked, so pressing it stores "Lev2" (level n loads "Lev" + (n-1)). Level 4
        // is locked: LevInfoBut moves to 4 and its outline shows, but Levload and the tick stay on
        // level 3 and only the buy button turns interactable.
        Play.Start(() => MainProp.Level3Bool = true, "click LevelGrid PressLev3", "click LevelGrid InterPressButLev");
        Assert.Equal(3f, StatLevButInfo.LevInfoBut);
        Assert.Equal("Lev2", StatLevButInfo.Levload);
        Assert.True(Play.Active("LevGalka3") && Play.Active("LevOutliner3"));
        Assert.False(Play.Get<Button>("BuyLevelButton").interactable);

        Play.Do("click LevelGrid PressLev4", "click LevelGrid InterPressButLev");
        Assert.Equal(4f, StatLevButInfo.LevInfoBut);
        Assert.Equal("Lev2", StatLevButInfo.Levload);
        Assert.True(Play.Active("LevGalka3") && Play.Active("LevOutliner4"));
        Assert.False(Play.Active("LevGalka4") || Play.Active("LevOutliner3"));
        Assert.True(Play.Get<Button>("BuyLevelButton").interactable);
    }

    [Fact]
    public void BuyingALevelTakesBoxesUnlocksAndSelectsIt()
    {
        // Starting with 25 boxes and ending with 5 shows level 2 costs 20. The purchase also saves
        // Level2Bool, refreshes the counter text, plays the buy sound once and selects the level
        // as "Lev1".
        Play.Start(() => MainProp.Boxes = 25, "click LevelGrid PressLev2", "click BuyLevelButton BuyLevelsFunction");
        Assert.Equal(5, MainProp.Boxes);
        Assert.True(MainProp.Level2Bool);
        Assert.Equal("Lev1", StatLevButInfo.Levload);
        Assert.False(Play.Get<Button>("BuyLevelButton").interactable);
        Assert.Equal("5", Play.Get<Text>("BoxesText").text);
        Assert.Contains("Level2Bool=1", File.ReadAllText(PlayerPrefs.filePath));
        Assert.Equal(1, Play.Get<AudioSource>("BuyLevelButton").plays);
        Assert.False(Play.Active("LevPrice2"));
        Assert.True(Play.Active("LevGalka2"));
        Assert.False(Play.Active("NotEnoughBoxes"));
    }

    /// <summary>
    /// Each level's tier: one box short shows the warning and changes nothing; the exact price
    /// buys it.
    /// </summary>
    [Fact]
    public void EachLevelCostsItsTierPrice()
    {
        Play.Start();
        // Each pass sets LevInfoBut directly and hides NotEnoughBoxes before clicking, so the
        // checks see only that click. Levels 8 and 12 use PriceLevel3, 15 uses PriceLevel4, 17 and
        // up use PriceLevel5, and the rest use PriceLevel2. For example, 16 costs PriceLevel2 and
        // level 9 ends selected as "Lev8".
        for (int level = 2; level <= 20; level++)
        {
            int price = level == 8 || level == 12 ? MainProp.PriceLevel3 : level == 15 ? MainProp.PriceLevel4 : level >= 17 ? MainProp.PriceLevel5 : MainProp.PriceLevel2;
            // Reads the unlock flag by its name "Level" + n + "Bool", so each of levels 2 to 20
            // needs a static field with that name.
            var unlocked = typeof(MainProp).GetField("Level" + level + "Bool");
            StatLevButInfo.LevInfoBut = level;
            MainProp.Boxes = price - 1;
            Play.Obj("NotEnoughBoxes").SetActive(false);
            Play.Do("click BuyLevelButton BuyLevelsFunction");
            Assert.True(Play.Active("NotEnoughBoxes"), "level " + level);
            Assert.Equal(price - 1, MainProp.Boxes);
            Assert.False((bool)unlocked.GetValue(null));

            MainProp.Boxes = price;
            Play.Obj("NotEnoughBoxes").SetActive(false);
            Play.Do("click BuyLevelButton BuyLevelsFunction");
            Assert.False(Play.Active("NotEnoughBoxes"), "level " + level);
            Assert.Equal(0, MainProp.Boxes);
            Assert.True((bool)unlocked.GetValue(null));
            Assert.Equal("Lev" + (level - 1), StatLevButInfo.Levload);
        }
    }

    [Fact]
    public void StartButtonLoadsTheChosenLevelAfterTheDelay()
    {
        // Lev4 is a locked level's handler and leaves the choice alone, then Lev3 picks "Lev2".
        // After OnClick the menu is still loaded at 0.3 seconds and "Lev2" is loaded by 0.5, so
        // the load delay falls between those two times.
        Play.Start(() => MainProp.Level3Bool = true, "click StartButton Lev4", "click StartButton Lev3", "click StartButton OnClick", "wait 0.3");
        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.loadedScene);
        Play.Do("wait 0.2");
        Assert.Equal("Lev2", UnityEngine.SceneManagement.SceneManager.loadedScene);
    }

    [Fact]
    public void LockedLevelHandlerKeepsTheChoice()
    {
        // With nothing unlocked, the Lev1 and Lev3 handlers leave Levload at its first value,
        // "FunSkyDive", which is level 1's scene.
        Play.Start(null, "click StartButton Lev1", "click StartButton Lev3");
        Assert.Equal("FunSkyDive", StatLevButInfo.Levload);
    }

    /// <summary>
    /// The menu's Awake sets time going again, so the delayed load runs after a paused level.
    /// </summary>
    [Fact]
    public void StartButtonWorksAfterAPausedGame()
    {
        // PauseInGame leaves Time.timeScale at 0. Reloading scene 0 must restart time, or the wait
        // after the second OnClick would never reach the delayed load.
        Play.Start(null, "click LevelGrid PressLev1", "click StartButton OnClick", "wait 0.5", "click PauseButton PauseInGame");
        Assert.Equal(0f, Time.timeScale);
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
        Play.Do("wait 0.1", "click StartButton OnClick", "wait 0.5");
        Assert.Equal("FunSkyDive", UnityEngine.SceneManagement.SceneManager.loadedScene);
    }

    [Fact]
    public void ShopShowsTheSavedSlotAndEquipsOwnedOnes()
    {
        // Slot 3 is owned and saved, so it starts ticked and equipped as PlayerPref3. Selecting
        // unowned slot 4 shows its price of 1250 and enables only Buy, keeping the saved slot at
        // 3. Selecting slot 1 equips it, which shows slot 1 needs no purchase.
        Play.Start(() => { MainProp.MainAirPlBool3 = true; ButInfoAirPls.PrefSaveInfo = 3; });
        Assert.True(Play.Active("AirGalka3") && Play.Active("AirOtliner3"));
        Assert.False(Play.Active("AirGalka1") || Play.Active("AirPrice1"));
        Assert.Equal("PlayerPref3", MainProp.MainAirPlObj.name);
        Assert.Equal("1500", Play.Get<Text>("PriceLabel").text);

        Play.Do("click Shop SetPlayer4", "click Shop InterPressButLev");
        Assert.Equal(4f, ButInfoAirPls.AirPlInfo);
        Assert.Equal("1250", Play.Get<Text>("PriceLabel").text);
        Assert.True(Play.Active("AirOtliner4") && Play.Active("AirPrice1") && Play.Active("AirGalka3"));
        Assert.Equal(3f, ButInfoAirPls.PrefSaveInfo);
        Assert.True(Play.Get<Button>("BuyAirplButton").interactable);
        Assert.False(Play.Get<Button>("EquipAirplButton").interactable);

        Play.Do("click Shop SetPlayer1", "click Shop InterPressButLev");
        Assert.Equal("PlayerPref1", MainProp.MainAirPlObj.name);
        Assert.Equal(1f, ButInfoAirPls.PrefSaveInfo);
        Assert.True(Play.Active("AirGalka1"));
        Assert.False(Play.Active("AirGalka3"));
        Assert.False(Play.Get<Button>("BuyAirplButton").interactable);
        Assert.True(Play.Get<Button>("EquipAirplButton").interactable);
    }

    [Fact]
    public void BuyingAnAircraftWithExactlyItsPrice()
    {
        // 1000 coins buys slot 2 with nothing left, which shows slot 2's price is 1000. The buy
        // then equips the aircraft, saves the slot, updates the coin text and plays the sound
        // once.
        Play.Start(() => MainProp.AllMoney = 1000, "click Shop SetPlayer2", "click BuyAirplButton BuyFlyingThingFunction");
        Assert.Equal(0, MainProp.AllMoney);
        Assert.True(MainProp.MainAirPlBool2);
        Assert.Equal("PlayerPref2", MainProp.MainAirPlObj.name);
        Assert.Equal(2f, ButInfoAirPls.PrefSaveInfo);
        Assert.Equal("0", Play.Get<Text>("CoinsText").text);
        Assert.Contains("MainAirPlBool2=1", File.ReadAllText(PlayerPrefs.filePath));
        Assert.True(Play.Active("AirGalka2"));
        Assert.False(Play.Active("AirPrice1") || Play.Active("NotEnoughCoins"));
        Assert.Equal(1, Play.Get<AudioSource>("BuyAirplButton").plays);
    }

    [Fact]
    public void AircraftShortOfCoinsOrOwnedIsNotCharged()
    {
        // 1499 is one coin short of slot 3's 1500, so only the warning changes. With 5000 coins,
        // the first click charges 1500. The second click finds the slot owned, so the total stays
        // at 3500 and the sound plays once.
        Play.Start(() => MainProp.AllMoney = 1499, "click Shop SetPlayer3", "click BuyAirplButton BuyFlyingThingFunction");
        Assert.True(Play.Active("NotEnoughCoins"));
        Assert.Equal(1499, MainProp.AllMoney);
        Assert.False(MainProp.MainAirPlBool3);

        MainProp.AllMoney = 5000;
        Play.Do("click BuyAirplButton BuyFlyingThingFunction", "click BuyAirplButton BuyFlyingThingFunction");
        Assert.Equal(3500, MainProp.AllMoney);
        Assert.Equal(1, Play.Get<AudioSource>("BuyAirplButton").plays);
    }

    /// <summary>
    /// Two runs of the example program in one folder: the second restores what the first saved.
    /// </summary>
    [Fact]
    public void ProgressIsRestoredOnTheNextStart()
    {
        // The first run sets 10000 coins and 200 boxes, buys level 2 for 20 boxes and buys slot 3
        // for 1500 coins. That leaves the 8500 coins and 180 boxes that the second run's "state"
        // output must show.
        string folder = Directory.CreateTempSubdirectory().FullName;
        Run(folder, "click RichButton Rich", "click LevelGrid PressLev2", "click BuyLevelButton BuyLevelsFunction", "click Shop SetPlayer3", "click BuyAirplButton BuyFlyingThingFunction");
        string state = Run(folder, "state");
        Assert.Contains("AllMoney 8500, Boxes 180,", state);
        Assert.Contains("Level2Bool True", state);
        Assert.Contains("MainAirPlBool3 True", state);
        Assert.Contains("MainAirPlObj PlayerPref3", state);
        Assert.Contains("PrefSaveInfo 3", state);
    }

    static string Run(string folder, params string[] commands)
    {
        // Runs the host's own assembly with dotnet inside the given folder, so both runs share
        // whatever save file the program keeps there.
        var start = new ProcessStartInfo("dotnet", typeof(Host).Assembly.Location) { WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true };
        using var process = Process.Start(start);
        // Commands go in as newline-separated stdin. Closing the stream ends the program's input,
        // and stdout is read to its end before the wait.
        process.StandardInput.Write(string.Join("\n", commands));
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        return output;
    }

    /// <summary>
    /// A later load of the menu in the same run keeps coins won since the start.
    /// </summary>
    [Fact]
    public void SavedProgressIsRestoredOnceARun()
    {
        // Restart reuses the PlayerPrefs file. The 7 coins set in setup are replaced by the saved
        // 0, and slot 2 ownership comes back. After that, 30 coins survive reloading scene 0, so
        // restoring happens only at a start.
        Play.Start(() => MainProp.AllMoney = 1000, "click Shop SetPlayer2", "click BuyAirplButton BuyFlyingThingFunction");
        Play.Restart(() => MainProp.AllMoney = 7);
        Assert.Equal(0, MainProp.AllMoney);
        Assert.True(MainProp.MainAirPlBool2);
        MainProp.AllMoney = 30;
        UnityEngine.SceneManagement.SceneManager.LoadScene(0);
        Play.Do("wait 0.1");
        Assert.Equal(30, MainProp.AllMoney);
    }

    [Fact]
    public void MenuCountersShowBoxesAndRichSetsTotals()
    {
        // Boxes set before the start show in the menu counter. The Rich handler prints "IamRICH"
        // and sets 10000 coins and 200 boxes.
        Play.Start(() => MainProp.Boxes = 7);
        Assert.Equal("7", Play.Get<Text>("BoxesText").text);
        Assert.Contains("IamRICH", Play.Output("click RichButton Rich"));
        Assert.Equal(10000, MainProp.AllMoney);
        Assert.Equal(200, MainProp.Boxes);
    }

    [Fact]
    public void CameraSlidersStartFromAndWriteTheDistance()
    {
        // The menu slider starts from DistCam and writes back to it. The in-level slider then
        // starts from the new 55 and writes both DistCam and the main camera's perspective
        // distance.
        Play.Start(() => MainProp.DistCam = 40);
        Assert.Equal(40f, Play.Get<Slider>("CamSlider").value);
        Play.Do("slide CamSlider 55");
        Assert.Equal(55f, MainProp.DistCam);

        Play.Fly();
        Assert.Equal(55f, Play.Get<Slider>("CamSliderInLevel").value);
        Play.Do("slide CamSliderInLevel 70");
        Assert.Equal(70f, MainProp.DistCam);
        Assert.Equal(70f, Play.Get<NewCamera>("MainCamera").DistCameraPerspective);
    }

    [Fact]
    public void LoadingPanelsSlideOut()
    {
        // LevBoolFun sets LoadLoad.LoadBool while the panel stays hidden. Counting from OnClick,
        // the panel shows by 0.5 seconds, the LoadL overlay's bool is set by 0.8 and the overlay
        // is destroyed by 1.1. By 1.7, LoadBool is cleared and the panel's own animator bool is
        // set, and by 2.1 the panel is hidden.
        Play.Start(null, "click LevelGrid PressLev1", "click StartButton LevBoolFun");
        Assert.True(LoadLoad.LoadBool);
        Assert.False(Play.Active("LoadPanel"));
        Play.Do("click StartButton OnClick", "wait 0.5");
        var overlay = Play.Get<Animator>("LoadL");
        Assert.True(Play.Active("LoadPanel"));
        Play.Do("wait 0.3");
        Assert.True(overlay.GetBool("LoadBool"));
        Play.Do("wait 0.3");
        Assert.Null(Play.Obj("LoadL"));
        Play.Do("wait 0.6");
        Assert.False(LoadLoad.LoadBool);
        Assert.True(Play.Get<Animator>("LoadPanel").GetBool("LoadBool"));
        Assert.True(Play.Active("LoadPanel"));
        Play.Do("wait 0.4");
        Assert.False(Play.Active("LoadPanel"));

        // Going back sets LoadBool again, and the panel shows at once. The menu is loaded by 0.4
        // seconds with the panel still shown, and the panel is hidden 1.7 seconds after that.
        Play.Do("click MenuButton LevBoolFun", "click MenuButton AnimLoad");
        Assert.True(Play.Active("LoadPanel"));
        Play.Do("wait 0.4");
        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.loadedScene);
        Assert.True(Play.Active("LoadPanel"));
        Play.Do("wait 1.7");
        Assert.False(Play.Active("LoadPanel"));
        Assert.True(LoadLoad.LoadBool);
    }

    [Fact]
    public void AdShowsOnceWhenTheServiceIsReady()
    {
        // With no "ads" command, nothing is shown within a second. After "ads", exactly one ad
        // appears over two seconds.
        Play.Start();
        Assert.DoesNotContain("ad was shown", Play.Output("wait 1"));
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(Play.Output("ads", "wait 2"), "ad was shown"));
    }

    [Fact]
    public void HeartAnimationHidesAfterItsDelay()
    {
        // HeartAnim starts active and is hidden within 0.3 seconds.
        Play.Start();
        Assert.True(Play.Active("HeartAnim"));
        Play.Do("wait 0.3");
        Assert.False(Play.Active("HeartAnim"));
    }
}
