/*
 * Builds the tutorial panel of images, texts and buttons through a CommonMethods helper, and
 * handles its buttons by setting visibility flags on BraraTix, then calling HideAllScreens and
 * ShowRequiredScreen. Start must run before CreateTutorialScreenPanel, because Start creates the
 * helper and publishes the static Instance. A toggle keeps a "Yes" or "No" string in PlayerPrefs
 * under always_start_game_with_tutorial. Four overlapping objects show that value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.EventSystems;
using Facebook.Unity;

public class TutorialScreen : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Other code reaches this component through Instance; if several exist, the last one to
        // run Start overwrites it.
        Instance = this;
        // CreateTutorialScreenPanel dereferences this helper, so calling it before Start throws a
        // NullReferenceException.
        commonMethods = new CommonMethods();
        commonMethods.setFontName("KaushanScript-Regular");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public static TutorialScreen Instance {get;set;}

    CommonMethods commonMethods;

    GameObject panelObject;

    /// <summary>
    /// Moves the toggle row down: 475 + (-1135) = -660, the same y as the "Always start Game with
    /// Tutorial:" label.
    /// </summary>
    int y_offset = -1135;

    /// <summary>
    /// Every call builds a fresh set of objects under parent and overwrites panelObject and the
    /// four toggle fields, so the click handlers then act on the newest panel only.
    /// </summary>
    public GameObject CreateTutorialScreenPanel(Transform parent) {
        // Every later element is parented to this background's transform, so hiding or destroying
        // it takes the whole tutorial with it.
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, -100, 850, 1300, 0.05f);
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 632, 900, 160, 0.5f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, 552, 800, 4);
        commonMethods.CreateText(panelObject.transform, 0, 642, 100, 100, "Tutorial", 65, "yellow");

        commonMethods.CreateButtonWithImage(panelObject.transform, "back", -350, 500, 80, 75, () => OnBackClick());
        commonMethods.CreateButtonWithImage(panelObject.transform, "home", -240, 500, 80, 75, () => OnHomeClicked());

        // Each of the three steps repeats one pattern: a blue label, a black instruction line, the
        // same screenshot, and a marker image placed over it.
        commonMethods.CreateTextLeftSide(panelObject.transform, -325, 400, 100, 100, "Step 1:", 42, "blue");
        commonMethods.CreateTextLeftSide(panelObject.transform, -300, 350, 100, 100, "Tap on a Number Cell to select it", 36, "black");
        commonMethods.CreateImageAtLoc(panelObject.transform, "tutorial_screenshot", 0, 200, 524, 212);
        commonMethods.CreateImageAtLoc(panelObject.transform, "pointing-finger-th", 100, 215, 71, 99);

        commonMethods.CreateTextLeftSide(panelObject.transform, -325, 50, 100, 100, "Step 2:", 42, "blue");
        commonMethods.CreateTextLeftSide(panelObject.transform, -300, 0, 100, 100, "Tap on an Empty Cell to move Number Cell", 36, "black");
        commonMethods.CreateImageAtLoc(panelObject.transform, "tutorial_screenshot", 0, -150, 524, 212);
        commonMethods.CreateImageAtLoc(panelObject.transform, "pointing-finger-th", -20, -135, 71, 99);

        commonMethods.CreateTextLeftSide(panelObject.transform, -325, -300, 100, 100, "Step 3:", 42, "blue");
        commonMethods.CreateTextLeftSide(panelObject.transform, -300, -350, 100, 100, "Make a group of 4 or more similar Number Cells", 36, "black");
        commonMethods.CreateImageAtLoc(panelObject.transform, "tutorial_screenshot", 0, -500, 524, 212);
        commonMethods.CreateImageAtLoc(panelObject.transform, "arrow_move", 0, -420, 100, 75);

        // All four toggle parts call the same handler, so a click on any visible part flips the
        // setting; the branch below picks which parts show.
        enableTutorialGreySliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "grey_slider_bkg", 275, 475 + y_offset, 120, 40, () => OnEnableTutorialClick());
        enableTutorialGreenSliderBkg = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider_bkg", 275, 475 + y_offset, 120, 40, () => OnEnableTutorialClick());
        enableTutorialBlackTick = commonMethods.CreateButtonWithImage(panelObject.transform, "black_tick", 245, 475 + y_offset, 40, 40, () => OnEnableTutorialClick());
        enableTutorialGreenSlider = commonMethods.CreateButtonWithImage(panelObject.transform, "green_slider", 315, 475 + y_offset, 60, 60, () => OnEnableTutorialClick());
        // GetString returns an empty string when the key is unset, so a new player sees the toggle
        // in its "Yes" state.
        if (PlayerPrefs.GetString("always_start_game_with_tutorial") == "No") {
            enableTutorialGreySliderBkg.SetActive(true);
            enableTutorialGreenSliderBkg.SetActive(false);
            enableTutorialBlackTick.SetActive(false);
            // The knob sits 40 to the left of the 275 background centre (x = 235) for "No", and 40
            // to the right (x = 315) for "Yes".
            enableTutorialGreenSlider.transform.localPosition = new Vector2(235, 475 + y_offset);
        }
        else {
            enableTutorialGreySliderBkg.SetActive(false);
            enableTutorialGreenSliderBkg.SetActive(true);
            enableTutorialBlackTick.SetActive(true);
            enableTutorialGreenSlider.transform.localPosition = new Vector2(315, 475 + y_offset);
        }

        commonMethods.CreateTextLeftSide(panelObject.transform, -325, -660, 100, 100, "Always start Game with Tutorial:", 42, "blue");

        // The font switch comes after all tutorial text, so only the final two buttons are built
        // with Arial.
        commonMethods.setFontName("Arial");
        commonMethods.CreateButtonWithImage(panelObject.transform, "tutorial_on_youtube", 300, 490, 100, 100, () => OnVideoTutorialClick());
        commonMethods.CreateButton(panelObject.transform, 0, 490, 180, 60, "Play", 35, () => OnPlayClick());

        return panelObject;
    }

    /// <summary>
    /// Reloads the leaderboard on the menu before switching screens, so the menu shows fresh data.
    /// </summary>
    void OnSkipClicked() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        MenuScreen.Instance.LoadLeaderboardOnMenuScreen();
        BraraTix.HideAllScreens();
        BraraTix.isMenuScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    void OnVideoTutorialClick() {
        Application.OpenURL("https://youtu.be/DiSwAwTtSzw");
    }

    /// <summary>
    /// Returns to the settings screen: it clears the tutorial flag, hides all screens, sets the
    /// settings flag, then lets BraraTix show it.
    /// </summary>
    void OnBackClick() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        BraraTix.isTutorialScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isSettingsScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    /// <summary>
    /// Only the exact value "No" turns into "Yes"; any other value, an unset key included, turns
    /// into "No". For example, unset (shown as on) becomes "No" (shown as off).
    /// </summary>
    void OnEnableTutorialClick() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        if (PlayerPrefs.GetString("always_start_game_with_tutorial") == "No") {
            PlayerPrefs.SetString("always_start_game_with_tutorial", "Yes");
        }
        else {
            PlayerPrefs.SetString("always_start_game_with_tutorial", "No");
        }
        
        // Reads the value back and repeats the drawing logic of CreateTutorialScreenPanel, so both
        // places must change together.
        if (PlayerPrefs.GetString("always_start_game_with_tutorial") == "No") {
            enableTutorialGreySliderBkg.SetActive(true);
            enableTutorialGreenSliderBkg.SetActive(false);
            enableTutorialBlackTick.SetActive(false);
            enableTutorialGreenSlider.transform.localPosition = new Vector2(235, 475 + y_offset);
        }
        else {
            enableTutorialGreySliderBkg.SetActive(false);
            enableTutorialGreenSliderBkg.SetActive(true);
            enableTutorialBlackTick.SetActive(true);
            enableTutorialGreenSlider.transform.localPosition = new Vector2(315, 475 + y_offset);
        }
    }

    /// <summary>
    /// Goes to the menu screen; the flag cleared here is the game screen's, not the tutorial's.
    /// </summary>
    void OnHomeClicked() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        BraraTix.isGameScreen2PanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isMenuScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    /// <summary>
    /// Set in CreateTutorialScreenPanel; OnEnableTutorialClick would throw if it ran before that
    /// method.
    /// </summary>
    GameObject enableTutorialGreySliderBkg, enableTutorialGreenSliderBkg;
    GameObject enableTutorialBlackTick, enableTutorialGreenSlider;

    /// <summary>
    /// Clears the menu flag, hides every screen, then marks game screen 2 visible for
    /// ShowRequiredScreen.
    /// </summary>
    void OnPlayClick() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        BraraTix.isMenuScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isGameScreen2PanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }
}
