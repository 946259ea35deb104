/*
 * Checks the title and room status items: loading covers, the offline warning, the blinking light,
 * the date, the text language and the reward video. Network state changes through the offline and
 * online commands, and the language through LANG before a scene loads.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

// Launch, the offline warning, date, localized text, loading cover and reward video.
public class StatusTests : PlayerTest
{
    [Fact]
    public void TitleShowsItsBannersAndDropsItsLoadingCoverAfterNineSeconds()
    {
        Assert.Contains("banner Top shown\nbanner Bottom shown\n", Printed);
        // The cover is destroyed between 8.9 and 9.1 seconds after launch.
        Assert.DoesNotContain("NowLoding1", Run("wait 8.9"));
        Assert.Contains("NowLoding1 destroyed", Run("wait 0.2"));
    }

    [Fact]
    public void OfflineWarningShowsInTheTitleTheRoomAndTheEnding()
    {
        // Going offline shows the warning and sets flag 0; going online hides it and clears the
        // flag.
        Assert.Contains("NetworkWindow shown", Run("offline"));
        Assert.True(Flags[0]);
        Assert.Contains("NetworkWindow hidden", Run("online"));
        Assert.False(Flags[0]);

        // The same warning appears again after a new game and after an ending loads.
        NewGame();
        Assert.Contains("NetworkWindow shown", Run("offline"));
        Assert.True(Flags[0]);

        Run("online", "press Moves GameEnding1", "wait 5");
        Assert.Contains("NetworkWindow shown", Run("offline"));
        Assert.True(Flags[0]);
    }

    [Fact]
    public void On1BlinksOnceASecondWhileOfflineAndStopsOnline()
    {
        NewGame();
        Run("wait 30");

        // After a long spell online: one flip at once, then one a second.
        Assert.Equal(4, Regex.Matches(Run("offline", "wait 3"), "on1 (shown|hidden)\n").Count);
        // Four more seconds offline give four more flips.
        Assert.Equal(4, Regex.Matches(Run("wait 4"), "on1 (shown|hidden)\n").Count);

        // Going online hides the warning and prints no further flips.
        string printed = Run("online", "wait 3");
        Assert.Contains("NetworkWindow hidden", printed);
        Assert.DoesNotContain("on1", printed);
    }

    [Fact]
    public void RoomShowsTodaysDateAndDropsItsLoadingCover()
    {
        string printed = NewGame();

        // The expected date uses the current culture's short format.
        Assert.Contains("DayText reads: " + DateTime.Now.ToShortDateString() + "\n", printed);
        Assert.Contains("NowLoading hidden", printed);
    }

    [Theory]
    [InlineData("ja_JP.UTF-8", "JapaneseText")]
    [InlineData("ko_KR.UTF-8", "koreanText")]
    [InlineData("zh_TW.UTF-8", "ChineseText")]
    public void TextTakesTheSystemLanguage(string lang, string text)
    {
        // LANG is set before NewGame so the room reads it when it loads.
        Environment.SetEnvironmentVariable("LANG", lang);

        Assert.Contains("TextLocalizer reads: " + text + "\n", NewGame());
    }

    [Fact]
    public void TextKeepsItsOwnInAnotherLanguage()
    {
        Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");

        // For a language without its own text, the text is left as it is and nothing is printed.
        Assert.DoesNotContain("TextLocalizer reads", NewGame());
    }

    [Fact]
    public void RewardVideoComesFromUnityAdsThenMaioThenNoneUntilOneIsReady()
    {
        NewGame();

        // Providers alternate: the first play sets flag 150, the second comes from the other
        // provider, and a third prints nothing and leaves the cleared flag clear. After 30 seconds
        // the first provider plays again.
        Assert.Equal("video played (Unity Ads)\n", Run("press AdMovie MoviePlay"));
        Assert.True(Flags[150]);
        Assert.Equal("video played (maio)\n", Run("press AdMovie MoviePlay"));
        Flags[150] = false;
        Assert.Equal("", Run("press AdMovie MoviePlay"));
        Assert.False(Flags[150]);
        Assert.Equal("video played (Unity Ads)\n", Run("wait 30", "press AdMovie MoviePlay"));
    }

    [Fact]
    public void NoVideoOfflineAndUnityAdsPlayKeepsToUnityAds()
    {
        NewGame();

        // Offline, no video plays and flag 150 stays clear.
        Assert.DoesNotContain("video", Run("offline", "press AdMovie MoviePlay"));
        Assert.False(Flags[150]);

        Run("online");
        Assert.Equal("video played (Unity Ads)\n", Run("press AdMovie UnityAdsPlay"));
        // A second direct play right after prints nothing.
        Assert.Equal("", Run("press AdMovie UnityAdsPlay"));
    }
}
