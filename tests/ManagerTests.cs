/*
 * Checks the managers kept across scene loads, the reset and fade done by the title's new game,
 * and the banners hidden and shown around a load. No constructor runs NewGame, so each test starts
 * on the title.
 */
using UnityEngine;
using Xunit;

// The kept managers and the banners, each doing its work through the title's new game.
public class ManagerTests : PlayerTest
{
    [Fact]
    public void NewGameClearsEveryFlagAndPlaysItsSound()
    {
        // Flags spread over the array are set so the reset can be seen at each of them.
        Flags[5] = Flags[112] = Flags[149] = true;

        string printed = Run("press MovesTitle NewScene");

        Assert.All(Flags, Assert.False);
        Assert.Contains("Managers plays SE[2]\n", printed);
    }

    [Fact]
    public void LoadLevelLoadsTheSceneOnceTheFadeIsIn()
    {
        // The scene loads at 2 seconds after the press and the fade image hides 2 seconds after
        // that.
        Assert.DoesNotContain("room1", Run("press MovesTitle NewScene", "wait 1.9"));
        Assert.StartsWith("scene room1 loaded\n", Run("wait 0.1"));
        Assert.DoesNotContain("FadeImage hidden", Run("wait 1.9"));
        Assert.Contains("FadeImage hidden", Run("wait 0.1"));
    }

    [Fact]
    public void BannersHiddenBeforeASceneChangeShowAgainInTheNext()
    {
        Assert.Contains("banner Top shown\nbanner Bottom shown\n", Printed);

        string printed = NewGame();

        Assert.Matches("banner Top hidden\nbanner Bottom hidden\n(.|\n)*scene room1 loaded\n(.|\n)*banner Top shown\nbanner Bottom shown\n", printed);
    }

    [Fact]
    public void ManagersOutliveASceneLoad()
    {
        var flags = FlagManager.Instance;
        var audio = AudioManager.Instance;

        NewGame();

        // Same compares references, so the managers must be the very same objects after the load,
        // not new ones.
        Assert.Same(flags, FlagManager.Instance);
        Assert.Same(audio, AudioManager.Instance);
        Assert.Contains("Managers plays SE[17]", Run("press Moves GameEnding1", "wait 2"));
        Assert.Same(flags, FlagManager.Instance);
    }
}
