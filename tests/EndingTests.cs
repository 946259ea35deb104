/*
 * Drives the two endings and the ending screen through typed player commands and checks what the
 * player prints. The constructor's NewGame puts each test in the first room before any ending is
 * pressed.
 */
using Xunit;

// The endings and the ending screen.
public class EndingTests : PlayerTest
{
    public EndingTests()
    {
        NewGame();
    }

    [Theory]
    [InlineData("GameEnding1", 17, "ending1")]
    [InlineData("GameEnding2", 15, "ending2")]
    public void EndingsHideTheBannersPlayTheirSoundAndFade(string ending, int sound, string scene)
    {
        string printed = Run("press Moves " + ending, "wait 5");

        // The order is fixed: both banners hide, the ending's sound plays, then the fade shows.
        // Anything may print between the fade and the scene load, which must arrive within the 5
        // seconds waited.
        Assert.Matches($"^banner Top hidden\nbanner Bottom hidden\nManagers plays SE\\[{sound}\\]\nFadeImage shown\n(.|\n)*scene {scene} loaded\n", printed);
    }

    [Fact]
    public void EndingScreenPlaysItsMusicDropsItsCoverLinksAndGoesBackToTheTitle()
    {
        string printed = Run("press Moves GameEnding2", "wait 2.1");
        Assert.Contains("EndBGM plays", printed);
        Assert.Contains("EndSystem plays", printed);

        // Waits add up to 2.1 + 5.8 = 7.9 seconds after the ending press, so the cover is still
        // there; by 8.2 seconds it is destroyed.
        Assert.DoesNotContain("Cover1", Run("wait 5.8"));
        Assert.Contains("Cover1 destroyed", Run("wait 0.3"));

        string links = Run("press MoveEnd OnFollow", "press MoveEnd OnReview", "press MoveEnd GamesApp");
        // Splitting on the prefix gives one more piece than there are matches, so three opened
        // links leave four pieces.
        Assert.Equal(3, links.Split("open https://").Length - 1);

        Assert.Matches("scene title loaded\n(.|\n)*banner Top shown\nbanner Bottom shown\n", Run("press MoveEnd OnTitle", "wait 7"));
    }

    [Fact]
    public void EndingMusicStaysOffOnceTheMusicIsStopped()
    {
        // Stopping the music in the room beforehand must keep both ending sources silent.
        Run("press BgmManager BgmStop");

        string printed = Run("press Moves GameEnding2", "wait 3");

        Assert.DoesNotContain("EndBGM plays", printed);
        Assert.DoesNotContain("EndSystem plays", printed);
    }
}
