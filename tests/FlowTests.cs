/*
 * Adds single scripts to a fresh scene, runs Engine frames of fixed length and checks positions
 * and when timed scripts act. Engine time is static and never reset, so each wait counts from when
 * its script is added.
 */
using UnityEngine;
using Xunit;

public class FlowTests : GameTest
{
    [Fact]
    public void MoversMoveAtTheirSpeeds()
    {
        // 1.6 is the speed a clean run starts with, as MenuTests expects.
        Globals.speed = 1.6f;
        var climb = Add<Climb>();
        climb.PoliceMan = new GameObject("PoliceMan");
        var cow = Add<Cow>();
        var slider = Add<u>();
        Engine.Run(10, 0.1f);
        Tap(climb);
        Assert.Equal(-0.96f, climb.PoliceMan.transform.position.x, 3);
        Assert.Equal(1f, cow.transform.position.x, 3);
        Assert.Equal(-8f, slider.transform.position.x, 3);
        Engine.Run(40, 0.025f);
        Assert.Equal(-16f, slider.transform.position.x, 3);
    }

    [Fact]
    public void CameraEasesOntoItsTarget()
    {
        var camera = Add<SmoothFollow2D>();
        camera.target = new GameObject("Target").transform;
        camera.target.position = new Vector3(2, 1, 0);
        Engine.Run(1, 1f / 30);
        Assert.InRange(camera.transform.position.x, 0.01f, 1f);
        Assert.InRange(camera.transform.position.y, 0.005f, 0.5f);
        Engine.Run(29, 1f / 30);
        Assert.InRange(camera.transform.position.x, 1.95f, 2.05f);
        Assert.InRange(camera.transform.position.y, 0.95f, 1.05f);
    }

    [Fact]
    public void TimedScriptsActAtTheirTime()
    {
        Add<GoToMenuLoop>();
        // Seventy-nine frames of 0.1 s reach 7.9 s; the eightieth, at 8 s, must bring an object
        // instantiated from one named Title.
        Engine.Run(79, 0.1f);
        Assert.Null(GameObject.Find("Title(Clone)"));
        Engine.Run(1, 0.1f);
        Assert.NotNull(GameObject.Find("Title(Clone)"));
        Assert.Null(GameObject.Find("GoToMenuLoop"));

        Add<r>();
        Engine.Run(10, 0.1f);
        Assert.NotNull(GameObject.Find("r"));
        Engine.Run(1, 0.1f);
        Assert.Null(GameObject.Find("r"));

        Application.LoadLevel("Level4");
        var kept = new GameObject("Kept");
        UnityEngine.Object.DontDestroyOnLoad(kept);
        Add<RestartScene>();
        Engine.Run(150, 0.1f);
        Assert.NotNull(GameObject.Find("RestartScene"));
        Engine.Run(1, 0.1f);
        // The script's own object is gone because LoadLevel destroys each object not kept, while
        // Kept survives and the level name is unchanged.
        Assert.Null(GameObject.Find("RestartScene"));
        Assert.Equal("Level4", Application.loadedLevelName);
        Assert.NotNull(GameObject.Find("Kept"));
        // Kept would otherwise outlive this test, since GameTest only clears Music objects.
        UnityEngine.Object.Destroy(kept);

        Add<Proceed>();
        Engine.Run(17, 0.1f);
        Assert.Equal("Level4", Application.loadedLevelName);
        Engine.Run(1, 0.1f);
        Assert.Equal("Ranking", Application.loadedLevelName);
    }
}
