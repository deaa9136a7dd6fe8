/*
 * Checks the settings buttons, the music looper and sound effects against the playmusic and
 * playsounds flags, where 0 means on. Music and Effect build an object with an AudioSource and the
 * script; AddComponent runs Awake at once, so some checks need no frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : GameTest
{
    private static AudioSource Music()
    {
        var music = new GameObject("Music") { tag = "Music" };
        var source = music.AddComponent<AudioSource>();
        music.AddComponent<MusicLooper>();
        return source;
    }

    private static AudioSource Effect()
    {
        var effect = new GameObject("Effect");
        var source = effect.AddComponent<AudioSource>();
        effect.AddComponent<PlaySound>();
        return source;
    }

    private static void AssertSwapped(string button, string opposite)
    {
        Assert.Null(GameObject.Find(button));
        Assert.NotNull(GameObject.Find(opposite + "(Clone)"));
    }

    [Fact]
    public void SettingsScreenShowsTheButtonsForTheCurrentState()
    {
        foreach (var (music, sound) in new[] { (0, 1), (1, 0) })
        {
            Application.LoadLevel("Settings");
            Globals.playmusic = music;
            Globals.playsounds = sound;
            Add<MusicChecker>();
            // No frame runs, so the buttons must already exist once MusicChecker is added.
            Assert.Equal(new[] { music == 0, music == 1, sound == 0, sound == 1 },
                new[] { "MusicOn", "MusicOff", "SoundOn", "SoundOff" }.Select(button => GameObject.Find(button + "(Clone)") != null));
        }
    }

    [Fact]
    public void EachToggleFlipsItsSettingAndSwapsItselfForItsOpposite()
    {
        Tap(Add<MusicOn>());
        Assert.Equal(1, Globals.playmusic);
        AssertSwapped("MusicOn", "MusicOff");
        // Clearing musicisplaying first shows that the 2 below comes from MusicOff.
        Globals.musicisplaying = 0;
        Tap(Add<MusicOff>());
        Assert.Equal((0, 2), (Globals.playmusic, Globals.musicisplaying));
        AssertSwapped("MusicOff", "MusicOn");
        Tap(Add<SoundOn>());
        Assert.Equal(1, Globals.playsounds);
        AssertSwapped("SoundOn", "SoundOff");
        Tap(Add<SoundOff>());
        Assert.Equal(0, Globals.playsounds);
        AssertSwapped("SoundOff", "SoundOn");
    }

    [Fact]
    public void OneLooperPlaysAcrossScenesAndFollowsTheMusicSetting()
    {
        Globals.playmusic = 0;
        var music = Music();
        Assert.True(music.isPlaying);
        Application.LoadLevel("Settings");
        Music();
        // The second looper leaves only the first tagged object, which also outlived the scene
        // load.
        Assert.Same(music.gameObject, Assert.Single(GameObject.FindGameObjectsWithTag("Music")));

        Tap(Add<MusicOn>());
        Engine.Run(1, 0.1f);
        Assert.False(music.isPlaying);
        Engine.Run(2, 0.1f);
        Assert.False(music.isPlaying);
        // Instantiate here copies no scripts, so MusicOff is added to the instantiated button
        // before tapping it.
        Tap(GameObject.Find("MusicOff(Clone)").AddComponent<MusicOff>());
        Engine.Run(1, 0.1f);
        Assert.True(music.isPlaying);

        UnityEngine.Object.Destroy(music.gameObject);
        Globals.playmusic = 1;
        // With music off, a new looper neither plays nor marks music as playing.
        Assert.False(Music().isPlaying);
        Assert.Equal(0, Globals.musicisplaying);
    }

    [Fact]
    public void EffectPlaysWhenSoundIsOnAndTwiceAfterALevel3Fail()
    {
        Globals.levelpassed = 0;
        foreach (var sound in new[] { 0, 1 })
        {
            Globals.playsounds = sound;
            var effect = Effect();
            Engine.Run(1, 0.1f);
            Assert.Equal(sound == 0, effect.isPlaying);
        }

        Application.LoadLevel("Level3");
        Globals.levelpassed = 2;
        Globals.playsounds = 0;
        var breaking = Effect();
        // After a Level3 fail the effect starts on the third frame, not the first; once the test
        // stops it, it plays again a frame later.
        Engine.Run(2, 0.1f);
        Assert.False(breaking.isPlaying);
        Engine.Run(1, 0.1f);
        Assert.True(breaking.isPlaying);
        breaking.Stop();
        Engine.Run(1, 0.1f);
        Assert.False(breaking.isPlaying);
        Engine.Run(1, 0.1f);
        Assert.True(breaking.isPlaying);

        var silenced = Effect();
        Engine.Run(1, 0.1f);
        // Sound turned off before that third frame keeps this effect silent.
        Globals.playsounds = 1;
        Engine.Run(5, 0.1f);
        Assert.False(silenced.isPlaying);
    }
}
