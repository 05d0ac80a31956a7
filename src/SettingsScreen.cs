/*
 * Builds the settings panel, loads the music and button-sound preferences from PlayerPrefs, and
 * handles every button on that panel. Start must run before CreateSettingsScreenPanel, because
 * Start creates the commonMethods helper that all drawing goes through and sets Instance.
 * CreateSettingsScreenPanel draws the fixed art and the two toggle sliders, then calls
 * updateLanguageSpecificText, which can be called again later to replace only the text widgets
 * with the current Lang messages. The click handlers flip the static flags shared with other
 * screens, save choices under "music_enable" and "sound_enable", and switch screens through
 * BraraTix visibility flags. GetLatestVersion fetches a version string and swaps the hidden
 * new-version button for one showing the reply.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using System.IO;

public class SettingsScreen : MonoBehaviour
{
    /// <summary>
    /// Created hidden in CreateSettingsScreenPanel; WWW_GetLatestVersion destroys it on any
    /// successful reply and replaces it only when the reply differs from gameVersion.
    /// </summary>
    GameObject showNewVersionAlert;

    CommonMethods commonMethods;

    // UI
    GameObject panelObject;


    /// <summary>
    /// Static flags read through the class name by every handler here; Start overwrites them from
    /// PlayerPrefs, and the toggle handlers flip them and save the new value.
    /// </summary>
    public static bool isBackgroundMusicEnabled = true;
    public static bool isButtonSoundEnabled = true;

    /// <summary>
    /// Flipped only by OnEnableChatClick and never written to PlayerPrefs, so it returns to true on
    /// each launch.
    /// </summary>
    public static bool isChatEnabled = true;

    /// <summary>
    /// Shown in the footer text, placed in the version-check request path and compared with the
    /// reply, so changing it affects all three.
    /// </summary>
    public static string gameVersion = "V1.8";

    /// <summary>
    /// Set in Start to the component that started last.
    /// </summary>
    public static SettingsScreen Instance
    {
        set;
        get;
    }

    GameObject enableChatGreySliderBkg;
    GameObject enableChatGreenSliderBkg;
    GameObject enableChatBlackTick;
    GameObject enableChatGreenSlider;

    /// <summary>
    /// Each toggle is four overlapping images: the grey background shows when off, the green
    /// background and tick show when on, and the green knob moves between x 315 (on) and x 235
    /// (off).
    /// </summary>
    GameObject enableBackgroundMusicGreySliderBkg;
    GameObject enableBackgroundMusicGreenSliderBkg;
    GameObject enableBackgroundMusicBlackTick;
    GameObject enableBackgroundMusicGreenSlider;

    GameObject enableButtonSoundGreySliderBkg;
    GameObject enableButtonSoundGreenSliderBkg;
    GameObject enableButtonSoundBlackTick;
    GameObject enableButtonSoundGreenSlider;

    /// <summary>
    /// Shifts both toggle rows and their labels down by 75: the music row sits at 475 - 75 = 400
    /// and the sound row at 375 - 75 = 300.
    /// </summary>
    int y_offset = -75;
    int button_offset = 200;
    int button_gap = 125;


    // Start is called before the first frame update
    void Start()
    {
        Instance = this;

        // Every Create call in this class goes through this helper, so a panel cannot be built
        // before Start has run.
        commonMethods = new CommonMethods();

        // Set before any text is created; WWW_GetLatestVersion switches to Arial for one button
        // and then restores this name.
        commonMethods.setFontName("KaushanScript-Regular");


        // set sound and music preference

        if (PlayerPrefs.GetString("music_enable") == "Off")
        {
            // Only an exact "Off" disables music; "On", a missing key or any other stored value
            // leaves the flag true. Start writes no default for this key.
            SettingsScreen.isBackgroundMusicEnabled = false;
        }
        else if (PlayerPrefs.GetString("music_enable") == "On")
        {
            SettingsScreen.isBackgroundMusicEnabled = true;
        }
        else
        {
            // if not preferences found
            SettingsScreen.isBackgroundMusicEnabled = true;
        }

        // When the key holds neither "On" nor "Off", as on a first launch, "On" is stored, so the
        // chain below always matches one of its two branches.
        if (PlayerPrefs.GetString("sound_enable") == "Off")
        {
        }
        else if (PlayerPrefs.GetString("sound_enable") == "On")
        {
        }
        else
        {
            PlayerPrefs.SetString("sound_enable", "On");

        }

        // On a first launch the key was just set to "On", so the flag ends true.
        if (PlayerPrefs.GetString("sound_enable") == "Off")
        {
            SettingsScreen.isButtonSoundEnabled = false;
        }
        else if (PlayerPrefs.GetString("sound_enable") == "On")
        {
            SettingsScreen.isButtonSoundEnabled = true;
        }


    }

    // Update is called once per frame
    void Update()
    {


    }
    /// <summary>
    /// Kept as fields so updateLanguageSpecificText can destroy the previous widgets before drawing
    /// new ones, rather than stacking a second copy on each call.
    /// </summary>
    GameObject settingsText, languageText, tutorialText, enableChatText, enableMusicText, enableSoundText, privacyPolicyText, rateThisApp, shareThisApp, moreApps;
    /// <summary>
    /// Rebuilds every text widget from Lang messages and sizes picked by index, destroying each old
    /// widget first. It draws into panelObject, so it needs CreateSettingsScreenPanel to have run.
    /// </summary>
    public void updateLanguageSpecificText()
    {
        // This local of 100, not the field of 200, places the text rows so they match the images
        // drawn in CreateSettingsScreenPanel with the same local value: the language row lands at
        // 50 + 100 = 150 and the tutorial row at -80 + 100 = 20.
        int button_offset = 100;

        Destroy(settingsText);
        settingsText = commonMethods.CreateText(panelObject.transform, 0, 642, 100, 100, Lang.getMessage(2), Lang.getSize(2), "yellow");

        Destroy(enableMusicText);
        // These labels share the y values of the toggle rows, 400 and 300, so each label sits
        // beside its slider.
        enableMusicText = commonMethods.CreateTextLeftSide(panelObject.transform, -320, 475 + y_offset, 100, 100, "o " + Lang.getMessage(7), Lang.getSize(7), "blue");

        Destroy(enableSoundText);
        enableSoundText = commonMethods.CreateTextLeftSide(panelObject.transform, -320, 375 + y_offset, 100, 100, "o " + Lang.getMessage(8), Lang.getSize(8), "blue");



        Destroy(languageText);
        // The text is its own button wired to the same handler as the row image and icon, so a tap
        // on any part of the row goes to the same handler.
        languageText = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, 50 + button_offset, 100, 100,
            Lang.getMessage(5), Lang.getSize(5), "yellow", () =>
            {
                OnLanguageClick();
            }
        );

        Destroy(tutorialText);
        tutorialText = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, -80 + button_offset, 75, 75,
            Lang.getMessage(3), Lang.getSize(3), "yellow", () =>
            {
                OnTutorialClick();
            }
        );

        Destroy(privacyPolicyText);
        privacyPolicyText = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, -210 + button_offset, 75, 75,
            Lang.getMessage(4), Lang.getSize(4), "yellow", () =>
            {
                OnPrivacyPolicyClick();
            }
        );

        Destroy(rateThisApp);
        rateThisApp = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, -340 + button_offset, 65, 65,
            Lang.getMessage(9), Lang.getSize(9), "yellow", () =>
            {
                OnRateThisAppClick();
            }
        );

        Destroy(shareThisApp);
        // Evaluates to -370 + 100... that is -1 * 370 - 100 + 100 = -370; the rows step by 130
        // from 150 down to -500 for moreApps.
        shareThisApp = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, -1 * (370) - 100 + button_offset, 65, 65,
            Lang.getMessage(10), Lang.getSize(10), "yellow", () =>
            {
                OnShareThisAppClick();
            }
        );

        Destroy(moreApps);
        moreApps = commonMethods.CreateButtonWithText(
            panelObject.transform,
            30, -1 * (500) - 100 + button_offset, 65, 65,
            Lang.getMessage(11), Lang.getSize(11), "yellow", () =>
            {
                OnMoreAppsClick();
            }
        );
    }
    // Setting Screen
    public GameObject CreateSettingsScreenPanel(Transform parent)
    {
        // Root of the panel; every other widget is created as its child and the method returns it.
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, -100, 800 + 50, 1200 + 100, 0.05f);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 632, 900, 160, 0.5f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, 552, 800, 4);


        commonMethods.CreateButtonWithImage(
                panelObject.transform, "back",
                -1 * 350, 500, 80, 75,
                () =>
                {
                    OnBackClick();
                }
            );

        // Drawn at width 350 and hidden at once; a differing version later gets a new 550-wide
        // button at the same spot.
        showNewVersionAlert = commonMethods.CreateButton(
            panelObject.transform, 50, 500, 350, 60,
            "New Version Available: ",
            35,
            () =>
            {
                OnNewVersionAvailableClick();
            }
        );
        showNewVersionAlert.SetActive(false); // it shows only if find new version online

        // All four pieces of each toggle are buttons wired to the same handler, so a tap on
        // whichever pieces are visible flips the setting.
        enableBackgroundMusicGreySliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "grey_slider_bkg", 275, 475 + y_offset, 120, 40,
            () =>
            {
                OnEnableBackgroundMusicClick();
            }
        );

        enableBackgroundMusicGreenSliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider_bkg", 275, 475 + y_offset, 120, 40,
            () =>
            {
                OnEnableBackgroundMusicClick();
            }
        );

        enableBackgroundMusicBlackTick = commonMethods.CreateButtonWithImage(panelObject.transform, "black_tick", 245, 475 + y_offset, 40, 40,
            () =>
            {
                OnEnableBackgroundMusicClick();
            }
        );

        enableBackgroundMusicGreenSlider = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider", 315, 475 + y_offset, 60, 60,
            () =>
            {
                OnEnableBackgroundMusicClick();
            }
        );


        enableButtonSoundGreySliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "grey_slider_bkg", 275, 375 + y_offset, 120, 40,
            () =>
            {
                OnEnableButtonSoundClick();
            }
        );

        enableButtonSoundGreenSliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider_bkg", 275, 375 + y_offset, 120, 40,
            () =>
            {
                OnEnableButtonSoundClick();
            }
        );

        enableButtonSoundBlackTick = commonMethods.CreateButtonWithImage(panelObject.transform, "black_tick", 245, 375 + y_offset, 40, 40,
            () =>
            {
                OnEnableButtonSoundClick();
            }
        );

        enableButtonSoundGreenSlider = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider", 315, 375 + y_offset, 60, 60,
            () =>
            {
                OnEnableButtonSoundClick();
            }
        );


        // Sets the starting look of both toggles from the flags Start loaded, using the same on
        // and off layouts the click handlers use, so the panel first opens matching the stored
        // preferences.
        if (SettingsScreen.isBackgroundMusicEnabled)
        {
            enableBackgroundMusicGreySliderBkg.SetActive(false);
            enableBackgroundMusicGreenSliderBkg.SetActive(true);
            enableBackgroundMusicBlackTick.SetActive(true);
            enableBackgroundMusicGreenSlider.transform.localPosition = new Vector2(315, 475 + y_offset);

        }
        else
        {
            enableBackgroundMusicGreySliderBkg.SetActive(true);
            enableBackgroundMusicGreenSliderBkg.SetActive(false);
            enableBackgroundMusicBlackTick.SetActive(false);
            enableBackgroundMusicGreenSlider.transform.localPosition = new Vector2(235, 475 + y_offset);
        }

        if (SettingsScreen.isButtonSoundEnabled)
        {
            enableButtonSoundGreySliderBkg.SetActive(false);
            enableButtonSoundGreenSliderBkg.SetActive(true);
            enableButtonSoundBlackTick.SetActive(true);
            enableButtonSoundGreenSlider.transform.localPosition = new Vector2(315, 375 + y_offset);
        }
        else
        {
            enableButtonSoundGreySliderBkg.SetActive(true);
            enableButtonSoundGreenSliderBkg.SetActive(false);
            enableButtonSoundBlackTick.SetActive(false);
            enableButtonSoundGreenSlider.transform.localPosition = new Vector2(235, 375 + y_offset);
        }


        int button_offset = 100;
        // Each menu row is a wide background image plus an icon at x -1 * 180 - 40 = -220, both
        // calling the same handler; the row's text is added later by updateLanguageSpecificText at
        // x 30.
        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, 50 + button_offset, 600, 200,
           () =>
           {
               OnLanguageClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/world-wide-web", -1 * 180 - 40, 50 + button_offset, 65, 65,
           () =>
           {
               OnLanguageClick();
           });

        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, -80 + button_offset, 600, 200,
           () =>
           {
               OnTutorialClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/open-book-top-view", -1 * 180 - 40, -80 + button_offset, 65, 65,
           () =>
           {
               OnTutorialClick();
           });


        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, -210 + button_offset, 600, 200,
           () =>
           {
               OnPrivacyPolicyClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/visual-design", -1 * 180 - 40, -210 + button_offset, 65, 65,
           () =>
           {
               OnPrivacyPolicyClick();
           });


        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, -340 + button_offset, 600, 200,
           () =>
           {
               OnRateThisAppClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/rate-star-button", -1 * 180 - 40, -340 + button_offset, 65, 65,
           () =>
           {
               OnRateThisAppClick();
           });


        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, -1 * (370) - 100 + button_offset, 600, 200,
           () =>
           {
               OnShareThisAppClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/share-black-solid-social-symbol", -1 * 180 - 40, -1 * (370) - 100 + button_offset, 65, 65,
           () =>
           {
               OnShareThisAppClick();
           });

        commonMethods.CreateButtonWithImage(panelObject.transform, "set_button", 0, -1 * (500) - 100 + button_offset, 600, 200,
           () =>
           {
               OnMoreAppsClick();
           });
        commonMethods.CreateButtonWithImage(panelObject.transform, "Icon/plus-control", -1 * 180 - 40, -1 * (500) - 100 + button_offset, 65, 65,
           () =>
           {
               OnMoreAppsClick();
           });


        // Footer strip with the version text at the right and the info button at the left.
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, -660, 850, 120, 0.5f);

        commonMethods.CreateImageAtLoc(panelObject.transform, "hgo_bkg", 0, -650, 500, 60);
        commonMethods.CreateImageAtLoc(panelObject.transform, "braratix", 0, -650, 470, 40);

        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, -597, 800, 5);

        // for upload on playstore
        commonMethods.CreateText(panelObject.transform,
                330, -655, 100, 20,
                "" + SettingsScreen.gameVersion,
                45, "white");


        // Opens the credits screen through OnInfoClick.
        commonMethods.CreateButtonWithImage(panelObject.transform, "i",
               -325, -650, 50, 70,
               () =>
               {
                   OnInfoClick();
               });
        // The text widgets are added last, after the row images they label, and this first call
        // fills all the text fields.
        updateLanguageSpecificText();

        return panelObject;
    }

    /// <summary>
    /// Every handler first plays the click sound if button sound is on; the navigation handlers
    /// then clear this panel's flag, hide all screens, set the target screen's flag and call
    /// ShowRequiredScreen in that order.
    /// </summary>
    void OnInfoClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.isSettingsScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isCreditScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    void OnNewVersionAvailableClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Opens the app's store page in the external browser or store app.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.BraraTix.CellConnect2048");
    }
    void OnLanguageClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.isSettingsScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isLanguageScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }
    void OnTutorialClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.isSettingsScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isForcedTutorialScreenPanelVisible = true;
        // The tutorial screen's reset is called before ShowRequiredScreen displays it.
        ForcedTutorialScreen.Instance.reset();
        BraraTix.ShowRequiredScreen();
    }
    void OnPrivacyPolicyClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        Application.OpenURL("http://braratix.example/apps/com.BraraTix.CellConnect2048/Privacy_Policy.pdf");
    }

    void OnRateThisAppClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        Application.OpenURL("https://play.google.com/store/apps/details?id=com.BraraTix.CellConnect2048");
    }
    void OnShareThisAppClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        shareText();
    }

    /// <summary>
    /// Builds an Android ACTION_SEND intent of type text/plain, with the title as its subject and
    /// the message as its text, and starts it from the Unity player's current activity. It goes
    /// through the Android Java bridge, so it only has an effect in an Android build.
    /// </summary>
    public void shareText()
    {
        string title = "Cell Connect 2048";
        string message = "Cell Connect 2048:\n https://play.google.com/store/apps/details?id=com.BraraTix.CellConnect2048 ,\n Connect four or more same Numbers to make a bigger Number in an Octagon Game Board. More Path more Fun. Easy to Play, Brain Twister, Get sudden twists, Hard to master this Game. Cell Connect 2048 is a good Brain Exercise. Enjoy...";

        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // Each Intent setter returns the intent as a fresh Java proxy, which is disposed at once;
        // intentObject itself stays usable until it is disposed below.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND")).Dispose();
        intentObject.Call<AndroidJavaObject>("setType", "text/plain").Dispose();
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), title).Dispose();
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), message).Dispose();

        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        currentActivity.Call("startActivity", intentObject);

        // The Java proxies are disposed only after startActivity has been called with the intent.
        currentActivity.Dispose();
        unity.Dispose();
        intentObject.Dispose();
        intentClass.Dispose();
    }
    void OnMoreAppsClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        Application.OpenURL("https://play.google.com/store/search?q=braratix");
    }

    void OnBackClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.isSettingsScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isMenuScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();

    }

    /// <summary>
    /// Flips the chat flag and redraws the chat toggle with the same on and off layout as the other
    /// toggles; the choice is not saved.
    /// </summary>
    void OnEnableChatClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        if (SettingsScreen.isChatEnabled)
        {
            SettingsScreen.isChatEnabled = false;
        }
        else
        {
            SettingsScreen.isChatEnabled = true;
        }

        if (SettingsScreen.isChatEnabled)
        {
            enableChatGreySliderBkg.SetActive(false);
            enableChatGreenSliderBkg.SetActive(true);
            enableChatBlackTick.SetActive(true);
            enableChatGreenSlider.transform.localPosition = new Vector2(315, 475 + y_offset);
        }
        else
        {
            enableChatGreySliderBkg.SetActive(true);
            enableChatGreenSliderBkg.SetActive(false);
            enableChatBlackTick.SetActive(false);
            enableChatGreenSlider.transform.localPosition = new Vector2(235, 475 + y_offset);
        }
    }

    /// <summary>
    /// Starts the version check as a coroutine on this component; the coroutine draws into
    /// panelObject, so the panel must already exist.
    /// </summary>
    public void GetLatestVersion()
    {
        StartCoroutine(WWW_GetLatestVersion());
    }

    IEnumerator WWW_GetLatestVersion()
    {
        // The request path includes the running version string.
        string makeURL = "http://www.braratix.example/cellconnect2048/" + SettingsScreen.gameVersion + "/get_latest_version.php";

        WWW www = new WWW(makeURL);

        // Yields one frame per pass until the request finishes or reports an error.
        while (!www.isDone && string.IsNullOrEmpty(www.error))

            yield return null;

        // On an error nothing changes and the hidden button stays as it was.
        if (string.IsNullOrEmpty(www.error))
        {
            // The reply counts as current only if it is the running version string itself, so
            // "V1.8" does not match a reply such as "V1.81".
            if (www.text.Equals(SettingsScreen.gameVersion))
            { // latest
                // show nothing

                Destroy(showNewVersionAlert);
            }
            else
            { // new
                // show new

                Destroy(showNewVersionAlert);

                // Arial for this button only; the panel font is set back once it is built.
                commonMethods.setFontName("Arial");

                // Wider than the first button (550 against 350) to fit the reply text appended to
                // the label.
                showNewVersionAlert = commonMethods.CreateButton(
                    panelObject.transform, 50, 500, 550, 60,
                    "New Version Available: " + www.text,
                    35,
                    () =>
                    {
                        OnNewVersionAvailableClick();
                    }
                );
                commonMethods.setFontName("KaushanScript-Regular");
            }
        }
    }

    /// <summary>
    /// Plays the click, flips the music flag, then redraws the toggle, plays or pauses the
    /// background music and saves "On" or "Off" to match.
    /// </summary>
    void OnEnableBackgroundMusicClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        if (SettingsScreen.isBackgroundMusicEnabled)
        {
            SettingsScreen.isBackgroundMusicEnabled = false;
        }
        else
        {
            SettingsScreen.isBackgroundMusicEnabled = true;
        }

        if (SettingsScreen.isBackgroundMusicEnabled)
        {
            enableBackgroundMusicGreySliderBkg.SetActive(false);
            enableBackgroundMusicGreenSliderBkg.SetActive(true);
            enableBackgroundMusicBlackTick.SetActive(true);
            enableBackgroundMusicGreenSlider.transform.localPosition = new Vector2(315, 475 + y_offset);

            // Play background music
            BraraTix.background_music.Play();

            // Save preference
            PlayerPrefs.SetString("music_enable", "On");
        }
        else
        {
            enableBackgroundMusicGreySliderBkg.SetActive(true);
            enableBackgroundMusicGreenSliderBkg.SetActive(false);
            enableBackgroundMusicBlackTick.SetActive(false);
            enableBackgroundMusicGreenSlider.transform.localPosition = new Vector2(235, 475 + y_offset);

            // Pause background music
            BraraTix.background_music.Pause();

            // Save preference
            PlayerPrefs.SetString("music_enable", "Off");
        }
    }

    /// <summary>
    /// The click plays before the flag flips, so turning sound off still clicks once and turning it
    /// on makes no click. For example, with sound on: the click plays, the flag becomes false, the
    /// grey layout is shown and "Off" is saved.
    /// </summary>
    void OnEnableButtonSoundClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        if (SettingsScreen.isButtonSoundEnabled)
        {
            SettingsScreen.isButtonSoundEnabled = false;
        }
        else
        {
            SettingsScreen.isButtonSoundEnabled = true;
        }

        if (SettingsScreen.isButtonSoundEnabled)
        {
            enableButtonSoundGreySliderBkg.SetActive(false);
            enableButtonSoundGreenSliderBkg.SetActive(true);
            enableButtonSoundBlackTick.SetActive(true);
            enableButtonSoundGreenSlider.transform.localPosition = new Vector2(315, 375 + y_offset);

            // Save preference
            PlayerPrefs.SetString("sound_enable", "On");
        }
        else
        {
            enableButtonSoundGreySliderBkg.SetActive(true);
            enableButtonSoundGreenSliderBkg.SetActive(false);
            enableButtonSoundBlackTick.SetActive(false);

            enableButtonSoundGreenSlider.transform.localPosition = new Vector2(235, 375 + y_offset);

            // Save preference
            PlayerPrefs.SetString("sound_enable", "Off");
        }
    }

}
