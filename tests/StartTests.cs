/*
 * Runs the example program's entry point with console output captured and checks its three lines:
 * a level loaded, its frame rate and targets, and a pass.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void ExampleLoadsALevelStartsItAndPassesIt()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load("Example").EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Matches(@"^Loaded Level[1-9]\r?\nFrame rate (30|15), targets 10\r?\nLevel passed 1\r?\n$", output.ToString());
    }
}
