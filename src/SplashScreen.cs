/*
 * Shows two timed splash panels and, when the second ends, builds all the other screens, decides
 * whether the forced tutorial opens first and applies the stored music preference. Update polls
 * BraraTix visibility flags each frame: the first splash advances once timeOfDisplay passes 1
 * second, the second once it is above 0. timeOfDisplay is never reset between them, so it is
 * already past 1 when the second splash starts and that splash ends on its first frame. Start must
 * run first because both Create methods draw through the commonMethods it creates.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class SplashScreen : MonoBehaviour
{
    // Reference classes

    CommonMethods commonMethods;

    // UI
    GameObject panelObject;

    /// <summary>
    /// Seconds accumulated while either splash is visible; set to 0 only in Start.
    /// </summary>
    float timeOfDisplay;

    public static SplashScreen Instance
    {
        set;
        get;
    }

    // Start is called before the first frame update
    void Start()
    {
        Instance = this;

        commonMethods = new CommonMethods();

        timeOfDisplay = 0;
    }

    // Update is called once per frame
    void Update()
    {

        if (BraraTix.isSplashForBraraTixScreenPanelVisible)
        {
            timeOfDisplay += Time.deltaTime;

            // For example, at 60 frames per second the first splash lasts about 61 frames before
            // the switch.
            if (timeOfDisplay > 1)
            {
                BraraTix.isSplashForBraraTixScreenPanelVisible = false;
                BraraTix.HideAllScreens();
                BraraTix.isSplashForGameScreenPanelVisible = true;
                BraraTix.ShowRequiredScreen();
            }
        }
        else if (BraraTix.isSplashForGameScreenPanelVisible)
        {
            timeOfDisplay += Time.deltaTime;


            // Always true here, since the time carried over from the first splash is already above
            // 1.
            if (timeOfDisplay > 0)
            {
                // Show menu screen
                BraraTix.isSplashForGameScreenPanelVisible = false;
                BraraTix.HideAllScreens();
                // The menu is created and its leaderboard loaded before the remaining panels are
                // built.
                BraraTix.CreateMenuScreenPanel();
                MenuScreen.Instance.LoadLeaderboardOnMenuScreen();


                BraraTix.CreateSettingsScreenPanel();
                BraraTix.CreateLanguageScreenPanel();
                BraraTix.CreateCreditScreenPanel();
                BraraTix.CreateForcedTutorialScreenPanel();
                BraraTix.CreateLeaderboardScreenPanel();
                BraraTix.CreateSelectCountryScreenPanel();

                // Visibility is cleared again once every panel exists, then only the menu is
                // shown.
                BraraTix.HideAllScreens();
                BraraTix.isMenuScreenPanelVisible = true;
                BraraTix.ShowRequiredScreen();

                // "No" leaves the menu showing; "Yes" or a missing value opens the forced tutorial
                // over it and stores "No", so on a first launch the tutorial opens once and later
                // launches start at the menu.
                if (PlayerPrefs.GetString("always_start_game_with_forced_tutorial") == "No")
                {

                }
                else if (PlayerPrefs.GetString("always_start_game_with_forced_tutorial") == "Yes")
                {
                    BraraTix.HideAllScreens();
                    BraraTix.isForcedTutorialScreenPanelVisible = true;
                    BraraTix.ShowRequiredScreen();

                    PlayerPrefs.SetString("always_start_game_with_forced_tutorial", "No");
                }
                else
                {
                    BraraTix.HideAllScreens();
                    BraraTix.isForcedTutorialScreenPanelVisible = true;
                    BraraTix.ShowRequiredScreen();

                    PlayerPrefs.SetString("always_start_game_with_forced_tutorial", "No");
                }


                // set music preference

                if (PlayerPrefs.GetString("music_enable") == "Off")
                {
                    // "Off" pauses the music and "On" plays it; a missing value plays it and
                    // stores "On", which gives SettingsScreen.Start a stored value to read.
                    BraraTix.background_music.Pause();
                }
                else if (PlayerPrefs.GetString("music_enable") == "On")
                {
                    BraraTix.background_music.Play();
                }
                else
                {
                    // if not preferences found
                    BraraTix.background_music.Play();
                    PlayerPrefs.SetString("music_enable", "On");

                }
            }
        }




    }

    // SplashForBraraTix Screen
    public GameObject CreateSplashScreenPanelForBraraTix(Transform parent)
    {
        // Full-screen background for the first splash; the font is switched before its single text
        // is drawn, on this class's own commonMethods.
        panelObject = commonMethods.CreateImageFullScreen(parent, "splash_background1", 100);

        commonMethods.setFontName("New Walt Disney");
        commonMethods.CreateText(
                panelObject.transform,
                0, 0, 100, 100,
                "BraraTix",
                80, "white");

        return panelObject;
    }
    public GameObject CreateSplashScreenPanelForGame(Transform parent)
    {
        // Second splash: layered background art, logo images and a small board picture built from
        // octagons and arrows.
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, 0, 850, 1500, 0.4f);
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 0, 850, 1500, 0.25f);



        commonMethods.CreateImageFullScreen(panelObject.transform, "blank_frame", 80);


        commonMethods.CreateImageAtLoc(panelObject.transform, "braratix", 0, 350, 470, 40);


        commonMethods.CreateImageAtLoc(panelObject.transform, "logo_cell", -1 * 200, 125, 195, 100);
        commonMethods.CreateImageAtLoc(panelObject.transform, "logo_connect", 1 * 100, 125, 394, 102);
        commonMethods.CreateImageAtLoc(panelObject.transform, "logo_2048", 0, 0, 282, 104);


        // emtpy octagons
        int OCTA_WIDTH = 125;
        // Nine empty octagons: the centre at (0, -300), four neighbours 165 away up, down, left
        // and right, and four diagonal neighbours at x ±140 and y -160 or -440. Width and height
        // are both 125, so passing OCTA_WIDTH twice gives the same size.
        int OCTA_HEIGHT = 125;
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0, -300, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0, -465, OCTA_WIDTH, OCTA_HEIGHT);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0, -135, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 165, -300, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -165, -300, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 140, -160, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 140, -440, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -140, -160, OCTA_WIDTH, OCTA_WIDTH);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -140, -440, OCTA_WIDTH, OCTA_WIDTH);



        // Drawn over the centre octagon at 115, slightly smaller than its 125 frame.
        commonMethods.CreateImageAtLoc(panelObject.transform, "octa2", 0, -300, 115, 115);




        int ARROW_WIDTH = 100;   // along left and right direction
        int ARROW_HEIGHT = 50;   // along vertical direction

        // Arrows point out from the centre tile: left and right at x ±130 with rotations 0 and
        // 180, up and down at y -170 and -430 with rotations 90 and 270, and the diagonals at x
        // ±100 (25 + 0 + 75 = 100) with rotations 45, 135, 225 and -45.
        int x = 130;
        commonMethods.CreateImageAtLoc(panelObject.transform, "arrow_green", 0 + x, -300, ARROW_WIDTH, ARROW_HEIGHT); // right
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", 0 - x, -300, ARROW_WIDTH, ARROW_HEIGHT, 180); // left        
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", 0, -170, ARROW_WIDTH, ARROW_HEIGHT, 90);
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", 0, -430, ARROW_WIDTH, ARROW_HEIGHT, 270);


        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", 0 + 100, -200, ARROW_WIDTH, ARROW_HEIGHT, 45);
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", -100, -200, ARROW_WIDTH, ARROW_HEIGHT, 135);
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", -100, -390, ARROW_WIDTH, ARROW_HEIGHT, 225);
        commonMethods.CreateImageAtLocWithRotation(panelObject.transform, "arrow_green", 25 + 0 + 75, -390, ARROW_WIDTH, ARROW_HEIGHT, -45);


        return panelObject;
    }
}
