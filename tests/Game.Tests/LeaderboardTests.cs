/*
 * Drives the game's leaderboard, sign-up, settings and sign-in screens against a real Server
 * started on a free local port for each test. Other players are seeded, and the game's own row is
 * read back, through Server.Answer, which is called directly rather than over HTTP. The game is
 * reached through Session commands, and the UNITY_WWW_SERVER variable is pointed at the live
 * server, at an unreachable port, or cleared, to choose what the game finds online. Dispose stops
 * the server after each test.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using LeaderboardServer;
using Xunit;

public class LeaderboardTests : IDisposable
{
    readonly Server server;
    readonly string address;

    public LeaderboardTests()
    {
        // Binding to port 0 makes the system pick a free port. The probe is stopped so that the
        // Server can then bind the same port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        address = "http://127.0.0.1:" + port;
        // The version string given here is what the game compares in the settings test.
        server = new Server(port, "V1.8");
        server.Start();
    }

    public void Dispose()
    {
        server.Stop();
    }

    string Ask(string page, string query)
    {
        NameValueCollection values = new NameValueCollection();
        foreach (string pair in query.Split('&'))
        {
            // Each pair is split at '=', so "cityName=" yields an empty value rather than a
            // missing key.
            values[pair.Split('=')[0]] = pair.Split('=')[1];
        }
        return server.Answer(page, values);
    }

    /// <summary>The game's own player as the server holds it today.</summary>
    string MyRow()
    {
        // Looks the player up by the mobile_id the game stored at sign-up, for a one-day window in
        // Classic mode.
        return Ask("fetch_leaderboard_data_for_me.php", "mobileId=" + UnityEngine.PlayerPrefs.GetString("mobile_id") + "&lastNDays=1&mode=Classic");
    }

    /// <summary>Another player on the server, as their own game would have added them.</summary>
    void Seed(string mobileId, string name, int score, string mode = "Classic", string city = "", int countryId = 0)
    {
        // The same score is sent as both current and best.
        Ask("insert_a_new_line_in_user_and_score_asper_mobile_id.php", "mobileId=" + mobileId + "&guestName=" + name + "&cityName=" + city + "&countryId=" + countryId + "&currentScore=" + score + "&bestScore=" + score + "&mode=" + mode);
    }

    [Fact]
    public void TheMenuSignsThePlayerUpAndShowsTheDaysTopThree()
    {
        Seed("s1", "Rita", 900);
        Seed("s2", "Omar", 700);
        Seed("s3", "Li", 500);
        Seed("s4", "Xena", 300);
        Seed("s5", "Eve", 60, "Extreme");
        // Given the live address from the start, the launch itself signs the player up under a
        // generated guest name.
        Session session = new Session(address);
        session.Prefs("always_start_game_with_forced_tutorial", "No");
        session.Prefs("best_score_extreme", 80);
        session.Prefs("score_extreme", 80);
        session.Launch();
        string guest = UnityEngine.PlayerPrefs.GetString("guest_name");
        Assert.Matches("^Guest_[0-9]{5}$", guest);
        string mobileId = UnityEngine.PlayerPrefs.GetString("mobile_id");
        Assert.Equal("Yes", Ask("check_if_mobile_id_exists_on_server.php", "mobileId=" + mobileId));

        string screen = session.Screen;
        // The name line is followed two lines later by that player's score. The fourth seeded
        // player is left off the menu, which shows only the top three.
        Assert.Matches("text \"Rita\"[^\\n]*\\n.*\\n.*\"900\"", screen);
        Assert.Contains("text \"Omar\"", screen);
        Assert.Contains("text \"Li\"", screen);
        Assert.DoesNotContain("Xena", screen);

        screen = session.Do("click Extreme Mode");
        // Switching to Extreme shows the player's own stored 80 beside the seeded Extreme player,
        // and no Classic names.
        Assert.Matches("text \"" + guest + "\"[^\\n]*\\n.*\\n.*\"80\"", screen);
        Assert.Contains("text \"Eve\"", screen);
        Assert.DoesNotContain("Rita", screen);
    }

    [Fact]
    public void TheLeaderboardAsksANewPlayerForANameThenListsAndPagesThePlayers()
    {
        for (int i = 1; i <= 8; i++)
        {
            Seed("s" + i, "Player" + i, 1000 - i, "Classic", "Oslo");
        }
        // The launch sees an unreachable server, so sign-up cannot happen then. The live address
        // is set only afterwards, which makes opening the leaderboard ask for a name.
        Session session = new Session("http://127.0.0.1:1");
        session.Prefs("always_start_game_with_forced_tutorial", "No");
        session.Prefs("score_normal", 995);
        session.Prefs("best_score_normal", 995);
        session.Launch();
        Environment.SetEnvironmentVariable("UNITY_WWW_SERVER", address);

        string screen = session.Do("click buttons/trophy_white");
        Assert.Contains("text \"Enter Your Name\"", screen);
        Assert.Contains("field \"Tap_to_enter_name\"", screen);
        session.Do("type Ann Lee");
        screen = session.Do("click Ok");
        Assert.Equal("Ann Lee", UnityEngine.PlayerPrefs.GetString("guest_name"));
        // The server's row shows the typed space as '*'.
        Assert.Contains("N,,Ann*Lee,,0,,995", MyRow());
        Assert.Matches("text \"1\" \\(-330,80\\)\\ntext \"Player1\".*\\ntext \"Oslo\".*\\ntext \"999\"", screen);
        // Seeded scores run from 999 to 992. The player's 995 ties the fifth seeded player but is
        // ranked after it, so the player is sixth.
        Assert.Matches("text \"6\" .*\\ntext \"Ann Lee\"", screen);

        screen = session.Do("click lb_next");
        // Ranks 7 to 9 are the player at 994 and the seeded 993 and 992. The second page starts no
        // earlier than rank 8 and no longer shows the leader.
        Assert.Matches("text \"8\" .*\\ntext \"Player7\"", screen);
        Assert.Matches("text \"9\" .*\\ntext \"Player8\"", screen);
        Assert.DoesNotContain("Player1\"", screen);
        Assert.Contains("text \"Player1\"", session.Do("click lb_previous"));
        session.Do("click lb_next");
        Assert.Contains("text \"Player1\"", session.Do("click lb_first"));

        Assert.Contains("button \"Play Classic\"", session.Do("click back"));
        // The heading names the time window chosen by the tabs, and the score stays 995 in each.
        Assert.Contains("text \"Your Highest Score (Today): 995\"", session.Do("click buttons/trophy_white"));
        Assert.Contains("text \"Your Highest Score (Week): 995\"", session.Do("click Week"));
        Assert.Contains("text \"Your Highest Score (All Time): 995\"", session.Do("click All Time"));
    }

    [Fact]
    public void CityAsksForTheCityAndShowsItsPlayers()
    {
        Seed("s1", "Nils", 500, "Classic", "Bergen");
        Seed("s2", "Kari", 400, "Classic", "Oslo");
        Session session = Session.AtTheMenu(address);
        session.Do("click buttons/trophy_white");
        Assert.Contains("text \"Nils\"", session.Screen);

        // A city filter needs a city name first, so the game asks for one.
        Assert.Contains("text \"Enter Your City Name\"", session.Do("click City"));
        session.Do("type Oslo");
        string screen = session.Do("click Ok");
        Assert.Equal("Oslo", UnityEngine.PlayerPrefs.GetString("city_name"));
        // The stored city becomes the button's label, the list keeps only that city's players, and
        // the server's row for the player now carries the city.
        Assert.Contains("button \"Oslo\"", screen);
        Assert.Contains("text \"Kari\"", screen);
        Assert.DoesNotContain("Nils", screen);
        Assert.Contains("Oslo", MyRow());
    }

    [Fact]
    public void CountryIsPickedFromTheListAndShowsItsPlayers()
    {
        Seed("s1", "Ravi", 500, "Classic", "", 90);
        Seed("s2", "Jean", 400, "Classic", "", 69);
        Session session = Session.AtTheMenu(address);
        session.Do("click buttons/trophy_white");
        string screen = session.Do("click Country");
        Assert.Contains("text \"Select Country\"", screen);
        Assert.Contains("button \"India\"", screen);

        // The arrows scroll the country list, so after scrolling down the first entries are no
        // longer shown.
        screen = session.Do("click green_arrow_down");
        Assert.Contains("button \"Australia\"", screen);
        Assert.DoesNotContain("button \"India\"", screen);
        Assert.Contains("button \"India\"", session.Do("click green_arrow_up"));
        // Buttons are picked by position because two grey_patch buttons are on screen at once. The
        // lower one brings the last country into view and the upper one goes back.
        screen = session.Tap("grey_patch", "(350,-558)");
        Assert.Contains("button \"Zimbabwe\"", screen);
        session.Tap("grey_patch", "(350,380)");

        screen = session.Do("click India");
        // Choosing the country stores the same id given to the first seeded player, and the list
        // keeps only players with that id.
        Assert.Equal(90, UnityEngine.PlayerPrefs.GetInt("country_id"));
        Assert.Contains("button country/India (-230,500)", screen);
        Assert.Contains("text \"Ravi\"", screen);
        Assert.DoesNotContain("Jean", screen);
        Assert.Contains(",90,", MyRow());
    }

    [Fact]
    public void WithoutTheServerOrTheNetworkTheLeaderboardSaysSoAndGoesBack()
    {
        Session session = Session.AtTheMenu("http://127.0.0.1:1");
        // A set but unreachable address gives the connection message, and Ok returns to the menu.
        Assert.Contains("text \"Not able to connect to the Server\"", session.Do("click buttons/trophy_white"));
        Assert.Contains("button \"Play Classic\"", session.Do("click Ok"));

        // With no server address at all, the game reports no network instead.
        Environment.SetEnvironmentVariable("UNITY_WWW_SERVER", null);
        Assert.Contains("text \"Internet Not Available\"", session.Do("click buttons/trophy_white"));
        Assert.Contains("button \"Play Classic\"", session.Do("click Ok"));
    }

    [Fact]
    public void SettingsTellOfANewVersionOnlyWhenTheServerHasOne()
    {
        Session session = Session.AtTheMenu(address);
        Assert.DoesNotContain("New Version Available", session.Do("click buttons/settings_white"));
        session.Do("click back");

        // The old server is stopped so that a server with a newer version string can take the same
        // port, which the running game still points at.
        server.Stop();
        Server newer = new Server(new Uri(address).Port, "V1.9");
        newer.Start();
        try
        {
            Assert.Contains("button \"New Version Available: V1.9\"", session.Do("click buttons/settings_white"));
        }
        finally
        {
            newer.Stop();
        }
    }

    [Fact]
    public void FacebookSignInShowsTheNameTellsTheServerAndSignOutReversesIt()
    {
        Session session = Session.AtTheMenu(address);
        // These variables supply the identity the sign-in returns, and they must be set before
        // Login is clicked.
        Environment.SetEnvironmentVariable("FB_USER_ID", "4711");
        Environment.SetEnvironmentVariable("FB_USER_NAME", "Ada Byron");
        Environment.SetEnvironmentVariable("FB_USER_GENDER", "female");
        string mobileId = UnityEngine.PlayerPrefs.GetString("mobile_id");

        Assert.Contains("text \"Login with Facebook?\"", session.Do("click Login"));
        string screen = session.Do("click Ok");
        Assert.Contains("text \"Ada Byron\" (-120,675)", screen);
        Assert.Contains("button \"Logout\"", screen);
        // A signed-in row starts with Y and the sign-in user id, and a signed-out row starts with
        // N and an empty id.
        Assert.StartsWith("Y,4711,", MyRow());

        session.Do("click buttons/trophy_white");
        Assert.Contains("text \"Are you sure, you want to Logout?\"", session.Do("click Logout"));
        screen = session.Do("click Ok");
        Assert.Contains("button \"Login\"", screen);
        Assert.StartsWith("N,,", MyRow());

        Assert.Contains("text \"Login with Facebook?\"", session.Do("click Login"));
        screen = session.Do("click Ok");
        // After signing in from the leaderboard the name is drawn at a different spot than on the
        // menu, and the player is listed first.
        Assert.Contains("text \"Ada Byron\" (-190,690)", screen);
        Assert.Matches("text \"1\" \\(-330,80\\)\\ntext \"Ada Byron\"", screen);
        Assert.Contains("Y,4711,", Ask("fetch_leaderboard_data.php", "mobileId=" + mobileId + "&cityName=&countryId=0&lastNDays=1&mode=Classic&screenId=1"));

        // Signed in while the server is out of reach, the menu offers Login again, and it works.
        session.Do("click Logout", "click Ok");
        // With the server out of reach, the sign-in does not hold, so Back shows Login again. Once
        // the address is restored, the same steps sign the player in.
        Environment.SetEnvironmentVariable("UNITY_WWW_SERVER", "http://127.0.0.1:1");
        session.Do("click Login", "click Ok");
        Assert.Contains("button \"Login\"", session.Do("click back"));
        Environment.SetEnvironmentVariable("UNITY_WWW_SERVER", address);
        session.Do("click Login");
        Assert.Contains("text \"Ada Byron\" (-120,675)", session.Do("click Ok"));
    }
}
