/*
 * Builds the credits panel: a full-screen background with layered images, text and a back button,
 * all created through a CommonMethods helper. Start must run before CreateCreditScreenPanel,
 * because Start creates that helper, sets its font and publishes the static Instance. The back
 * button returns to settings by switching BraraTix visibility flags and asking it to show the
 * required screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class CreditScreen : MonoBehaviour
{
    private CommonMethods commonMethods;
    private GameObject panelObject;
    private GameObject creditText;
    void Start()
    {
        // Other code reaching CreditScreen.Instance before Start has run gets null.
        Instance = this;
        commonMethods = new CommonMethods();
        // Set before any CreateText call, so the panel's text uses this font.
        commonMethods.setFontName("KaushanScript-Regular");
    }

    void Update()
    {

    }

    public static CreditScreen Instance { get; set; }

    public GameObject CreateCreditScreenPanel(Transform parent)
    {
        // Every later element is created as a child of this panel; in Unity UI, later children
        // draw above earlier ones.
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, -100, 850, 1300, 0.05f);

        //black patch 1
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 632, 900, 160, 0.5f);

        //Text 1
        creditText = commonMethods.CreateText(panelObject.transform, 0, 642, 100, 100, "Credit", 65, "yellow");

        //golden line 1
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, 632 - 80, 800, 4);

        //left arrow button
        commonMethods.CreateButtonWithImage(panelObject.transform, "back", -350, 500, 80, 75, delegate { OnBackClick(); });

        //Text 2
        commonMethods.CreateText(panelObject.transform, 0, 700 - 300, 100, 100, "Sound effects obtained from www.zapsplat.com", 40, "blue");

        //black patch 3
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, -660, 850, 120, 0.5f);

        //logo background
        commonMethods.CreateImageAtLoc(panelObject.transform, "tordaza_bkg", 0, -650, 500, 60);

        //logo
        commonMethods.CreateImageAtLoc(panelObject.transform, "braratix", 0, -650, 470, 40);

        //golden line 4
        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0, -597, 800, 5);

        //Text version 1
        commonMethods.CreateText(panelObject.transform, 330, -655, 100, 20, "V1.0", 45, "white");

        // Returns the panel; keeps a reference in panelObject as well.
        return panelObject;
    }

    private void OnBackClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // The credit flag is cleared before HideAllScreens, and the settings flag is set only
        // afterwards, so ShowRequiredScreen runs with settings as the visible screen.
        BraraTix.isCreditScreenPanelVisible = false;
        BraraTix.HideAllScreens();
        BraraTix.isSettingsScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }
}
