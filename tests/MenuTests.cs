/*
 * Checks that the menu buttons load their scenes, that starting a run from the main or practice
 * menu resets the run's globals but keeps the music and sound settings, and that purchase flags
 * are read from PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    // A state left by an earlier run: a life lost, a pass, music and sound off.
    private static void LeaveAnEarlierRun()
    {
        Globals.lives = 2; Globals.lifeonelost = 1; Globals.speed = 3; Globals.levelstars = 2; Globals.rankbarposition = 4;
        Globals.levelpassed = 1; Globals.wires = 0; Globals.targetcounter = 5; Globals.ingreen = 1;
        Globals.playmusic = 1; Globals.playsounds = 1; Globals.musicisplaying = 1;
    }

    // The run is clean, and music and sound stay as the player set them.
    private static void AssertCleanRunOn(int practicemode, string level)
    {
        // A clean run: three lives, speed 1.6, seven stars, rank bar at -7, four wires, counters
        // cleared, and the three sound flags still 1 as they were left.
        Assert.Equal((practicemode, 3, 0, 1.6f, 7, -7f, 0, 4, 0, 0, 1, 1, 1),
            (Globals.practicemode, Globals.lives, Globals.lifeonelost, Globals.speed, Globals.levelstars, Globals.rankbarposition,
             Globals.levelpassed, Globals.wires, Globals.targetcounter, Globals.ingreen, Globals.playmusic, Globals.playsounds, Globals.musicisplaying));
        Assert.Equal(level, Application.loadedLevelName);
        // previouslevelname holds the loaded level's name without its "Level" prefix.
        Assert.Equal(level, "Level" + Globals.previouslevelname);
    }

    [Fact]
    public void PlayStartsACleanRandomRunOnEachOfTheNineLevels()
    {
        var levels = new HashSet<string>();
        // If all nine levels were equally likely, 200 tries would miss one of them with a chance
        // below one in a billion.
        for (int i = 0; i < 200; i++)
        {
            Application.LoadLevel("MainMenu");
            LeaveAnEarlierRun();
            Tap(Add<PlayGame>());
            AssertCleanRunOn(0, Application.loadedLevelName);
            levels.Add(Application.loadedLevelName);
        }
        Assert.Equal(new[] { "Level1", "Level2", "Level3", "Level4", "Level5", "Level6", "Level7", "Level8", "Level9" }, new SortedSet<string>(levels));
    }

    [Fact]
    public void EachPracticeButtonStartsACleanRunOnItsLevel()
    {
        for (int n = 1; n <= 9; n++)
        {
            Application.LoadLevel("PracticeMode");
            LeaveAnEarlierRun();
            // AddScript looks the class up by name in the Game assembly, so the loop can reach
            // each of the nine.
            Tap(AddScript("P" + n));
            AssertCleanRunOn(1, "Level" + n);
        }
    }

    [Fact]
    public void MenuButtonsOpenTheirScenes()
    {
        foreach (var (button, scene) in new[] { ("BacktoMainMenu", "MainMenu"), ("LoadPracticeMenu", "PracticeMode"),
            ("MiniGames", "MiniGames"), ("SettingsScreen", "Settings"), ("ToShop", "Shop") })
        {
            // Starting from a scene named Menu makes each button's load show in loadedLevelName.
            Application.LoadLevel("Menu");
            Tap(AddScript(button));
            Assert.Equal(scene, Application.loadedLevelName);
        }
    }

    [Fact]
    public void PurchaseFlagsReadWhatWasSavedAndNotBoughtOtherwise()
    {
        // Values of 5 show that the zeros were read; they hold only while no earlier test in the
        // run has saved these keys, since PlayerPrefs here is never cleared.
        Globals.adsremoved = Globals.unlockdriving = Globals.unlockshooting = 5;
        Add<CheckIAP>();
        Engine.Run(1, 0.1f);
        Assert.Equal((0, 0, 0), (Globals.adsremoved, Globals.unlockdriving, Globals.unlockshooting));

        PlayerPrefs.SetInt("AdsRemoved", 1);
        PlayerPrefs.SetInt("DrivingUnlocked", 2);
        PlayerPrefs.SetInt("ShootingUnlocked", 3);
        Add<CheckIAP>();
        Engine.Run(1, 0.1f);
        Assert.Equal((1, 2, 3), (Globals.adsremoved, Globals.unlockdriving, Globals.unlockshooting));
    }
}
