/*
 * Exercises classic mode through a scripted Session. Each test seeds PlayerPrefs with a board from
 * Board.Saved and a score, launches past the tutorial, and taps tiles by sprite name and by the
 * position Board.At gives. It then checks the rendered lines that the commands return and the log
 * in Output. Tiles counts only numbered tile buttons, because the regex needs digits and a space
 * after "octa", so octa_empty cells never count.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class ClassicGameTests
{
    static int Tiles(string screen)
    {
        return Regex.Matches(screen, @"\] button octa\d+ ").Count;
    }

    /// <summary>A launch past the tutorial onto a board the game restores as its saved game.</summary>
    static Session Playing(string board, int score = 0, Session session = null)
    {
        // A test can pass its own session so that prefs set beforehand, such as attempt counts,
        // are in place when the game launches.
        session = session ?? new Session();
        session.Prefs("always_start_game_with_forced_tutorial", "No");
        session.Prefs("is_normal_game_saved", "Yes");
        session.Prefs("normal_game_data", board);
        session.Prefs("score_normal", score);
        session.Launch();
        session.Do("click Play Classic");
        return session;
    }

    [Fact]
    public void ANewGameHasTenTilesAndATileTravelsToAFreeCell()
    {
        Session session = Session.AtTheMenu();
        string screen = session.Do("click Play Classic");
        Assert.Equal(10, Tiles(screen));
        // [1248] must be followed by a space, so a new game may deal only 1, 2, 4 or 8; "octa16 "
        // fails because '6' follows the '1'.
        Assert.Equal(10, Regex.Matches(screen, @"\] button octa[1248] ").Count);
        Assert.Contains("text \"Best Score: 0 | Score: 0\"", screen);
        Assert.Contains("log: ad: show banner", session.Output);

        Session game = Playing(Board.Saved((0, 1, 16)));
        // Board.At(0, 1) is (-173,446): x = (1-3)/2*173, y = 446 - 0.
        game.Tap("octa16", Board.At(0, 1));
        screen = game.Tap("octa_empty", Board.At(11, 6));
        Assert.Contains("button octa16 " + Board.At(11, 6), screen);
        Assert.DoesNotContain("button octa16 " + Board.At(0, 1), screen);
        // Only a lower bound is checked, because the number of tiles after the move is not fixed.
        Assert.True(Tiles(screen) >= 5, screen);
    }

    [Fact]
    public void ABlockedPathShowsTheMessageForASecondAndNothingMoves()
    {
        // The corner cell (0,1) is closed in by its four neighbours.
        string board = Board.Saved((0, 1, 0), (0, 3, 2), (2, 1, 4), (1, 0, 2), (1, 2, 4), (11, 6, 16));
        Session game = Playing(board);
        game.Tap("octa16", Board.At(11, 6));
        string screen = game.Tap("octa_empty", Board.At(0, 1));
        Assert.Contains("text \"The path is blocked by other cells\"", screen);
        Assert.Contains("button octa16 " + Board.At(11, 6), screen);
        // The saved board string must equal the seeded one exactly, so a blocked move neither
        // moves a tile nor rewrites the save.
        Assert.Equal(board, UnityEngine.PlayerPrefs.GetString("normal_game_data"));

        // A later screen must no longer show the message, since it is temporary.
        Assert.DoesNotContain("The path is blocked", game.Do("screen"));
    }

    [Fact]
    public void FourEqualTilesMergeWhereTheMovedTileStands()
    {
        // (4,1), (4,5) and (2,3) touch (4,3), so the 2 moved from (8,3) makes four 2s there: 4×2 =
        // 8 points, and 40 + 8 = 48.
        Session game = Playing(Board.Saved((4, 1, 2), (4, 5, 2), (2, 3, 2), (8, 3, 2)), 40);
        game.Tap("octa2", Board.At(8, 3));
        string screen = game.Tap("octa_empty", Board.At(4, 3));
        Assert.Contains("button octa8 " + Board.At(4, 3), screen);
        Assert.DoesNotContain("button octa2 ", screen);
        // A single tile left means the merge dealt no new tile.
        Assert.Equal(1, Tiles(screen));
        Assert.Contains("text \"Best Score: 48 | Score: 48\"", screen);
    }

    [Fact]
    public void TilesOf1024FloatAway()
    {
        // Four 256s merge into 1024, so the score goes from 0 to 1024.
        Session game = Playing(Board.Saved((4, 1, 256), (4, 5, 256), (2, 3, 256), (8, 3, 256)));
        game.Tap("octa256", Board.At(8, 3));
        game.Tap("octa_empty", Board.At(4, 3));
        string screen = game.Do("wait 2");
        Assert.Equal(0, Tiles(screen));
        Assert.Contains("text \"Best Score: 1024 | Score: 1024\"", screen);
        // After two seconds (4,3) holds no tile and is not listed as an empty cell either.
        Assert.DoesNotContain("button octa_empty " + Board.At(4, 3), screen);
    }

    /// <summary>Every cell but (4,3) holds 256; the 128 beside it moves in and one new tile fills the board.</summary>
    static Session GameOver()
    {
        (int, int, int)[] tiles = Board.Cells().Select(c => (c.row, c.col, c == (4, 3) ? 0 : c == (6, 3) ? 128 : 256)).ToArray();
        Session game = Playing(Board.Saved(tiles), 500);
        game.Tap("octa128", Board.At(6, 3));
        Assert.Contains("text \"Game Over\"", game.Tap("octa_empty", Board.At(4, 3)));
        return game;
    }

    [Fact]
    public void AFullBoardEndsTheGameAndEachGameOverButtonDoesWhatItSays()
    {
        // Each GameOver() call builds a fresh session, so each button starts from its own game
        // over.
        Assert.Contains("text \"Remove Seven Numbers\"", GameOver().Do("click Remove 7 Numbers"));
        Assert.Contains("text \"Undo Your Last Action\"", GameOver().Do("click Undo Last Action"));

        string screen = GameOver().Do("click Restart");
        Assert.DoesNotContain("Game Over", screen);
        Assert.Equal(10, Tiles(screen));
        // Restart clears the score but keeps the best of 500.
        Assert.Contains("text \"Best Score: 500 | Score: 0\"", screen);

        Session game = GameOver();
        Assert.Contains("button \"Play Classic\"", game.Do("click Home"));
        Assert.Equal(10, Tiles(game.Do("click Play Classic")));
    }

    [Fact]
    public void UndoTakesBackTheLastMoveFor50PointsUntilTheAttemptsRunOut()
    {
        Session game = new Session();
        // Set before Playing so that the launch reads two undo attempts.
        game.Prefs("no_of_undo_attempts_remaining", 2);
        game = Playing(Board.Saved((0, 1, 16)), 100, game);
        // No undo button is listed before any move has been made.
        Assert.DoesNotContain("button undo ", game.Screen);
        game.Tap("octa16", Board.At(0, 1));
        game.Tap("octa_empty", Board.At(11, 6));

        Assert.Contains("text \"Undo Your Last Action\"", game.Do("click undo"));
        Assert.Contains("log: ad: show interstitial", game.Output);
        string screen = game.Do("click Undo");
        Assert.Equal(1, Tiles(screen));
        Assert.Contains("button octa16 " + Board.At(0, 1), screen);
        // Undo costs 50 points: 100 - 50 = 50, while the best stays 100.
        Assert.Contains("text \"Best Score: 100 | Score: 50\"", screen);
        Assert.DoesNotContain("button undo ", screen);

        game.Tap("octa16", Board.At(0, 1));
        game.Tap("octa_empty", Board.At(11, 6));
        screen = game.Do("click undo");
        Assert.Contains("text \"Undo Your Last Action\"", screen);
        // On the second try the dialog opens but offers no Undo button.
        Assert.DoesNotContain("button \"Undo\"", screen);
    }

    [Fact]
    public void RemoveSevenClearsSevenSmallTilesFor200PointsUntilTheAttemptsRunOut()
    {
        Session game = new Session();
        game.Prefs("no_of_minus_seven_attempts_remaining", 2);
        // Eight tiles of 1 to 8 plus one 16; removing seven leaves 9 - 7 = 2 tiles, and the score
        // drops by 200, from 300 to 100.
        game = Playing(Board.Saved((0, 1, 1), (0, 5, 2), (2, 3, 4), (4, 1, 8), (4, 5, 1), (6, 3, 2), (8, 1, 4), (8, 5, 8), (11, 6, 16)), 300, game);

        Assert.Contains("text \"Remove Seven Numbers\"", game.Do("click minus_seven"));
        Assert.Contains("log: ad: show interstitial", game.Output);
        string screen = game.Do("click Remove");
        Assert.Equal(2, Tiles(screen));
        Assert.Contains("button octa16 ", screen);
        Assert.Contains("text \"Best Score: 300 | Score: 100\"", screen);

        screen = game.Do("click minus_seven");
        Assert.Contains("text \"Remove Seven Numbers\"", screen);
        Assert.DoesNotContain("button \"Remove\"", screen);
    }

    /// <summary>Moves the first tile listed to the first free cell that a path reaches.</summary>
    static void MoveATile(Session game)
    {
        // `.` does not match a newline, so the greedy `\(.*\)` stops at the end of the tile's line
        // and captures only its position.
        Match tile = Regex.Match(game.Screen, @"button (octa\d+) (\(.*\))");
        string screen = game.Tap(tile.Groups[1].Value, tile.Groups[2].Value);
        foreach (Match free in Regex.Matches(screen, @"button octa_empty (\(.*\))"))
        {
            if (!game.Tap("octa_empty", free.Groups[1].Value).Contains("The path is blocked"))
            {
                game.Do("wait 3");
                return;
            }
            // After a blocked path, waits for the message to clear and selects the tile again
            // before trying the next free cell.
            game.Do("wait 1");
            game.Tap(tile.Groups[1].Value, tile.Groups[2].Value);
        }
    }

    [Fact]
    public void RestartAsksFirstThenDealsANewBoardWithNoScore()
    {
        Session game = Playing(Board.Saved((0, 1, 16)), 300);
        Assert.Contains("text \"Confirm Restart Your Game?\"", game.Do("click reset"));
        // Cancel leaves the single seeded tile in place.
        Assert.Equal(1, Tiles(game.Do("click Cancel")));
        game.Do("click reset");
        string screen = game.Do("click Restart");
        Assert.Equal(10, Tiles(screen));
        Assert.Contains("text \"Best Score: 300 | Score: 0\"", screen);

        // Undoing the first move of the new game keeps the best score.
        MoveATile(game);
        Assert.Contains("text \"Undo Your Last Action\"", game.Do("click undo"));
        Assert.Contains("text \"Best Score: 300 | Score: 0\"", game.Do("click Undo"));
    }

    [Fact]
    public void TheBoardAndScoreComeBackAfterARestart()
    {
        Session game = Playing(Board.Saved((4, 1, 2), (4, 5, 2), (2, 3, 2), (8, 3, 2), (0, 1, 16)));
        game.Tap("octa2", Board.At(8, 3));
        game.Tap("octa_empty", Board.At(4, 3));
        game.Tap("octa16", Board.At(0, 1));
        string before = game.Tap("octa_empty", Board.At(11, 6));
        // Sorted so that the comparison after relaunch ignores the order in which the tiles are
        // listed.
        string[] tiles = Regex.Matches(before, @"button octa\d+ \(.*\)").Select(m => m.Value).OrderBy(t => t).ToArray();

        // Launches again in the same session, so the prefs saved by the moves are what the game
        // restores.
        game.Launch();
        string after = game.Do("click Play Classic");
        Assert.Equal(tiles, Regex.Matches(after, @"button octa\d+ \(.*\)").Select(m => m.Value).OrderBy(t => t).ToArray());
        // Only the merge of four 2s scored, so score and best are 8.
        Assert.Contains("text \"Best Score: 8 | Score: 8\"", after);
    }

    [Fact]
    public void HomeShowsTheMenuWithTheNewScoreAndHidesTheBanner()
    {
        Session game = Playing(Board.Saved((4, 1, 2), (4, 5, 2), (2, 3, 2), (8, 3, 2)));
        Assert.Contains("log: ad: show banner", game.Output);
        game.Tap("octa2", Board.At(8, 3));
        game.Tap("octa_empty", Board.At(4, 3));
        string screen = game.Do("click home");
        Assert.Contains("text \"Your best Classic score till date is 8\"", screen);
        // Going home must leave hiding the banner as the last thing logged.
        Assert.EndsWith("log: ad: hide banner ca-app-pub-0000000000000000/0000000000", game.Output.Trim());
    }
}
