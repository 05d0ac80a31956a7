// The start: builds in code the one GameObject that a Unity scene would hold, runs the engine
// stand-in's loop, and reads typed commands, one a line, from standard input:
//   click N | click TEXT | type TEXT | wait S | screen | quit
// After each command it runs one second of frames and prints the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>The scene: one GameObject carrying every screen script, as the game's scene holds it.</summary>
    public static GameObject BuildScene()
    {
        EngineLoop.Reset();
        GameObject braraTix = new GameObject("BraraTix");
        braraTix.AddComponent<BraraTix>();
        braraTix.AddComponent<SplashScreen>();
        braraTix.AddComponent<MenuScreen>();
        braraTix.AddComponent<GameScreen1>();
        braraTix.AddComponent<GameScreen2>();
        braraTix.AddComponent<GameScreen3>();
        braraTix.AddComponent<SettingsScreen>();
        braraTix.AddComponent<LanguageScreen>();
        braraTix.AddComponent<CreditScreen>();
        braraTix.AddComponent<TutorialScreen>();
        braraTix.AddComponent<ForcedTutorialScreen>();
        braraTix.AddComponent<LeaderboardScreen>();
        braraTix.AddComponent<SelectCountryScreen>();
        braraTix.AddComponent<FBManager>();
        braraTix.AddComponent<AdManager1>();
        return braraTix;
    }

    /// <summary>Carries out one typed command; false once the game has quit or the player said quit.</summary>
    public static bool Run(string command)
    {
        string[] words = command.Trim().Split(' ', 2);
        string argument = words.Length > 1 ? words[1] : string.Empty;
        switch (words[0])
        {
            case "quit":
                return false;
            case "click":
                Click(argument);
                break;
            case "type":
                EngineLoop.Type(argument);
                break;
            case "wait":
                EngineLoop.RunSeconds(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            case "screen":
            case "":
                break;
            default:
                Console.WriteLine("unknown command: " + command);
                break;
        }
        EngineLoop.RunSeconds(1);
        return !EngineLoop.quitRequested;
    }

    /// <summary>Taps the N-th listed button, or the first whose label or sprite name is the text.</summary>
    public static void Click(string target)
    {
        List<Button> buttons = EngineLoop.Buttons();
        Button button = null;
        if (int.TryParse(target, out int number))
        {
            button = number >= 1 && number <= buttons.Count ? buttons[number - 1] : null;
        }
        else
        {
            button = buttons.Find(b => EngineLoop.Label(b) == target);
        }
        if (button == null)
        {
            Console.WriteLine("no button " + target);
            return;
        }
        try
        {
            button.onClick.Invoke();
        }
        catch (Exception e)
        {
            // As in Unity, an exception in a script is logged and the game goes on.
            Console.WriteLine("exception: " + e);
        }
    }

    static void PrintScreen()
    {
        Console.WriteLine("---- screen ----");
        foreach (string line in EngineLoop.Render())
        {
            Console.WriteLine(line);
        }
        Console.WriteLine("----------------");
    }

    public static void Main()
    {
        BuildScene();
        EngineLoop.RunSeconds(3);
        PrintScreen();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            if (!Run(line))
            {
                break;
            }
            PrintScreen();
        }
    }
}
