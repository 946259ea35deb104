/*
 * Checks the room's windows, the back-to-title dialog, the music controls and the sound buttons,
 * mostly by the x position a window reaches after its slide. Each test starts in the first room.
 */
using UnityEngine;
using Xunit;

// In the room: windows, the back-to-title dialog, music and sound buttons.
public class WindowTests : PlayerTest
{
    public WindowTests()
    {
        NewGame();
    }

    [Fact]
    public void WindowsSlideInAndOutWithTheirSound()
    {
        // Closing sets flag 148 and plays sound 8, but the position is not printed at once because
        // the window slides.
        string closed = Run("press MovesWindow CloseHowtoplay");
        Assert.True(Flags[148]);
        Assert.Contains("Managers plays SE[8]", closed);
        Assert.DoesNotContain("Howto at", closed);
        // 0.8 seconds is long enough for the slide to finish at -3000.
        Run("wait 0.8");
        Assert.Equal(-3000, X("Howto"));
        Run("press MovesWindow OpenHowtoplay", "wait 0.8");
        Assert.Equal(0, X("Howto"));

        // The story window moves at once, printed straight away, and sets flag 147.
        Assert.Contains("storywindow at (-7500, 0, 0)", Run("press MovesWindow CloseStory"));
        Assert.True(Flags[147]);

        Run("press MovesWindow MenuOpen", "wait 0.8", "press MovesWindow Save");
        Assert.Equal(0, X("Menuwindow"));
        // Closing the menu hides the save message shown by the save just before.
        Assert.Contains("seikou hidden", Run("press MovesWindow MenuClose", "wait 0.8"));
        Assert.Equal(3000, X("Menuwindow"));
        Run("press MovesWindow SNSOpen", "wait 0.8");
        Assert.Equal(0, X("SNSwindow"));
        Run("press MovesWindow SNSClose", "wait 0.8");
        Assert.Equal(-6500, X("SNSwindow"));

        string links = Run("press MovesWindow OnBBSgoto", "press MovesWindow FollowTwitter", "press MovesWindow FollowGoogle", "press MovesWindow GamesApp");
        // Four link presses must open four links.
        Assert.Equal(4, links.Split("open https://").Length - 1);
    }

    [Fact]
    public void BackToTitleDialogAsksThenFadesToTheTitle()
    {
        Run("press TitleDaiarogu TitleBotton");
        Assert.Equal(0, X("Title1"));
        // The dialog slides in to 0 and No sends it back to 6500.
        Run("press TitleDaiarogu PushNoBot");
        Assert.Equal(6500, X("Title1"));

        string printed = Run("press TitleDaiarogu PushYesBot", "wait 5");

        // Here the fade shows before the banners hide, the reverse of the endings' order.
        Assert.Matches("^FadeImage shown\nbanner Top hidden\nbanner Bottom hidden\n(.|\n)*scene title loaded\n", printed);
    }

    [Fact]
    public void MusicPlaysStopsAndFollowsTheVolume()
    {
        // The music started when the room loaded, so the whole output is searched.
        Assert.Contains("AudioSource_BGM plays", Printed);
        Assert.Contains("AudioSource_BGM stops", Run("press BgmManager BgmStop"));
        // Stopping sets flag 149 and playing clears it.
        Assert.True(Flags[149]);
        Assert.Contains("AudioSource_BGM plays", Run("press BgmManager BgmPlay"));
        Assert.False(Flags[149]);

        Assert.Contains("AudioSource_BGM volume 0.3", Run("press BgmManager SetVolume 0.3"));
        // The slider's value takes effect only on click_slider.
        Assert.Contains("AudioSource_BGM volume 0.4", Run("slide BgmManager slider3 0.4", "press BgmManager click_slider"));

        Run("press BgmManager OpenBgmWindow", "wait 0.8");
        Assert.Equal(0, X("BgmWindow"));
        Run("press BgmManager CloseBgmWindow", "wait 0.8");
        Assert.Equal(-4500, X("BgmWindow"));

        // SEmizu controls its own source, separate from the room music.
        Assert.Equal("Taki_BGM plays\nTaki_BGM stops\n", Run("press SEmizu BgmPlay", "press SEmizu BgmStop"));
    }

    [Fact]
    public void StoppedMusicStaysOffInTheContinuedGame()
    {
        // Music is stopped before saving, then a new run continues the saved game.
        Run("press BgmManager BgmStop", "press Moves Save");

        Player.Launch();
        string printed = Run("press MovesTitle LoadScene", "wait 5");

        Assert.True(Flags[149]);
        Assert.DoesNotContain("AudioSource_BGM plays", printed);
    }

    [Fact]
    public void SoundButtonsPlayTheirEffect()
    {
        ((Se_go)Object.FindObjectOfType(typeof(Se_go))).noSE = 6;
        ((Se_go2)Object.FindObjectOfType(typeof(Se_go2))).noSE = 11;

        // The indices set just above are the ones printed, so each button plays its own field's
        // effect.
        Assert.Equal("Managers plays SE[6]\nManagers plays SE[11]\n", Run("press Se_go Sego", "press Se_go2 Sego2"));
    }
}
