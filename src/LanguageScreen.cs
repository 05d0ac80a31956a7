using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Builds the language-selection panel and saves the chosen language id in PlayerPrefs. Its static
/// fields hold the current language id and the id-prefix flag that each LangN class reads. Start
/// must run before CreateLanguageScreenPanel, because it creates the CommonMethods helper the panel
/// uses. Choosing a language stores it, rebuilds the header, asks SettingsScreen to refresh its
/// text and returns to the settings screen.
/// </summary>
public class LanguageScreen : MonoBehaviour {
    public static LanguageScreen Instance { get; set; }
    CommonMethods commonMethods;
    GameObject panelObject;
    public static int selectedLanguageId;
    public static bool displayMessageId;
    GameObject languageText;

    void Start() {
        Instance = this;
        commonMethods = new CommonMethods();
        commonMethods.setFontName("KaushanScript-Regular");
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run falls back to id 1, the
        // same id the English button stores.
        if (PlayerPrefs.GetInt("language_id") == 0) {
            selectedLanguageId = 1;
        } else {
            selectedLanguageId = PlayerPrefs.GetInt("language_id");
        }
        // The id prefix starts off on every launch, whatever an earlier run set.
        displayMessageId = false;
    }

    void Update() {
    }

    public GameObject CreateLanguageScreenPanel(Transform parent) {
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, -100, 850, 1300, 0.05f);
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 632, 900, 160, 0.5f);
        languageText = commonMethods.CreateText(panelObject.transform, 0, 642, 100, 100, Lang.getMessage(1), Lang.getSize(1), "yellow");
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, 552, 800, 4);
        commonMethods.CreateButtonWithImage(panelObject.transform, "back", -350, 500, 80, 75, delegate () { OnBackClick(); });
        // The y - 100*i offset puts row i 100 units below the previous one; row 0 sits at 350.
        int y = 350;
        int i = 0;
        // The image button and the text button share one rectangle and handler, so a click on
        // either selects language 1.
        commonMethods.CreateButtonWithImage(panelObject.transform, "lang_button", -200, y - (100 * i), 350, 60, delegate () { OnLanguageClick(1); });
        commonMethods.CreateButtonWithText(panelObject.transform, -200, y - (100 * i), 350, 60, "English", 40, "yellow", delegate () { OnLanguageClick(1); });

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, -660, 850, 120, 0.5f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "hgo_bkg", 0, -650, 500, 60);
        commonMethods.CreateImageAtLoc(panelObject.transform, "braratix", 0, -650, 470, 40);
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, -597, 800, 5);
        commonMethods.CreateText(panelObject.transform, 330, -655, 100, 20, "" + SettingsScreen.gameVersion, 45, "white");
        return panelObject;
    }

    void OnLanguageClick(int languageId) {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        selectedLanguageId = languageId;
        PlayerPrefs.SetInt("language_id", languageId);
        // The header is destroyed and created again from Lang.getMessage(1) after the id change.
        Destroy(languageText);
        languageText = commonMethods.CreateText(panelObject.transform, 0, 642, 100, 100, Lang.getMessage(1), Lang.getSize(1), "yellow");
        SettingsScreen.Instance.updateLanguageSpecificText();
        OnBackClick();
    }

    void OnBackClick() {
        if (SettingsScreen.isButtonSoundEnabled) {
            BraraTix.button_click1.Play();
        }
        // The language flag is cleared and the settings flag set before ShowRequiredScreen runs,
        // after HideAllScreens.
        BraraTix.isLanguageScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isSettingsScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }
}
