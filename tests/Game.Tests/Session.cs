using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, as Unity games do: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One player's run of the game as the example starts it, on a prefs file of its own: typed
/// commands in, the printed screen and the console out.
/// </summary>
public class Session
{
    static readonly string PrefsFolder = Path.Combine(Path.GetTempPath(), "game-tests-prefs");
    readonly string prefsFile;

    /// <summary>The prefs files of an earlier run are cleared once, when the first session starts.</summary>
    static Session()
    {
        if (Directory.Exists(PrefsFolder))
        {
            Directory.Delete(PrefsFolder, true);
        }
        Directory.CreateDirectory(PrefsFolder);
    }
    readonly StringWriter console = new StringWriter();

    public Session(string server = null)
    {
        prefsFile = Path.Combine(PrefsFolder, Guid.NewGuid().ToString("N") + ".txt");
        Environment.SetEnvironmentVariable("UNITY_WWW_SERVER", server);
        foreach (string setting in new[] { "FB_USER_ID", "FB_USER_NAME", "FB_USER_GENDER" })
        {
            Environment.SetEnvironmentVariable(setting, null);
        }
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", prefsFile);
    }

    /// <summary>A player who has seen the tutorial, launched onto the menu.</summary>
    public static Session AtTheMenu(string server = null)
    {
        Session session = new Session(server);
        session.Prefs("always_start_game_with_forced_tutorial", "No");
        session.Launch();
        return session;
    }

    /// <summary>Builds the scene and runs the given seconds of frames, as a launch does.</summary>
    public string Launch(float seconds = 4)
    {
        Console.SetOut(console);
        Program.BuildScene();
        EngineLoop.RunSeconds(seconds);
        return Screen;
    }

    /// <summary>Carries out typed commands, one a line, and gives the screen after the last.</summary>
    public string Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Program.Run(command);
        }
        return Screen;
    }

    public void Prefs(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }

    public void Prefs(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    /// <summary>Taps the listed button of that name standing on that spot of the screen.</summary>
    public string Tap(string label, string position)
    {
        string line = Array.Find(Screen.Split('\n'), l => l.EndsWith(" button " + label + " " + position));
        Assert.True(line != null, "no button " + label + " at " + position + " on\n" + Screen);
        return Do("click " + line.Substring(1, line.IndexOf(']') - 1));
    }

    public string Screen
    {
        get { return string.Join("\n", EngineLoop.Render()); }
    }

    /// <summary>Everything printed so far: logs, opened links, quit.</summary>
    public string Output
    {
        get { return console.ToString(); }
    }
}
