/*
 * Checks the scripted sequences by pressing their start and waiting, matching the exact lines
 * printed at each point in time. Flags set directly choose which branch runs, and several
 * sequences print nothing once their own flag is set.
 */
using Xunit;

// The scripted sequences.
public class SequenceTests : PlayerTest
{
    public SequenceTests()
    {
        NewGame();
    }

    [Fact]
    public void Amime2RunsItsTimedStepsOnce()
    {
        // The press prints the room move and two sounds at once and sets flag 112.
        Assert.Equal("PanelRooms at (-22500, 0, 0)\nManagers plays SE[5]\nManagers plays SE[13]\n", Run("press No59Amime2 Amime1"));
        Assert.True(Flags[112]);
        // Steps fall at set times after the press: Bo1 between 1.9 and 2.1 seconds, Bo2 by 4.1,
        // the final room move by 5.1.
        Assert.Equal("", Run("wait 1.9"));
        Assert.Equal("Bo1 hidden\n", Run("wait 0.2"));
        Assert.Equal("Bo2 hidden\n", Run("wait 2"));
        Assert.Equal("PanelRooms at (-25000, 0, 0)\n", Run("wait 1"));

        // With flag 112 now set, a second press prints nothing.
        Assert.Equal("", Run("press No59Amime2 Amime1", "wait 6"));
    }

    [Fact]
    public void Amime3ReplaysItsFirstSequenceRunsTheSecondOnceThenOnlySounds()
    {
        const string start = "Managers plays SE[7]\nManagers plays SE[23]\n";
        string first = "PanelRooms at (-112500, 0, 0)\n" + start + "Whi1 hidden\nWhi2 hidden\nWhi3 hidden\nWhi1 shown\nWhi2 shown\nWhi3 shown\nPanelRooms at (-110000, 0, 0)\n";
        Assert.Equal(first, Run("press No59Amime3 Amime1", "wait 8"));
        // While flag 118 is clear, the first sequence replays identically.
        Assert.Equal(first, Run("press No59Amime3 Amime1", "wait 8"));

        // Flag 118 switches to the second sequence, which sets flag 119; after that only sound 7
        // plays.
        Flags[118] = true;
        Assert.Equal("PanelRooms at (-115000, 0, 0)\n" + start + "Ore1 hidden\nOre2 hidden\nOre3 hidden\nPanelRooms at (-110000, 0, 0)\n",
            Run("press No59Amime3 Amime1", "wait 8"));
        Assert.True(Flags[119]);

        Assert.Equal("Managers plays SE[7]\n", Run("press No59Amime3 Amime1", "wait 8"));
    }

    [Fact]
    public void Amime4RunsItsSequenceOnceFlag123IsSet()
    {
        const string plain = "PanelRooms at (-130000, 0, 0)\nManagers plays SE[26]\n";
        // Without flag 123 only the plain move and sound 26 print.
        Assert.Equal(plain, Run("press No59Amime4 Amime1", "wait 5"));

        Flags[123] = true;
        Assert.Equal("PanelRooms at (-145000, 0, 0)\nManagers plays SE[26]\nManagers plays SE[27]\nBox1 hidden\nBox2 hidden\nPanelRooms at (-147500, 0, 0)\n",
            Run("press No59Amime4 Amime1", "wait 5"));
        Assert.True(Flags[120]);

        // With flag 120 set the plain output returns.
        Assert.Equal(plain, Run("press No59Amime4 Amime1", "wait 5"));
    }

    [Fact]
    public void Amime1NeedsItem1SelectedAndFlag79ThenEndsInEnding1()
    {
        Run("press Moves Item1get2no59", "press Moves ItemSelect 1");
        // With item 1 selected but without the Item1get3 pickup, nothing prints even after 11
        // seconds.
        Assert.Equal("", Run("press No59Amime1 Amime1", "wait 11"));

        Run("press Moves Item1get3no59");
        string printed = Run("press No59Amime1 Amime1", "wait 2.9");
        Assert.Equal("PanelRooms at (-10000, 0, 0)\nManagers plays SE[9]\nManagers plays SE[10]\n", printed);
        // After the press, Box1 hides at about 3.1 seconds, Box2 at 6.1, Box3 at 9.1, and the
        // ending starts by 12.1.
        Assert.Equal("Box1 hidden\n", Run("wait 0.2"));
        Assert.Equal("Box2 hidden\n", Run("wait 3"));
        Assert.Equal("Box3 hidden\n", Run("wait 3"));
        Assert.Matches("^banner Top hidden\nbanner Bottom hidden\nFadeImage shown\n(.|\n)*scene ending1 loaded\n", Run("wait 3"));
    }

    [Fact]
    public void Amime1HidesItsOwnBoxesAfterAmime4HasHiddenTheirs()
    {
        Flags[123] = true;
        Run("press No59Amime4 Amime1", "wait 5", "press Moves Item1get2no59", "press Moves Item1get3no59", "press Moves ItemSelect 1");

        // Amime4 ran first and hid its boxes, yet Amime1 still prints its own three box hides by
        // 9.1 seconds.
        Assert.Contains("Box1 hidden\nBox2 hidden\nBox3 hidden\n", Run("press No59Amime1 Amime1", "wait 9.1"));
    }
}
