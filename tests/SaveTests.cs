/*
 * Checks that saving writes every flag to the per-test prefs file and that a later launch
 * continues from it. A relaunch reuses the same file path set in the base constructor, which
 * stands for a new run.
 */
using System.IO;
using System.Linq;
using Xunit;

// Save, and continue in a new run of the player.
public class SaveTests : PlayerTest
{
    public SaveTests()
    {
        NewGame();
    }

    [Fact]
    public void SaveWritesEveryFlagAndOnlyTheMenuSaveIsHeardAndSeen()
    {
        Flags[140] = true;
        string printed = Run("press MovesWindow Save");

        Assert.Equal("Managers plays SE[0]\nseikou shown\n", printed);
        string[] lines = File.ReadAllLines(prefs);
        // One line per flag, flag000 to flag150, 151 in all; the lines are sorted first so their
        // order in the file does not matter.
        Assert.Equal(Enumerable.Range(0, 151).Select(i => $"flag{i:D3}={(i == 140 ? 1 : 0)}"), lines.OrderBy(l => l));

        Flags[140] = false;
        Flags[150] = true;
        // This save prints nothing, yet the file still takes the current flags.
        Assert.Equal("", Run("press Moves Save"));
        Assert.Contains("flag150=1", File.ReadAllLines(prefs));
        Assert.Contains("flag140=0", File.ReadAllLines(prefs));
    }

    [Fact]
    public void ContinueOpensTheSavedRoomAndKeepsTheHelpClosed()
    {
        Run("press No59Amime2 Amime1", "wait 6", "press MovesWindow CloseHowtoplay", "press MovesWindow Save");

        // Relaunching goes back to the title with the saved file in place.
        Player.Launch();
        string printed = Run("press MovesTitle LoadScene", "wait 5");

        Assert.True(Flags[112] && Flags[148]);
        Assert.Equal(-25000, X("PanelRooms"));
        Assert.DoesNotContain("Howto", printed);
        Assert.Contains("storywindow at (0, 0, 0)", printed);
    }

    [Fact]
    public void ContinueWithNothingSavedStartsAtTheFirstRoomWithEveryFlagClear()
    {
        Player.Launch();
        // No save exists, so continuing must clear this flag and every other.
        Flags[112] = true;

        Run("press MovesTitle LoadScene", "wait 5");

        Assert.Equal(0, X("PanelRooms"));
        Assert.All(Flags, Assert.False);
    }
}
