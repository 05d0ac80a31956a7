/*
 * Tests the first steps a player sees: the forced tutorial on first launch and the menu on later
 * ones, the menu's round trips to settings, language, credits and tutorial, and the exit
 * confirmation. Every test starts a new Session with empty prefs and drives it with typed
 * commands.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstLaunchShowsTheForcedTutorialAndLaterLaunchesTheMenu()
    {
        Session session = new Session();
        string first = session.Launch();
        Assert.Contains("text \"Let's learn how this game\"", first);
        Assert.DoesNotContain("Play Classic", first);
        // The menu music already plays under the tutorial.
        Assert.Contains("sound Music/zapsplat_never_late_smooth_jazz_soft", first);

        // Launching again on the same prefs file must skip the tutorial, because the first launch
        // recorded that it has run.
        string later = session.Launch();
        Assert.Contains("button \"Play Classic\"", later);
        Assert.DoesNotContain("Let's learn how this game", later);
        Assert.DoesNotContain("exception", session.Output);
    }

    [Fact]
    public void MenuLeadsToSettingsLanguageCreditsAndTutorialAndBack()
    {
        Session session = new Session();
        session.Launch();
        session.Do("click Ok", "click Skip");

        Assert.Contains("text \"Settings\"", session.Do("click buttons/settings_white"));
        Assert.Contains("button \"English\"", session.Do("click Language"));
        Assert.Contains("text \"Settings\"", session.Do("click English"));
        Assert.Contains("text \"Credit\"", session.Do("click i"));
        Assert.Contains("text \"Settings\"", session.Do("click back"));
        Assert.Contains("button \"Play Classic\"", session.Do("click back"));

        Assert.Contains("text \"Let's learn how this game\"", session.Do("click Tutorial"));
        // The tutorial can be started from the menu and from settings, and Skip returns to the
        // menu each time.
        Assert.Contains("button \"Play Classic\"", session.Do("click Ok", "click Skip"));
        session.Do("click buttons/settings_white");
        Assert.Contains("text \"Let's learn how this game\"", session.Do("click Tutorial"));
        Assert.DoesNotContain("exception", session.Output);
    }

    [Fact]
    public void ExitAsksFirstThenQuits()
    {
        Session session = new Session();
        session.Launch();
        session.Do("click Ok", "click Skip");

        Assert.Contains("text \"Are you sure, you want to exit?\"", session.Do("click buttons/exit_white"));
        // Cancel closes the dialog without quitting, so nothing has printed quit yet.
        Assert.DoesNotContain("you want to exit", session.Do("click Cancel"));
        Assert.DoesNotContain("quit", session.Output);

        session.Do("click buttons/exit_white", "click Ok");
        Assert.Contains("quit", session.Output);
        // Ok both prints quit and sets the engine's quit flag.
        Assert.True(UnityEngine.EngineLoop.quitRequested);
    }
}
