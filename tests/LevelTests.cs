/*
 * Checks what the level scripts write to the static Globals: the counters and frame rate at a
 * level's start, when a level passes, which zone tags pass or fail, and a jump's course over time.
 * Values are set to something else first, so an assertion can tell a write from a leftover.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void LevelStartRefillsCountersAndSetsItsOwnFrameRate()
    {
        int[] rates = { 30, 30, 30, 30, 30, 15, 30, 15, 15 };
        for (int n = 1; n <= 9; n++)
        {
            Application.LoadLevel("Level" + n);
            // Setting every counter to 3 first shows that each expected value, zeros included, was
            // written by the script.
            Globals.targetcounter = Globals.levelstars = Globals.wires = Globals.leftturn = Globals.rightturn = Globals.ingreen = Globals.pinkman = 3;
            Add<LevelStartResets>();
            Engine.Run(1, 0.1f);
            Assert.Equal((10, 7, 4, 0, 0, 0, 0), (Globals.targetcounter, Globals.levelstars, Globals.wires, Globals.leftturn, Globals.rightturn, Globals.ingreen, Globals.pinkman));
            // Levels 6, 8 and 9 expect 15 frames per second, the rest 30.
            Assert.Equal(rates[n - 1], Application.targetFrameRate);
            Assert.Equal(n == 2, GameObject.Find("TimerBars(Clone)") != null);
        }
    }

    [Fact]
    public void LevelPassesWhenTargetsOrWiresRunOut()
    {
        Add<LevelStartResets>();
        Globals.levelpassed = 0;
        // The first frame starts the script, which refills the counters, so they are changed only
        // after it.
        Engine.Run(1, 0.1f);
        Globals.targetcounter = Globals.wires = 1;
        Engine.Run(1, 0.1f);
        Assert.Equal(0, Globals.levelpassed);
        Globals.targetcounter = 0;
        Engine.Run(1, 0.1f);
        Assert.Equal(1, Globals.levelpassed);
        Globals.levelpassed = 0;
        Globals.targetcounter = 1;
        Globals.wires = 0;
        Engine.Run(1, 0.1f);
        Assert.Equal(1, Globals.levelpassed);
    }

    /// <summary>
    /// Clears levelpassed so the assertion sees only this touch; a Fail zone gives 2, a Win zone 1.
    /// </summary>
    private static void AssertTouch(dynamic zone, string tag, int levelpassed)
    {
        Globals.levelpassed = 0;
        Touch(zone, tag);
        Assert.Equal(levelpassed, Globals.levelpassed);
    }

    [Fact]
    public void ZonesPassOrFailOnTheirTagsOnly()
    {
        var player = Add<WinorLose>();
        AssertTouch(player, "Fail", 2);
        AssertTouch(player, "Win", 1);
        AssertTouch(player, "Bullet", 0);
        AssertTouch(Add<AtTop>(), "Win", 1);
        AssertTouch(Add<AtTop>(), "Fail", 0);
        AssertTouch(Add<HitRope>(), "Bullet", 1);
        AssertTouch(Add<HitRope>(), "Win", 0);
        var shootman = Add<Shootman>();
        // After 4 s a Bullet still does nothing; one frame later, at 4.1 s, a Bullet passes the
        // level but a Win zone does not.
        Engine.Run(40, 0.1f);
        AssertTouch(shootman, "Bullet", 0);
        Engine.Run(1, 0.1f);
        AssertTouch(shootman, "Win", 0);
        AssertTouch(shootman, "Bullet", 1);
    }

    [Fact]
    public void TenTargetsHitOnceEachPassTheLevel()
    {
        Add<LevelStartResets>();
        Globals.levelpassed = 0;
        Engine.Run(1, 0.1f);
        for (int i = 0; i < 10; i++)
        {
            // Sound is off for the first target only: with playsounds at 1 its AudioSource stays
            // silent, as asserted below.
            Globals.playsounds = i == 0 ? 1 : 0;
            var target = Add<TargetHit>();
            target.TargetAnim = target.gameObject.AddComponent<tk2dSpriteAnimator>();
            var sound = target.gameObject.AddComponent<AudioSource>();
            Touch(target, "Bullet");
            // The second hit on the same target must not lower the counter again.
            Touch(target, "Bullet");
            Assert.True(target.TargetAnim.IsPlaying("0"));
            Assert.Equal(i > 0, sound.isPlaying);
            Assert.Equal(9 - i, Globals.targetcounter);
            // The pass comes on the frame after the tenth hit, not at the hit itself.
            Engine.Run(1, 0.1f);
            Assert.Equal(i == 9 ? 1 : 0, Globals.levelpassed);
        }
    }

    [Fact]
    public void StopPassesInTheGreenAndFailsOutOfIt()
    {
        var meter = Add<Poweringreen>();
        var stop = Add<StopPower>();
        Touch(meter, "Win");
        Tap(stop);
        // A Win zone sets ingreen and a tap then passes; a Fail zone clears it and a tap fails.
        Assert.Equal((1, 1), (Globals.ingreen, Globals.levelpassed));
        Touch(meter, "Fail");
        Tap(stop);
        Assert.Equal((0, 2), (Globals.ingreen, Globals.levelpassed));
    }

    [Fact]
    public void TapJumpsOnlyWhileIdleAndTheJumpRisesAndFalls()
    {
        Globals.jump = 0;
        var jumper = Add<TargetHit1>();
        jumper.TargetAnim = jumper.gameObject.AddComponent<tk2dSpriteAnimator>();
        var tap = Add<TapJump>();
        Tap(tap);
        Assert.Equal(1, Globals.jump);
        // Eleven frames of 0.05 s, 0.55 s in all, put the jumper near its top.
        Engine.Run(11, 0.05f);
        Assert.True(jumper.TargetAnim.IsPlaying("1"));
        Assert.InRange(jumper.transform.position.y, 2.5f, 3.5f);
        Tap(tap);
        Assert.Equal(2, Globals.jump);
        // Ten more frames, 1.05 s after the first tap, bring it back down.
        Engine.Run(10, 0.05f);
        Assert.True(jumper.TargetAnim.IsPlaying("0"));
        Assert.Equal(0, Globals.jump);
        Assert.InRange(jumper.transform.position.y, -0.5f, 0.5f);

        // The horse's jump is cleared by a coroutine that its animation starts.
        Application.LoadLevel("Level5");
        var horse = Add<HorseJump>();
        Globals.jump = 1;
        // StartCoroutine here steps the routine to its first yield at once, so its waits count
        // from this call.
        horse.StartCoroutine(horse.comeout());
        // 1.2 s is too soon; the thirteenth frame, at 1.3 s, clears the jump.
        Engine.Run(12, 0.1f);
        Assert.Equal(1, Globals.jump);
        Engine.Run(1, 0.1f);
        Assert.Equal(0, Globals.jump);
    }
}
