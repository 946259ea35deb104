/*
 * Feeds Player.Main a script on standard input, mixing valid commands with an unknown command, an
 * unknown object and an unknown method. The player must report each bad line and keep going to the
 * room.
 */
using System;
using System.IO;
using Xunit;

public class StartTests : PlayerTest
{
    [Fact]
    public void TypedLinesStartANewGameAndABadLineIsToldWhy()
    {
        Console.SetIn(new StringReader("press MovesTitle NewScene\nfly away\npress Nope Go\nwait 5\npress Moves Nope\npress Moves STAGE003\n"));

        Player.Main();

        // The base constructor already launched once, so only output from the last title load on
        // is checked.
        string run = Printed.Substring(Printed.LastIndexOf("scene title loaded"));
        Assert.Matches("^scene title loaded\n(.|\n)*banner Top shown\nbanner Bottom shown\n", run);
        Assert.Contains("unknown command: fly away", run);
        Assert.Contains("no Nope in this scene", run);
        Assert.Contains("Moves has no method Nope", run);
        Assert.Matches("FadeImage shown\n(.|\n)*scene room1 loaded\nPanelRooms at \\(0, 0, 0\\)\n(.|\n)*Howto at \\(0, 0, 0\\)\nstorywindow at \\(0, 0, 0\\)\n", run);
        Assert.EndsWith("PanelRooms at (-5000, 0, 0)\n", run);
    }
}
