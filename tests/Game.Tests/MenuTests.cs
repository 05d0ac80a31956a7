/*
 * Tests the main menu through Session commands: switching between Classic and Extreme, the forced
 * tutorial and its Skip, the music and sound sliders kept in prefs across launches, and the link
 * and share buttons. Results are checked against the rendered screen text and the console output,
 * where opened links and started activities are printed.
 */
using System.Text.RegularExpressions;
using Xunit;

public class MenuTests
{
    [Fact]
    public void ExtremeModeSwitchesTheMenuAndPlaysTheExtremeBoard()
    {
        Session session = Session.AtTheMenu();
        // Set after launch, so the best score shown below must be read when Extreme Mode is
        // clicked, not at launch.
        session.Prefs("best_score_extreme", 77);
        string screen = session.Do("click Extreme Mode");
        Assert.Contains("text \"Extreme\"", screen);
        Assert.Contains("text \"Your best Extreme score till date is 77\"", screen);
        Assert.Contains("text \"Live Leaderboard (Extreme)\"", screen);
        Assert.DoesNotContain("Play Classic", screen);

        screen = session.Do("click Classic Mode");
        Assert.Contains("button \"Play Classic\"", screen);
        Assert.Contains("button \"Extreme Mode\"", screen);

        session.Do("click Extreme Mode");
        screen = session.Do("click Play Extreme");
        // The Next text at this spot appears once play has started, and the Play button is gone.
        Assert.Contains("text \"Next\" (0,525)", screen);
        Assert.DoesNotContain("Play Extreme", screen);
    }

    [Fact]
    public void TheForcedTutorialLeadsThroughFiveStepsToTheMenu()
    {
        // A new Session has an empty prefs file, so the launch opens the forced tutorial. Each
        // step is an Ok followed by taps on the pointing finger.
        Session session = new Session();
        session.Launch();
        session.Do("click Ok", "click pointing-finger-th", "click pointing-finger-th");
        Assert.Contains("text \"Connect 4 or more cells\"", session.Screen);
        session.Do("click Ok", "click pointing-finger-th", "click pointing-finger-th", "click pointing-finger-th", "click pointing-finger-th");
        Assert.Contains("text \"Your path is blocked\"", session.Screen);
        session.Do("click Ok", "click pointing-finger-th", "click pointing-finger-th", "click pointing-finger-th", "click pointing-finger-th");
        Assert.Contains("text \"Good Job! Now you may start\"", session.Screen);
        Assert.Contains("button \"Play Classic\"", session.Do("click Ok"));
        // The console must show no exception anywhere along the way.
        Assert.DoesNotContain("exception", session.Output);
    }

    [Fact]
    public void SkipLeavesTheTutorialAtAnyStep()
    {
        Session session = new Session();
        session.Launch();
        session.Do("click Ok", "click pointing-finger-th", "click pointing-finger-th", "click Ok");
        Assert.Contains("button \"Play Classic\"", session.Do("click Skip"));

        string screen = session.Do("click Tutorial");
        // Starting the tutorial again from the menu must leave one copy of its pieces on screen,
        // not one per start.
        Assert.Single(Regex.Matches(screen, "button octa2 "));
        Assert.Single(Regex.Matches(screen, "button \"Skip\""));
    }

    [Fact]
    public void MusicAndSoundSettingsAreKeptAcrossLaunches()
    {
        Session session = Session.AtTheMenu();
        Assert.Contains("sound Music/", session.Screen);
        session.Do("click buttons/settings_white");
        // The slider at height 400 controls music and the one at 300 controls sound. Tapping a
        // slider moves it and grey background shows, and music stops at once.
        string screen = session.Tap("green_slider", "(315,400)");
        Assert.DoesNotContain("sound Music/", screen);
        Assert.Contains("button grey_slider_bkg (275,400)", screen);
        session.Tap("green_slider", "(315,300)");

        // The same prefs file is reused, so the relaunch must bring back both sliders in the off
        // position, at 235, with no music.
        session.Launch();
        Assert.DoesNotContain("sound Music/", session.Screen);
        screen = session.Do("click buttons/settings_white");
        Assert.Contains("button green_slider (235,400)", screen);
        Assert.Contains("button green_slider (235,300)", screen);
        Assert.DoesNotContain("sound Sound/zapsplat_ui_button_clicked", screen);

        screen = session.Tap("green_slider", "(235,400)");
        Assert.Contains("sound Music/", screen);
        screen = session.Tap("green_slider", "(235,300)");
        Assert.DoesNotContain("sound Sound/zapsplat_ui_button_clicked", screen);
        // The click sound plays on leaving, which shows that sound is on again. Both prefs are
        // stored as "On".
        Assert.Contains("sound Sound/zapsplat_ui_button_clicked", session.Do("click back"));
        Assert.Equal("On", UnityEngine.PlayerPrefs.GetString("music_enable"));
        Assert.Equal("On", UnityEngine.PlayerPrefs.GetString("sound_enable"));
    }

    [Fact]
    public void LinksOpenTheirPagesAndShareSendsTheGamesMessage()
    {
        Session session = Session.AtTheMenu();
        // One run of clicks opens every link. Each link is checked only by what the game printed
        // to the console.
        session.Do("click buttons/flike_white", "click buttons/settings_white", "click Privacy Policy", "click Rate This App", "click More Apps", "click Share This App");
        Assert.Contains("open url: https://www.facebook.com/", session.Output);
        Assert.Contains("open url: http://braratix.example/apps/", session.Output);
        Assert.Contains("/Privacy_Policy.pdf", session.Output);
        Assert.Contains("open url: https://play.google.com/store/apps/details?id=", session.Output);
        Assert.Contains("open url: https://play.google.com/store/search?q=braratix", session.Output);
        // Share is checked as an Android send intent of plain text with a subject and a body.
        Assert.Contains("start activity: android.content.Intent; action android.content.Intent.ACTION_SEND; type text/plain; extra android.content.Intent.EXTRA_SUBJECT = ", session.Output);
        Assert.Contains("; extra android.content.Intent.EXTRA_TEXT = ", session.Output);
    }
}
