/*
 * Builds and runs a leaderboard screen: a panel with region tabs, duration tabs, paging buttons,
 * seven ranked rows and several modal popups, backed by WWW coroutines that talk to the game
 * server. initiateLeaderboard starts a chain: a reachability check, then a stored or newly fetched
 * mobile id, a guest-name prompt, a score upload, and finally a World plus Today fetch. Tab,
 * paging and popup handlers change shared selection flags, screenId and isPopupDisplayed.
 * callLeaderboardRelaedData turns those flags into one request, and its '|'-separated reply is
 * drawn as rows. Player details and the last scores sent live in PlayerPrefs keys.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Must be on a GameObject, since StartCoroutine, Destroy and OnGUI all come from MonoBehaviour.
/// Every network step below runs as a coroutine started on this component.
/// </summary>
public class LeaderboardScreen : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start, so it stays null until Start has run. The public entry points
	/// UpdateCountry, facebookLoginCompleteAction, UpdateModeName and initiateLeaderboard are
	/// reached through it from outside this class.
	/// </summary>
	public static LeaderboardScreen Instance { get; set; }

    /// <summary>
    /// panelObject is the root that every label, button and row is created under. The dimmed popup
    /// layer and the popup container are created as siblings of it under the same parent instead,
    /// so they can cover it.
    /// </summary>
    private GameObject panelObject = null;
    public GameObject panelObjectForPopupBkg = null;
    private GameObject panelObjectForPopup = null;

    /// <summary>
    /// Login and logout buttons occupy the same spot, and only one is active at a time.
    /// retainPreviouslyEnteredFacebookLoginDetails and the login/logout OK handlers swap them.
    /// </summary>
    private GameObject fLogin = null;
    private GameObject fLogout = null;
    private GameObject facebookLoginConfirmObject = null;
    private GameObject facebookLogoutConfirmObject = null;
    private GameObject notAbleToConnectToServer = null;
    private GameObject internetNotAvailable = null;

    private GameObject userFace = null;
    /// <summary>
    /// Live text of the immediate-mode name field drawn in OnGUI. GUI.TextField hands back the
    /// edited string each GUI pass, so this field is the only place the typed text survives between
    /// frames.
    /// </summary>
    private string userNameDisplay = string.Empty;
    /// <summary>
    /// While true, OnGUI draws the name field (enterUserName) or the city field (enterCityName) in
    /// the middle of the screen. The popup that opens a field sets its flag, and that popup's OK
    /// and Cancel handlers clear it.
    /// </summary>
    private bool enterUserName = false;
    private bool enterCityName = false;
    private string cityNameDisplay = string.Empty;
    private GameObject nameInputObject = null;
    private GameObject cityInputObject = null;

    private GameObject userName = null;
    private GameObject cityName = null;
    private GameObject countryFlag = null;
    private GameObject modeName = null;

    private CommonMethods commonMethods = null;
    /// <summary>
    /// Set whenever a popup is opened and cleared when it closes. Only OnFBLogin and OnFBLogout
    /// read it, to avoid stacking a second confirmation over an open popup.
    /// </summary>
    private bool isPopupDisplayed = false;
    private Country country = null;

    /// <summary>
    /// Region flags (world, country, city) and duration flags (all time to day) are each meant to
    /// have one member set. resetRegionButtions and resetDurationButtions clear a whole group
    /// before a handler sets its own flag, and callLeaderboardRelaedData needs one flag from each
    /// group to issue any request.
    /// </summary>
    private bool isWorldSelected = false;
    private bool isCountrySelected = false;
    private bool isCitySelected = false;
    private bool isAllTimeSelected = false;
    private bool isYearSelected = false;
    private bool isMonthSelected = false;
    private bool isWeekSelected = false;
    private bool isDaySelected = false;

    /// <summary>
    /// One-based page number sent as the screenId query value. Both reset helpers and the First
    /// button put it back to 1, Previous clamps it at 1, and Next raises it with no upper bound on
    /// this side.
    /// </summary>
    private int screenId = 1;
    /// <summary>
    /// Generation counter raised on each destroyLeaderboardData call. Row photo downloads compare
    /// against it so that a slow picture is not placed on a page that has already been replaced.
    /// </summary>
    private int leaderboardDataDestroyedCount = 0;
    /// <summary>
    /// Holds the last leaderboard query without its screenId part. Each leaderboardFor method
    /// rebuilds it and appends the current page number only when starting the request.
    /// </summary>
    private string urlToFetchLeaderboard = string.Empty;

    private GameObject yourHighestScore = null;
    /// <summary>
    /// Appended as the mode query value to every score and leaderboard URL, and shown by
    /// UpdateModeName. It has to be set before initiateLeaderboard, because the URLs read it at
    /// call time.
    /// </summary>
    public string mode = string.Empty;

    /// <summary>
    /// Each tab has an "Up" object (white text) and a "Down" object (black text on the selected
    /// image) at the same position. Selection is shown by activating exactly one of the pair, and
    /// the flags above carry the same choice in code.
    /// </summary>
    private GameObject cityButtonUp = null;
    private GameObject cityButtonDown = null;
    private GameObject countryButtonUp = null;
    private GameObject countryButtonDown = null;
    private GameObject worldButtonUp = null;
    private GameObject worldButtonDown = null;
    private GameObject dayButtonUp = null;
    private GameObject dayButtonDown = null;
    private GameObject weekButtonUp = null;
    private GameObject weekButtonDown = null;
    private GameObject monthButtonUp = null;
    private GameObject monthButtonDown = null;
    private GameObject yearButtonUp = null;
    private GameObject yearButtonDown = null;
    private GameObject alltimeButtonUp = null;
    private GameObject alltimeButtonDown = null;

    /// <summary>
    /// The seven u1 to u7 groups hold the objects of one displayed row each; group k is filled when
    /// the parser's row index is k-1. Country and flag objects are created only for rows with a
    /// non-zero country id, and every group is destroyed as a whole by destroyLeaderboardData.
    /// </summary>
    private GameObject u1SlNo = null;
    private GameObject u1Face = null;
    private GameObject u1Name = null;
    private GameObject u1Flag = null;
    private GameObject u1City = null;
    private GameObject u1Score = null;
    private GameObject u1Country = null;

    private GameObject u2SlNo = null;
    private GameObject u2Face = null;
    private GameObject u2Name = null;
    private GameObject u2Flag = null;
    private GameObject u2City = null;
    private GameObject u2Score = null;
    private GameObject u2Country = null;

    private GameObject u3SlNo = null;
    private GameObject u3Face = null;
    private GameObject u3Name = null;
    private GameObject u3Flag = null;
    private GameObject u3City = null;
    private GameObject u3Score = null;
    private GameObject u3Country = null;

    private GameObject u4SlNo = null;
    private GameObject u4Face = null;
    private GameObject u4Name = null;
    private GameObject u4Flag = null;
    private GameObject u4City = null;
    private GameObject u4Score = null;
    private GameObject u4Country = null;

    private GameObject u5SlNo = null;
    private GameObject u5Face = null;
    private GameObject u5Name = null;
    private GameObject u5Flag = null;
    private GameObject u5City = null;
    private GameObject u5Score = null;
    private GameObject u5Country = null;

    private GameObject u6SlNo = null;
    private GameObject u6Face = null;
    private GameObject u6Name = null;
    private GameObject u6Flag = null;
    private GameObject u6City = null;
    private GameObject u6Score = null;
    private GameObject u6Country = null;

    private GameObject u7SlNo = null;
    private GameObject u7Face = null;
    private GameObject u7Name = null;
    private GameObject u7Flag = null;
    private GameObject u7City = null;
    private GameObject u7Score = null;
    private GameObject u7Country = null;
    
	//Use this for initialization
	void Start ()
	{
		// CreateLeaderboardScreenPanel uses commonMethods, which exists only after this line runs.
		// Start must therefore have run before the panel is built.
		Instance = this;
        commonMethods = new CommonMethods();
        commonMethods.setFontName("KaushanScript-Regular");
        isPopupDisplayed = false;
        enterUserName = false;
        enterCityName = false;
        // These exact placeholder strings are compared in OnGUI, which empties a field on the
        // first mouse event while it still holds its placeholder.
        userNameDisplay = "Tap_to_enter_name";
        cityNameDisplay = "Tap_to_enter";

        country = new Country();
        // The country table must be filled before updateLocalFlag or the row parser ask it for
        // flag file names and display names.
        country.FillAllCountries();

        isWorldSelected = false;
        isCountrySelected = false;
        isCitySelected = false;
        isAllTimeSelected = false;
        isYearSelected = false;
        isMonthSelected = false;
        isWeekSelected = false;
        isDaySelected = false;

        screenId = 1;
	}

    /// <summary>
    /// Builds the whole screen once and returns the root panel. Popups and the dim layer start
    /// hidden, the Down halves of every tab pair start hidden, and the Login button starts shown
    /// until retainPreviouslyEnteredFacebookLoginDetails corrects it.
    /// </summary>
    public GameObject CreateLeaderboardScreenPanel(Transform parent)
    {
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);

        // The dim layer is created on the parent after panelObject, and the popup container after
        // it. As later UI siblings they draw on top, so a popup appears over the darkened screen.
        panelObjectForPopupBkg = commonMethods.CreateImageFullScreenWithTransparency(parent, "black_patch", 100, 0.7f);
        panelObjectForPopupBkg.SetActive(false);

        panelObjectForPopup = commonMethods.CreateImageAtLocWithTransparency(parent, "white_patch", 0f, 0f, 0f, 0f, 0f);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0f, -100f, 850f, 1300f, 0.05f);

        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0f, 632f, 900f, 160f, 0.5f);

        commonMethods.CreateImageAtLoc(panelObject.transform, "golden_wire", 0f, 552f, 800f, 4f);

        commonMethods.CreateButtonWithImage(panelObject.transform, "back", -350f, 500f, 80f, 75f, () => { OnBackClick(); });

        // The font set here applies to the text-bearing calls that follow, until setFontName is
        // called again.
        commonMethods.setFontName("Arial");
        fLogin = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button5", 260f, 500f, 230f, 80f, () => { OnFBLogin(); });
        commonMethods.CreateButtonWithImage(fLogin.transform, "facebook-icon", -70f, 0f, 60f, 60f, () => { OnFBLogin(); });
        commonMethods.CreateButtonWithText(fLogin.transform, 40f, 0f, 0f, 0f, "Login", 40, "white", () => { OnFBLogin(); });
        fLogin.SetActive(true);

        fLogout = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button5", 260f, 500f, 230f, 80f, () => { OnFBLogout(); });
        commonMethods.CreateButtonWithImage(fLogout.transform, "facebook-icon", -70f, 0f, 60f, 60f, () => { OnFBLogout(); });
        commonMethods.CreateButtonWithText(fLogout.transform, 40f, 0f, 0f, 0f, "Logout", 40, "white", () => { OnFBLogout(); });
        fLogout.SetActive(false);

        userFace = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -320f, 630f, 130f, 130f);

        // Shows the stored city name as a tappable label; with no stored city the label text is
        // empty.
        updateCityName();

        // All tab and paging rows are placed relative to this y: region tabs at 400, duration tabs
        // at 400 - 94 = 306, and paging buttons at 400 - 194 = 206.
        int tmpYPos = 400;
        cityButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -250f, tmpYPos, 246f, 90f, () => { OnCityClick(); });
        cityButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -250f, tmpYPos, 246f, 90f, () => { OnCityClick(); });
        commonMethods.CreateButtonWithText(cityButtonUp.transform, 0f, 0f, 0f, 0f, "City", 40, "white", () => { OnCityClick(); });
        commonMethods.CreateButtonWithText(cityButtonDown.transform, 0f, 0f, 0f, 0f, "City", 40, "black", () => { OnCityClick(); });
        cityButtonDown.SetActive(false);

        countryButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", 0f, tmpYPos, 246f, 90f, () => { OnCountryClick(); });
        countryButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", 0f, tmpYPos, 246f, 90f, () => { OnCountryClick(); });
        commonMethods.CreateButtonWithText(countryButtonUp.transform, 0f, 0f, 0f, 0f, "Country", 40, "white", () => { OnCountryClick(); });
        commonMethods.CreateButtonWithText(countryButtonDown.transform, 0f, 0f, 0f, 0f, "Country", 40, "black", () => { OnCountryClick(); });
        countryButtonDown.SetActive(false);

        worldButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", 250f, tmpYPos, 246f, 90f, () => { OnWorldClick(); });
        worldButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", 250f, tmpYPos, 246f, 90f, () => { OnWorldClick(); });
        commonMethods.CreateButtonWithText(worldButtonUp.transform, 0f, 0f, 0f, 0f, "World", 40, "white", () => { OnWorldClick(); });
        commonMethods.CreateButtonWithText(worldButtonDown.transform, 0f, 0f, 0f, 0f, "World", 40, "black", () => { OnWorldClick(); });
        worldButtonDown.SetActive(false);


        // Duration tabs step 151 across with width 147, leaving a 4-unit gap. The x centres come
        // out as -300, -149, 2, 153 and 304 for Today, Week, Month, Year and All Time.
        int tmpWidth = 147;
        int tmpXPos = 151;
        dayButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -300f, -94 + tmpYPos, tmpWidth, 90f, () => { OnDayClick(); });
        dayButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -300f, -94 + tmpYPos, tmpWidth, 90f, () => { OnDayClick(); });
        commonMethods.CreateButtonWithText(dayButtonUp.transform, 0f, 0f, 0f, 0f, "Today", 35, "white", () => { OnDayClick(); });
        commonMethods.CreateButtonWithText(dayButtonDown.transform, 0f, 0f, 0f, 0f, "Today", 35, "black", () => { OnDayClick(); });
        dayButtonDown.SetActive(false);

        weekButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -300f + tmpXPos, -94 + tmpYPos, tmpWidth, 90f, () => { OnWeekClick(); });
        weekButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -300f + tmpXPos, -94 + tmpYPos, tmpWidth, 90f, () => { OnWeekClick(); });
        commonMethods.CreateButtonWithText(weekButtonUp.transform, 0f, 0f, 0f, 0f, "Week", 35, "white", () => { OnWeekClick(); });
        commonMethods.CreateButtonWithText(weekButtonDown.transform, 0f, 0f, 0f, 0f, "Week", 35, "black", () => { OnWeekClick(); });
        weekButtonDown.SetActive(false);

        monthButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -300f + tmpXPos * 2, -94 + tmpYPos, tmpWidth, 90f, () => { OnMonthClick(); });
        monthButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -300f + tmpXPos * 2, -94 + tmpYPos, tmpWidth, 90f, () => { OnMonthClick(); });
        commonMethods.CreateButtonWithText(monthButtonUp.transform, 0f, 0f, 0f, 0f, "Month", 35, "white", () => { OnMonthClick(); });
        commonMethods.CreateButtonWithText(monthButtonDown.transform, 0f, 0f, 0f, 0f, "Month", 35, "black", () => { OnMonthClick(); });
        monthButtonDown.SetActive(false);

        yearButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -300f + tmpXPos * 3, -94 + tmpYPos, tmpWidth, 90f, () => { OnYearClick(); });
        yearButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -300f + tmpXPos * 3, -94 + tmpYPos, tmpWidth, 90f, () => { OnYearClick(); });
        commonMethods.CreateButtonWithText(yearButtonUp.transform, 0f, 0f, 0f, 0f, "Year", 35, "white", () => { OnYearClick(); });
        commonMethods.CreateButtonWithText(yearButtonDown.transform, 0f, 0f, 0f, 0f, "Year", 35, "black", () => { OnYearClick(); });
        yearButtonDown.SetActive(false);

        alltimeButtonUp = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button1", -300f + tmpXPos * 4, -94 + tmpYPos, tmpWidth, 90f, () => { OnAllTimeClick(); });
        alltimeButtonDown = commonMethods.CreateButtonWithImage(panelObject.transform, "lb_button3", -300f + tmpXPos * 4, -94 + tmpYPos, tmpWidth, 90f, () => { OnAllTimeClick(); });
        commonMethods.CreateButtonWithText(alltimeButtonUp.transform, 0f, 0f, 0f, 0f, "All Time", 35, "white", () => { OnAllTimeClick(); });
        commonMethods.CreateButtonWithText(alltimeButtonDown.transform, 0f, 0f, 0f, 0f, "All Time", 35, "black", () => { OnAllTimeClick(); });
        alltimeButtonDown.SetActive(false);

        // First sits at the left and Previous/Next at the right, all at y 206. Only Next clears
        // the rows before refetching; the other two rely on the parser to clear them when the
        // reply arrives.
        commonMethods.CreateButtonWithImage(panelObject.transform, "lb_first", -300f, -194 + tmpYPos, 126f, 80f, () => { OnFirstClick(); });
        commonMethods.CreateButtonWithImage(panelObject.transform, "lb_previous", 150f, -194 + tmpYPos, 126f, 80f, () => { OnPreviousClick(); });
        commonMethods.CreateButtonWithImage(panelObject.transform, "lb_next", 300f, -194 + tmpYPos, 126f, 80f, () => { OnNextClick(); });

        // Separators are 120 apart from 140 down to -700, matching the row step used by the
        // parser. Row centres 80, -40, ..., -640 each fall midway between two lines; for example
        // 80 lies between 140 and 20.
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, 140f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, 20f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -100f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -220f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -340f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -460f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -580f, 700f, 3f);
        commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button3", 0f, -700f, 700f, 3f);

        // Each popup is a child of the shared popup container and starts hidden. Its Cancel/OK
        // callbacks hide it again together with the dim layer.
        facebookLoginConfirmObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.setFontName("Arial");
        commonMethods.CreateText(facebookLoginConfirmObject.transform, 0f, 90f, 0f, 0f, "Login with Facebook?", 45, "blue");
        commonMethods.CreateText(facebookLoginConfirmObject.transform, 0f, -125f, 0f, 0f, "Game does not post anything on your Facebook", 30, "black");
        commonMethods.CreateButton(facebookLoginConfirmObject.transform, -120f, -50f, 200f, 60f, "Cancel", 35, () => { OnFBLoginCancel(); });
        commonMethods.CreateButton(facebookLoginConfirmObject.transform, 120f, -50f, 200f, 60f, "Ok", 35, () => { OnFBLoginOk(); });
        facebookLoginConfirmObject.SetActive(false);
        
        commonMethods.setFontName("Arial");
        facebookLogoutConfirmObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.CreateText(facebookLogoutConfirmObject.transform, 0f, 90f, 0f, 0f, "Are you sure, you want to Logout?", 45, "blue");
        commonMethods.CreateButton(facebookLogoutConfirmObject.transform, -120f, -60f, 200f, 60f, "Cancel", 35, () => { OnFBLogoutCancel(); });
        commonMethods.CreateButton(facebookLogoutConfirmObject.transform, 120f, -60f, 200f, 60f, "Ok", 35, () => { OnFBLogoutOk(); });
        facebookLogoutConfirmObject.SetActive(false);

        commonMethods.setFontName("Arial");
        notAbleToConnectToServer = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.CreateText(notAbleToConnectToServer.transform, 0f, 90f, 0f, 0f, "Not able to connect to the Server", 45, "blue");
        commonMethods.CreateButton(notAbleToConnectToServer.transform, 0f, -60f, 200f, 60f, "Ok", 35, () => { serverReachableOkClick(); });
        notAbleToConnectToServer.SetActive(false);

        commonMethods.setFontName("Arial");
        internetNotAvailable = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.CreateText(internetNotAvailable.transform, 0f, 90f, 0f, 0f, "Internet Not Available", 45, "blue");
        commonMethods.CreateButton(internetNotAvailable.transform, 0f, -60f, 200f, 60f, "Ok", 35, () => { internetNotAvailableOkClick(); });
        internetNotAvailable.SetActive(false);

        // The name popup holds only the title, the hint and the buttons. The editable box is not a
        // child object; OnGUI draws it over the popup's centre while enterUserName is true.
        nameInputObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.CreateText(nameInputObject.transform, 0f, 120f, 0f, 0f, "Enter Your Name", 45, "blue");
        commonMethods.CreateText(nameInputObject.transform, 0f, -90f, 0f, 0f, "Max Length: 20", 30, "blue");
        commonMethods.CreateButton(nameInputObject.transform, -120f, -150f, 200f, 60f, "Cancel", 35, () => { OnEnterNameCancel(); });
        commonMethods.CreateButton(nameInputObject.transform, 120f, -150f, 200f, 60f, "Ok", 35, () => { OnEnterNameOk(); });
        nameInputObject.SetActive(false);

        cityInputObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0f, 0f, 750f, 450f);
        commonMethods.CreateText(cityInputObject.transform, 0f, 120f, 0f, 0f, "Enter Your City Name", 45, "blue");
        commonMethods.CreateButton(cityInputObject.transform, -120f, -150f, 200f, 60f, "Cancel", 35, () => { OnEnterCityNameCancel(); });
        commonMethods.CreateButton(cityInputObject.transform, 120f, -150f, 200f, 60f, "Ok", 35, () => { OnEnterCityNameOk(); });
        cityInputObject.SetActive(false);
        return panelObject;
    }

    //MODE NAME
    public void UpdateModeName()
    {
        // Replaces the previous mode label rather than adding a second one. The decorative font is
        // switched on only for this label and reset to Arial so later text is created in Arial.
        Destroy(modeName);
        commonMethods.setFontName("KaushanScript-Regular");
        modeName = commonMethods.CreateText(panelObject.transform, 0f, 635f, 100f, 100f, mode, 65, "yellow");
        commonMethods.setFontName("Arial");
    }

    /// <summary>
    /// Order matters: the flag and login details are drawn first, both tab groups are reset (which
    /// also sets screenId to 1), and only then is the server chain started. Later steps of that
    /// chain set World and Today on top of the cleared state.
    /// </summary>
    public void initiateLeaderboard()
    {
        updateLocalFlag();
        retainPreviouslyEnteredFacebookLoginDetails();
        resetRegionButtions();
        resetDurationButtions();

        checkIfServerIsReachable();
    }

    //CHECK IF THE SERVER IS REACHABLE.
    #region Check if server is reachable

    public void checkIfServerIsReachable()
    {
        StartCoroutine(WWW_checkIfServerIsReachable());
    }

    IEnumerator WWW_checkIfServerIsReachable()
    {
        // The game version string is part of the request path, so each build talks to its own set
        // of server scripts.
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/check_if_server_is_reachable.php";

        WWW www = new WWW(makeURL);
        // Wait pattern shared by every request here: yield one frame at a time until the download
        // completes or reports an error. The checks after the loop then split on whether error is
        // empty.
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // Only the exact body "UP" counts as reachable. Any other successful reply is treated
            // the same as an unreachable server.
            if (www.text.Equals("UP"))
            {
                checkForUniqueMobileId();
            }
            else
            {
                displayServerNotReachableMsg();
            }
        }
        else
        {
            // A failed request is reported as "Internet Not Available" when the device has no
            // network at all, and as a server problem otherwise. The same split is repeated after
            // most failed requests below.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    void displayServerNotReachableMsg()
    {
        // Server and internet popups share the dim layer. Their OK handlers both close the
        // leaderboard through OnBackClick, so the screen is not left open without data.
        panelObjectForPopupBkg.SetActive(true);
        notAbleToConnectToServer.SetActive(true);
        isPopupDisplayed = true;
    }

    void serverReachableOkClick()
    {
        panelObjectForPopupBkg.SetActive(false);
        notAbleToConnectToServer.SetActive(false);
        isPopupDisplayed = false;

        OnBackClick();
    }

    void displayInternetNotAvailableMsg()
    {
        panelObjectForPopupBkg.SetActive(true);
        internetNotAvailable.SetActive(true);
        isPopupDisplayed = true;
    }

    void internetNotAvailableOkClick()
    {
        panelObjectForPopupBkg.SetActive(false);
        internetNotAvailable.SetActive(false);
        isPopupDisplayed = false;

        OnBackClick();
    }

    #endregion

    //CHECK IF DEVICE UNIQUE MOBILE ID EXISTS
    #region Check if device unique mobile id exists

    void checkForUniqueMobileId()
    {
        // PlayerPrefs.GetString returns an empty string for a missing key, so a first run with no
        // stored id asks the server for one before anything else.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("mobile_id")))
        {
            StartCoroutine(WWW_getUniqueMobileIdFromServer());
        }
        else
        {
            // The name check comes first because it either opens the name popup or starts the
            // score upload. The World and Today selection below is set directly, relying on
            // initiateLeaderboard having already reset both tab groups.
            checkIfUserNameIsNotEntered();

            screenId = 1;

            isWorldSelected = true;
            isDaySelected = true;
            worldButtonUp.SetActive(false);
            worldButtonDown.SetActive(true);
            dayButtonUp.SetActive(false);
            dayButtonDown.SetActive(true);
            callLeaderboardRelaedData();

            // Separate "for me" query used only for the highest-score label. It passes an empty
            // city and country 0 with lastNDays=1, so the label reflects the Today duration alone.
            string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                            + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=1&mode=" + mode;
            StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "Today"));
        }
    }

    IEnumerator WWW_getUniqueMobileIdFromServer()
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/get_unique_mobile_id_from_server.php";

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // The reply body is stored verbatim as the device id and sent back as mobileId in
            // every later request.
            PlayerPrefs.SetString("mobile_id", www.text);
            checkIfUserNameIsNotEntered();

            screenId = 1;

            isWorldSelected = true;
            isDaySelected = true;
            worldButtonUp.SetActive(false);
            worldButtonDown.SetActive(true);
            dayButtonUp.SetActive(false);
            dayButtonDown.SetActive(true);
            callLeaderboardRelaedData();
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    #endregion
    
    #region UPdate User Name

    void checkIfUserNameIsNotEntered()
    {
        // With no stored guest name the name popup opens and the score upload waits until
        // OnEnterNameOk. Otherwise the upload starts at once.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("guest_name")))
        {
            panelObjectForPopupBkg.SetActive(true);
            enterUserName = true;
            nameInputObject.SetActive(true);
            isPopupDisplayed = true;
        }       
        else
        {
            // For a player signed in with Facebook the name label is drawn by
            // retainPreviouslyEnteredFacebookLoginDetails instead, so the guest-name button is
            // made only for guests.
            if (PlayerPrefs.GetString("is_facebook_logged_in") != "Y")
            {
                Destroy(userName);
                userName = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -190f, 690f, 0f, 0f, PlayerPrefs.GetString("guest_name"), 35, "white", () => { updateUserName(); });
            }
            updateLocalScoreOnServer();
        }
    }

    void OnGUI()
    {
        // Field size comes from the screen with integer division. For a 1080x1920 screen the width
        // is 1080*2/3 = 720 and the height 1920/12 = 160, so the box sits at x (1080-720)/2 = 180
        // and y (1920-160)/2 = 880.
        if (enterUserName)
        {
            int myWidth = Screen.width * 2 / 3;
            int myHeight = Screen.height / 12;
            float xPos = (Screen.width - myWidth) / 2f;
            float yPos = (Screen.height - myHeight) / 2f;

            GUI.skin.textField.fontSize = 60;

            GUI.skin.textField.active.Equals(true);
            // The third argument caps input at 20 characters, matching the "Max Length: 20" hint
            // in the name popup.
            userNameDisplay = GUI.TextField(new Rect(xPos, yPos, myWidth, myHeight), userNameDisplay, 20);

            // Clears the field only while it still shows the placeholder, so the first tap removes
            // the hint text but later taps keep what was typed.
            if ((Event.current != null) && Event.current.isMouse && userNameDisplay == "Tap_to_enter_name")
            {
                userNameDisplay = string.Empty;
            }           
        }  
        
        if (enterCityName)
        {
            int myWidth = Screen.width * 2 / 3;
            int myHeight = Screen.height / 12;
            float xPos = (Screen.width - myWidth) / 2f;
            float yPos = (Screen.height - myHeight) / 2f;

            GUI.skin.textField.fontSize = 60;

            GUI.skin.textField.active.Equals(true);
            // The city field allows 15 characters and uses its own placeholder, "Tap_to_enter".
            cityNameDisplay = GUI.TextField(new Rect(xPos, yPos, myWidth, myHeight), cityNameDisplay, 15);

            if ((Event.current != null) && Event.current.isMouse && cityNameDisplay == "Tap_to_enter")
            {
                cityNameDisplay = string.Empty;
            }           
        }     
    }          

    void OnEnterNameOk()
    {
        // The name is stored and the label rebuilt before the empty check. If the player confirms
        // an empty field, the screen closes through OnBackClick without any server calls.
        PlayerPrefs.SetString("guest_name", userNameDisplay);
        Destroy(userName);
        userName = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -190f, 690f, 0f, 0f, userNameDisplay, 35, "white", () => { updateUserName(); });
        panelObjectForPopupBkg.SetActive(false);
        enterUserName = false;
        nameInputObject.SetActive(false);
        isPopupDisplayed = false;

        if (string.IsNullOrEmpty(PlayerPrefs.GetString("guest_name")))
        {
            OnBackClick();
            return;
        }
        
        // The score upload goes first. The name update follows as its own coroutine, and the two
        // run side by side without waiting on each other.
        updateLocalScoreOnServer();

        StartCoroutine(WWW_UpdateGuestNameOnServerIfMobileIdExist());
    }

    IEnumerator WWW_UpdateGuestNameOnServerIfMobileIdExist()
    {
        // Spaces become '*' before URL-escaping. The row parser turns '*' back into spaces, so
        // names with spaces display as typed.
        string guestName = WWW.EscapeURL(PlayerPrefs.GetString("guest_name").Replace(" ", "*"));

        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_guest_name_on_server_if_mobile_id_exist.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&guestName=" + guestName;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // Any "-1" or "-2" in the body is treated as a server-side failure and only logged.
            // The leaderboard is refreshed either way, so a renamed player sees the current list.
            if (www.text.Contains("-1") || www.text.Contains("-2"))
            {
                Debug.Log("ERROR ON SERVER");
            }        
            callLeaderboardRelaedData();
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    void OnEnterNameCancel()
    {
        panelObjectForPopupBkg.SetActive(false);
        enterUserName = false;
        nameInputObject.SetActive(false);
        isPopupDisplayed = false;

        // Cancelling closes the screen only when no guest name has ever been stored. A player who
        // already has a name can dismiss the edit and stay.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("guest_name")))
        {
            OnBackClick(); 
        }
     }

    void updateUserName()
    {
        panelObjectForPopupBkg.SetActive(true);
        enterUserName = true;
        // The field is pre-filled with the stored name instead of the placeholder. The
        // placeholder-clearing check in OnGUI then leaves it alone, so the player edits the
        // existing name.
        userNameDisplay = PlayerPrefs.GetString("guest_name");
        nameInputObject.SetActive(true);
        isPopupDisplayed = true;
    }

    #endregion

    //UPDATE LOCAL SCORE ON SERVER
    #region UPdate Local Score On Server

    void updateLocalScoreOnServer()
    {
        // Starts the chain that first asks whether the server already has a row for this device,
        // then either updates that row or creates a new one.
        StartCoroutine(WWW_checkIfMobileIdExistsOnServer());
    }

    IEnumerator WWW_checkIfMobileIdExistsOnServer()
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/check_if_mobile_id_exists_on_server.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id");

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // "Yes" updates best and current score, and "No" inserts a new row. Any other reply
            // leads to no upload and no leaderboard refresh from this path.
            if (www.text.Equals("Yes"))
            {
                updateBestScore(mode);
                updateCurrentScore(mode);
            }        
            else if (www.text.Equals("No"))
            {
                StartCoroutine(WWW_insertANewLineInUserAndScoreAsPerMobileId(mode));
            }         
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    void updateBestScore(string mode)
    {
        // The on-server key mirrors the last best score that was accepted. GetInt returns 0 for a
        // missing key, so with on-server 512 and local 1024 a request is sent; when both are
        // equal, nothing is sent.
        if (PlayerPrefs.GetInt("best_score_normal_on_server") < PlayerPrefs.GetInt("best_score_normal"))
        {
            StartCoroutine(WWW_updateBestScoreOnServer(mode));
        }
    }

    IEnumerator WWW_updateBestScoreOnServer(string mode)
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_best_score_on_server_asper_mobile_id.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&bestScore=" + PlayerPrefs.GetInt("best_score_normal") + "&mode=" + mode;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            if (www.text.Contains("-1") || www.text.Contains("-2"))
            {
                Debug.Log("ERROR ON SERVER");
            }        
            else
            {
                // The mirror is updated only after a reply without error codes, so a rejected
                // upload is tried again the next time the screen opens.
                PlayerPrefs.SetInt("best_score_normal_on_server", PlayerPrefs.GetInt("best_score_normal"));
            }
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }       
        }
    }

    void updateCurrentScore(string mode)
    {
        // Same mirror rule as the best score. When the local current score is not higher, no
        // request is made, and so the refresh inside WWW_updateCurrentScoreOnServer does not run
        // either.
        if (PlayerPrefs.GetInt("score_normal_on_server") < PlayerPrefs.GetInt("score_normal"))
        {
            StartCoroutine(WWW_updateCurrentScoreOnServer(mode));
        }
    }

    IEnumerator WWW_updateCurrentScoreOnServer(string mode)
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_current_score_on_server_asper_mobile_id.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&currentScore=" + PlayerPrefs.GetInt("score_normal") + "&mode=" + mode;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            if (www.text.Contains("-1") || www.text.Contains("-2"))
            {
                Debug.Log("ERROR ON SERVER");
            }       
            else
            {
                PlayerPrefs.SetInt("score_normal_on_server", PlayerPrefs.GetInt("score_normal"));
            }
            // After a successful reply the highest-score label is refreshed and the view is forced
            // back to World, Today and page 1 before the rows are fetched.
            string makeURL1 = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                            + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=1&mode=" + mode;
            StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL1, "Today"));

            screenId = 1;

            isWorldSelected = true;
            isDaySelected = true;
            worldButtonUp.SetActive(false);
            worldButtonDown.SetActive(true);
            dayButtonUp.SetActive(false);
            dayButtonDown.SetActive(true);
            callLeaderboardRelaedData();
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }


    IEnumerator WWW_insertANewLineInUserAndScoreAsPerMobileId(string mode)
    {
        // A new row carries everything known locally: the escaped name and city, the country id (0
        // if unset), both scores and the mode. Both on-server mirrors are set together when it
        // succeeds.
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));
        string guestName = WWW.EscapeURL(PlayerPrefs.GetString("guest_name").Replace(" ", "*"));

        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/insert_a_new_line_in_user_and_score_asper_mobile_id.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&guestName=" + guestName + "&cityName=" + cityName + "&countryId=" + PlayerPrefs.GetInt("country_id") + "&currentScore=" + PlayerPrefs.GetInt("score_normal") + "&bestScore="
                        + PlayerPrefs.GetInt("best_score_normal") + "&mode=" + mode;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            if (www.text.Contains("-1") || www.text.Contains("-2"))
            {
                Debug.Log("ERROR ON SERVER");
            }        
            else
            {
                PlayerPrefs.SetInt("best_score_normal_on_server", PlayerPrefs.GetInt("best_score_normal"));
                PlayerPrefs.SetInt("score_normal_on_server", PlayerPrefs.GetInt("score_normal"));
            }
            callLeaderboardRelaedData();
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    #endregion
    
    #region Facebook Login

    void OnFBLogin()
    {
        // Skips opening a second confirmation while another popup is already up.
        if (!isPopupDisplayed)
        {
            panelObjectForPopupBkg.SetActive(true);
            facebookLoginConfirmObject.SetActive(true);
            isPopupDisplayed = true;
        }
    }

    void OnFBLoginOk()
    {
        isPopupDisplayed = false;
        // The Login/Logout buttons swap as soon as the request starts. The dim layer stays on
        // until facebookLoginCompleteAction turns it off.
        FBManager.Instance.Login();
        fLogin.SetActive(false);
        fLogout.SetActive(true);
        facebookLoginConfirmObject.SetActive(false);
    }

    void OnFBLoginCancel()
    {
        panelObjectForPopupBkg.SetActive(false);
        facebookLoginConfirmObject.SetActive(false);
        isPopupDisplayed = false;
    }

    void OnFBLogout()
    {
        if (!isPopupDisplayed)
        {
            panelObjectForPopupBkg.SetActive(true);
            facebookLogoutConfirmObject.SetActive(true);
            isPopupDisplayed = true;
        }
    }

    void OnFBLogoutOk() 
    {
        facebookLogoutConfirmObject.SetActive(false);
        panelObjectForPopupBkg.SetActive(false);
        isPopupDisplayed = false;
        // Logout resets the local view right away to the guest face and guest-name button. The
        // server is told afterwards, in the background.
        FBManager.isLoggedInFB = false;
        fLogin.SetActive(true);
        fLogout.SetActive(false);
        Destroy(userFace);
        userFace = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -320f, 630f, 130f, 130f);
        Destroy(userName);
        userName = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -190f, 690f, 0f, 0f, PlayerPrefs.GetString("guest_name"), 35, "white", () => { updateUserName(); });

        StartCoroutine(WWW_updateFacebookLogoutOnServer());
    }

    void OnFBLogoutCancel()
    {
        panelObjectForPopupBkg.SetActive(false);
        facebookLogoutConfirmObject.SetActive(false);
        isPopupDisplayed = false;
    }

    public void facebookLoginCompleteAction(string profileId)
    {
        // The photo coroutine runs until its first yield, then the old face is destroyed here.
        // When the photo arrives, the coroutine creates the new face image in its place.
        StartCoroutine(WWW_callFacebookUserProfilePhoto(profileId));

        Destroy(userFace);
        Destroy(userName);
        userName = commonMethods.CreateTextLeftSide(panelObject.transform, -190f, 690f, 0f, 0f, FBManager.fullName, 35, "white");

        StartCoroutine(WWW_updateFacebookLoginOnServer());
        panelObjectForPopupBkg.SetActive(false);
    }

    IEnumerator WWW_callFacebookUserProfilePhoto(string profileId)
    {
        // Fetches the square profile picture for the given id from the public Facebook Graph
        // picture endpoint.
        string makeURL = "http://graph.facebook.com/" + profileId + "/picture?type=square";

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            // Yielding the WWW object suspends the coroutine until that download finishes.
            yield return www;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // LoadImageIntoTexture fills this texture with the downloaded image, and the texture
            // is then shown at the header face position.
            Texture2D facebookUserProfilePhoto = new Texture2D(130, 130);
            www.LoadImageIntoTexture(facebookUserProfilePhoto);

            Destroy(userFace);
            userFace = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -320f, 630f, 130f, 130f);
        }
    }

    IEnumerator WWW_updateFacebookLoginOnServer()
    {
        // The name goes in with spaces as '*', matching the encoding the row parser reverses.
        string fullName = FBManager.fullName.Replace(" ", "*");

        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_facebook_login_on_server.php?mobileId=" + PlayerPrefs.GetString("mobile_id")
                        + "&facebookId=" + FBManager.uniqueToken + "&facebookName=" + fullName;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            // Login state is stored only after the server accepts it.
            // retainPreviouslyEnteredFacebookLoginDetails reads these keys on later visits.
            PlayerPrefs.SetString("facebook_user_id", FBManager.uniqueToken);
            PlayerPrefs.SetString("is_facebook_logged_in", "Y");
            PlayerPrefs.SetString("facebook_user_name", FBManager.fullName);

            callLeaderboardRelaedData();
        }
    }

        IEnumerator WWW_updateFacebookLogoutOnServer()
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_facebook_logout_on_server.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id");

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        // Local login keys are cleared once the request ends, whether or not it succeeded. The
        // leaderboard is refreshed only on success.
        PlayerPrefs.SetString("facebook_user_id", string.Empty);
        PlayerPrefs.SetString("is_facebook_logged_in", "N");
        PlayerPrefs.SetString("facebook_user_name", string.Empty);

        if (string.IsNullOrEmpty(www.error))
        {
            callLeaderboardRelaedData();
        }
    }

    public void retainPreviouslyEnteredFacebookLoginDetails()
    {
        // "Y" comes from a login the server accepted. The stored Facebook id is reused to fetch
        // the header photo, and the stored name is shown as a plain label rather than a button.
        if (PlayerPrefs.GetString("is_facebook_logged_in") == "Y")
        {
            StartCoroutine(WWW_callFacebookUserProfilePhoto(PlayerPrefs.GetString("facebook_user_id")));
            Destroy(userName);
            userName = commonMethods.CreateTextLeftSide(panelObject.transform, -190f, 690f, 0f, 0f, PlayerPrefs.GetString("facebook_user_name"), 35, "white");

            fLogin.SetActive(false);
            fLogout.SetActive(true);
        }
        else
        {
            fLogin.SetActive(true);
            fLogout.SetActive(false);
            Destroy(userFace);
            userFace = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -320f, 630f, 130f, 130f);
        }
    }

    #endregion

    #region City

    void updateCityName()
    {
        Destroy(cityName);
        // Destroys the old label and rebuilds it from PlayerPrefs. Tapping it opens the city popup
        // through UpdateCityName (capital U), a different method from this one.
        cityName = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -130f, 500f, 0f, 0f, PlayerPrefs.GetString("city_name"), 30, "blue", () => { UpdateCityName(); });
    }

    void OnCityClick()
    {
        // With no stored city, tapping the City tab asks for one first and leaves the current
        // selection unchanged. With a city, it selects the City tab and refetches.
        if (string.IsNullOrEmpty(PlayerPrefs.GetString("city_name")))
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }

            panelObjectForPopupBkg.SetActive(true);
            enterCityName = true;
            cityInputObject.SetActive(true);
            isPopupDisplayed = true;
        }
        else
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }

            updateCityName();
            resetRegionButtions();

            cityButtonUp.SetActive(false);
            cityButtonDown.SetActive(true);

            isCitySelected = true;
            callLeaderboardRelaedData();
        }
    }

    void OnEnterCityNameOk()
    {
        // The City tab is selected here, but the rows are fetched only after the server accepts
        // the new name, in WWW_UpdateCityNameOnServerIfMobileIdExist.
        PlayerPrefs.SetString("city_name", cityNameDisplay);
        updateCityName();
        panelObjectForPopupBkg.SetActive(false);
        enterCityName = false;
        cityInputObject.SetActive(false);
        isPopupDisplayed = false;
        resetRegionButtions();
        cityButtonUp.SetActive(false);
        cityButtonDown.SetActive(true);
        isCitySelected = true;

        StartCoroutine(WWW_UpdateCityNameOnServerIfMobileIdExist());
    }

    IEnumerator WWW_UpdateCityNameOnServerIfMobileIdExist()
    {
        // City names are encoded like guest names: '*' for spaces, then URL-escaped.
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_city_name_on_server_if_mobile_id_exist.php?mobileId=" 
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            if (www.text.Contains("-1") || www.text.Contains("-2"))
            {
                Debug.Log("ERROR ON SERVER");
            }
            callLeaderboardRelaedData();
        }
        else
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                displayInternetNotAvailableMsg();
            }        
            else
            {
                displayServerNotReachableMsg();
            }        
        }
    }

    void OnEnterCityNameCancel()
    {
        panelObjectForPopupBkg.SetActive(false);
        enterCityName = false;
        cityInputObject.SetActive(false);
        isPopupDisplayed = false;
    }

    void UpdateCityName()
    {
        panelObjectForPopupBkg.SetActive(true);
        enterCityName = true;
        // Pre-fills the stored city so the placeholder check in OnGUI does not clear it.
        cityNameDisplay = PlayerPrefs.GetString("city_name");
        cityInputObject.SetActive(true);
        isPopupDisplayed = true;
    }

    #endregion

    #region Country

    void OnCountryClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // GetInt gives 0 when no country is stored, and 0 means unset here. In that case the tab
        // opens the country selection screen instead of filtering.
        if (PlayerPrefs.GetInt("country_id") == 0)
        {
            // The visibility flag must be set between hiding all screens and showing the required
            // one, so the country screen is the one that appears.
            BraraTix.HideAllScreens();
            BraraTix.isSelectCountryScreenPanelVisible = true;
            BraraTix.ShowRequiredScreen();
        }
        else
        {
            resetRegionButtions();

            countryButtonUp.SetActive(false);
            countryButtonDown.SetActive(true);

            isCountrySelected = true;
            callLeaderboardRelaedData();
        }
    }
    
    /// <summary>
    /// Public entry for a chosen country: it redraws the flag button, stores the id and selects the
    /// Country tab. The rows load once the server accepts the id.
    /// </summary>
    public void UpdateCountry(string countryFileName, int countryId)
    {
        Destroy(countryFlag);
        countryFlag = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + countryFileName, -230f, 500f, 80f, 53f, () => { showSelectCountryScreen(); });

        PlayerPrefs.SetInt("country_id", countryId);
        resetRegionButtions();
        countryButtonUp.SetActive(false);
        countryButtonDown.SetActive(true);
        isCountrySelected = true;
        StartCoroutine(WWW_updateCountryIdOnServer(countryId));
    }

    /// <summary>
    /// Draws the saved flag only when a country is stored. With id 0 no flag button is created.
    /// </summary>
    void updateLocalFlag()
    {
        if (PlayerPrefs.GetInt("country_id") != 0)
        {
            Destroy(countryFlag);
            countryFlag = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(PlayerPrefs.GetInt("country_id")), -230f, 500f, 80f, 53f, () => { showSelectCountryScreen(); });
        }
    }

    IEnumerator WWW_updateCountryIdOnServer(int countryId)
    {
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_country_id_on_server.php?mobileId=" 
                        + PlayerPrefs.GetString("mobile_id") + "&countryId=" + countryId;

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            callLeaderboardRelaedData();
        }
    }

    void showSelectCountryScreen()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.HideAllScreens();
        BraraTix.isSelectCountryScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    #endregion

    #region Tabs Click
    void OnNextClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Next clears the current rows at once, so an empty reply or a failed request leaves the
        // table empty instead of showing the old page.
        screenId++;
        destroyLeaderboardData();
        callLeaderboardRelaedData();
    }

    void OnPreviousClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Clamped at 1. On page 1, Previous goes to 0, returns to 1, and simply refetches the
        // first page.
        screenId--;
        if (screenId < 1)
        {
            screenId = 1;
        }

        callLeaderboardRelaedData();
    }

    void OnFirstClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        screenId = 1;
        callLeaderboardRelaedData();
    }

    void OnWorldClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Clearing the region group also resets screenId to 1, so switching region always starts
        // from the first page.
        resetRegionButtions();

        worldButtonUp.SetActive(false);
        worldButtonDown.SetActive(true);

        isWorldSelected = true;
        callLeaderboardRelaedData();
    }

    void OnAllTimeClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        resetDurationButtions();

        alltimeButtonUp.SetActive(false);
        alltimeButtonDown.SetActive(true);

        isAllTimeSelected = true;
        // Rows are requested first, then the highest-score label is refreshed for the same
        // duration. The All Time query passes 3000 as lastNDays.
        callLeaderboardRelaedData();

        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=3000&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "All Time"));
    }

    void OnYearClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        resetDurationButtions();

        yearButtonUp.SetActive(false);
        yearButtonDown.SetActive(true);

        isYearSelected = true;
        callLeaderboardRelaedData();

        // Year passes 365 as lastNDays, both to the row query and to the highest-score query.
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=365&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "Year"));
    }

    void OnMonthClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        resetDurationButtions();

        monthButtonUp.SetActive(false);
        monthButtonDown.SetActive(true);

        isMonthSelected = true;
        callLeaderboardRelaedData();

        // Month passes 30 as lastNDays.
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=30&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "Month"));
    }

    void OnWeekClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        resetDurationButtions();

        weekButtonUp.SetActive(false);
        weekButtonDown.SetActive(true);

        isWeekSelected = true;
        callLeaderboardRelaedData();

        // Week passes 7 as lastNDays.
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=7&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "Week"));
    }

    void OnDayClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        resetDurationButtions();

        dayButtonUp.SetActive(false);
        dayButtonDown.SetActive(true);

        isDaySelected = true;
        callLeaderboardRelaedData();

        // Today passes 1 as lastNDays, the same value the startup path uses.
        string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data_for_me.php?mobileId="
                        + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=1&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServerForMe(makeURL, "Today"));
    }

    void resetRegionButtions()
    {
        // Shows all three region tabs unselected. A caller then activates exactly one Down half
        // and sets the matching flag.
        cityButtonUp.SetActive(true);
        cityButtonDown.SetActive(false);

        countryButtonUp.SetActive(true);
        countryButtonDown.SetActive(false);

        worldButtonUp.SetActive(true);
        worldButtonDown.SetActive(false);

        isWorldSelected = false;
        isCountrySelected = false;
        isCitySelected = false;

        // Both reset helpers reset the page. Any change of region or duration therefore sends
        // screenId=1.
        screenId = 1;
    }

    void resetDurationButtions()
    {
        dayButtonUp.SetActive(true);
        dayButtonDown.SetActive(false);

        weekButtonUp.SetActive(true);
        weekButtonDown.SetActive(false);

        monthButtonUp.SetActive(true);
        monthButtonDown.SetActive(false);

        yearButtonUp.SetActive(true);
        yearButtonDown.SetActive(false);

        alltimeButtonUp.SetActive(true);
        alltimeButtonDown.SetActive(false);

        isAllTimeSelected = false;
        isYearSelected = false;
        isMonthSelected = false;
        isWeekSelected = false;
        isDaySelected = false;

        screenId = 1;
    }
    #endregion

    void callLeaderboardRelaedData()
    {
        // World is tested first, then Country, then City. With no region flag or no duration flag
        // set, none of the branches match and no request is made.
        if (isWorldSelected && isAllTimeSelected)
        {
            leaderboardForWorldAllTime();
        }
        else if (isWorldSelected && isYearSelected)
        {
            leaderboardForWorldYear();
        }
        else if (isWorldSelected && isMonthSelected)
        {
            leaderboardForWorldMonth();
        }
        else if (isWorldSelected && isWeekSelected)
        {
            leaderboardForWorldWeek();
        }
        else if (isWorldSelected && isDaySelected)
        {
            leaderboardForWorldDay();
        }
        else if (isCountrySelected && isAllTimeSelected)
        {
            leaderboardForCountryAllTime();
        }
        else if (isCountrySelected && isYearSelected)
        {
            leaderboardForCountryYear();
        }
        else if (isCountrySelected && isMonthSelected)
        {
            leaderboardForCountryMonth();
        }
        else if (isCountrySelected && isWeekSelected)
        {
            leaderboardForCountryWeek();
        }
        else if (isCountrySelected && isDaySelected)
        {
            leaderboardForCountryDay();
        }
        else if (isCitySelected && isAllTimeSelected)
        {
            leaderboardForCityAllTime();
        }
        else if (isCitySelected && isYearSelected)
        {
            leaderboardForCityYear();
        }
        else if (isCitySelected && isMonthSelected)
        {
            leaderboardForCityMonth();
        }
        else if (isCitySelected && isWeekSelected)
        {
            leaderboardForCityWeek();
        }
        else if (isCitySelected && isDaySelected)
        {
            leaderboardForCityDay();
        }
    }

    //WORLD
    void leaderboardForWorldAllTime()
    {
        // World queries send an empty city and country 0. urlToFetchLeaderboard keeps the query
        // without the page, which is appended as screenId=N only for the request.
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=3000&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForWorldYear()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=365&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForWorldMonth()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=30&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForWorldWeek()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=7&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForWorldDay()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=0&lastNDays=1&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCountryAllTime()
    {
        // Country queries send the stored country id and an empty city. For example, id 5 on page
        // 2 for a month gives countryId=5&lastNDays=30 followed by screenId=2.
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=" + PlayerPrefs.GetInt("country_id") + "&lastNDays=3000&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCountryYear()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=" + PlayerPrefs.GetInt("country_id") + "&lastNDays=365&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCountryMonth()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=" + PlayerPrefs.GetInt("country_id") + "&lastNDays=30&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCountryWeek()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=" + PlayerPrefs.GetInt("country_id") + "&lastNDays=7&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCountryDay()
    {
        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=&countryId=" + PlayerPrefs.GetInt("country_id") + "&lastNDays=1&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCityAllTime()
    {
        // City queries send the '*'-encoded, escaped city and country 0, so the city name alone
        // selects the rows.
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName + "&countryId=0&lastNDays=3000&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCityYear()
    {
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName + "&countryId=0&lastNDays=365&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCityMonth()
    {
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName + "&countryId=0&lastNDays=30&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCityWeek()
    {
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName + "&countryId=0&lastNDays=7&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    void leaderboardForCityDay()
    {
        string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ", "*"));

        urlToFetchLeaderboard = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId="
                                + PlayerPrefs.GetString("mobile_id") + "&cityName=" + cityName + "&countryId=0&lastNDays=1&mode=" + mode;
        StartCoroutine(WWW_fetchLeaderboardDataFromServer(urlToFetchLeaderboard + "&screenId=" + screenId));
    }

    /// <summary>
    /// Shared fetch for the row table. Success hands the body to the parser, and a failed request
    /// clears the rows without showing any popup.
    /// </summary>
    IEnumerator WWW_fetchLeaderboardDataFromServer(string makeURL)
    {
        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            parseReturnDataAndUpodateLeaderboardScreen(www.text);
        }
        else
        {
            destroyLeaderboardData();
        }
    }

    void parseReturnDataAndUpodateLeaderboardScreen(string returnData)
    {
        // Reply format: up to seven rows separated by '|', each with seven comma fields, followed
        // by one last element that gives the rank just before the page. For example,
        // "N,,Guest*A,,0,,512|20" yields one row numbered 21.
        string[] lines = returnData.Split('|');
        int currentScreenStartingRow = -1;
        // Split always returns at least one element, so this index exists even for an empty reply.
        // int.TryParse overwrites the -1 with 0 when the element is not a number.
        int.TryParse(lines[lines.Length-1], out currentScreenStartingRow);

        int currentScreenRowNumber = 0;
        string isFacebookLoggedIn = string.Empty;
        string facebookId = string.Empty;
        string guestName = string.Empty;
        string facebookName = string.Empty;
        string countryId = string.Empty;
        string cityName = string.Empty;
        string currentScore = string.Empty;

        string[] fields;
        int tempCountryId = 0;

        // Clears the previous page first, which also raises leaderboardDataDestroyedCount. Photo
        // downloads started below therefore capture the count that belongs to this page.
        destroyLeaderboardData();

        // The last element is the rank, not a row, so it is skipped. Only indices 0 to 6 have
        // cases, so any rows past the seventh are ignored.
        for (int i = 0; i < lines.Length - 1; i++)
        {
            switch (i)
            {
                case 0:
                    // Fields in order: login flag "Y"/"N", Facebook id, guest name, Facebook name,
                    // country id, city, score. Names and city turn '*' back into spaces.
                    fields = lines[i].Split(',');

                    // Display rank is the page's starting rank plus the one-based row position.
                    // With a trailing 20 and i = 0 this gives 21.
                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    // Row centre y = -120*i + 80, which is 80 for the first row. The name sits 33
                    // above the centre, the city 5 below, the country text 36 below, and the score
                    // 85 - 80 = 5 above at right x 300.
                    u1SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    // Guests get the local guest face at once. Facebook rows get their name now
                    // and their photo later from a coroutine. Any other flag value produces
                    // neither name nor face.
                    if (isFacebookLoggedIn == "N")
                    {
                        u1Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u1Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u1Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    // A country id that fails to parse becomes 0, and a row with 0 gets no flag
                    // and no country text.
                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u1Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u1Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u1City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u1Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
                
                // Second row, same field layout as the first, centred at y -40.
                case 1:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u2SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u2Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u2Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u2Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u2Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u2Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u2City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u2Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
                
                // Third row, centred at y -160, with the name at -127 and the city at -165.
                case 2:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u3SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u3Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u3Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u3Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u3Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u3Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u3City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u3Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
                
                // Fourth row, centred at y -280.
                case 3:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u4SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u4Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u4Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u4Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u4Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u4Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u4City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u4Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;

                // Fifth row, centred at y -400.
                case 4:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u5SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u5Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u5Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u5Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u5Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u5Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u5City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u5Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
                
                // Sixth row, centred at y -520.
                case 5:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u6SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u6Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u6Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u6Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u6Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u6Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u6City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u6Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
                
                // Seventh and last drawn row, centred at y -640, between the separators at -580
                // and -700.
                case 6:
                    fields = lines[i].Split(',');

                    currentScreenRowNumber = currentScreenStartingRow + 1 + i;
                    isFacebookLoggedIn = fields[0];                   
                    facebookId = fields[1];
                    guestName = fields[2].Replace("*", " ");
                    facebookName = fields[3].Replace("*", " ");
                    countryId = fields[4];
                    cityName = fields[5].Replace("*", " ");
                    currentScore = fields[6];

                    u7SlNo = commonMethods.CreateText(panelObject.transform, -330f, -120 * i + 80, 0f, 0f, System.Convert.ToString(currentScreenRowNumber), 50, "black");
                    
                    if (isFacebookLoggedIn == "N")
                    {
                        u7Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, guestName, 35, "black");
                        u7Face = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -210f, -120 * i + 80, 100f, 100f);
                    }
                    else if (isFacebookLoggedIn == "Y")
                    {
                        u7Name = commonMethods.CreateTextLeftSide(panelObject.transform, -100f, -120 * i + 80 + 30 + 3, 0f, 0f, facebookName, 35, "black");                    
                        StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(facebookId, i));
                    }

                    int.TryParse(countryId, out tempCountryId);
                    if (tempCountryId != 0)
                    {
                        u7Flag = commonMethods.CreateImageAtLoc(panelObject.transform, "country/" + country.getCountryFileName(tempCountryId), -105f, -120 * i + 80 - 22, 85f, 55f);
                        u7Country = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 25 - 11, 0f, 0f, country.getCountryDispName(tempCountryId), 35, "black");
                    }

                    u7City = commonMethods.CreateTextLeftSide(panelObject.transform, 0f, -120 * i + 80 - 5, 0f, 0f, cityName, 28, "blue");
                    u7Score = commonMethods.CreateTextRightSide(panelObject.transform, 300f, -120 * i + 85, 0f, 0f, currentScore, 35, "black");
                break;
            }
        }
    }

    /// <summary>
    /// Downloads one row's Facebook picture and places it in the face slot of the row given by
    /// rowNo, using the same centre formula as the parser.
    /// </summary>
    IEnumerator WWW_callFacebookUserLeaderboardPhoto(string profileId, int rowNo)
    {
        // A photo that comes after its page was destroyed belongs to no row on the screen.
        int pageNo = leaderboardDataDestroyedCount;
        string makeURL = "http://graph.facebook.com/" + profileId + "/picture?type=square";

        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return www;
        }

        // The picture is placed only if no destroyLeaderboardData ran while it downloaded. For
        // example, a photo started with the count at 3 is dropped once Next has raised it to 4.
        if (string.IsNullOrEmpty(www.error) && pageNo == leaderboardDataDestroyedCount)
        {
            Texture2D facebookUserProfilePhoto = new Texture2D(130, 130);
            www.LoadImageIntoTexture(facebookUserProfilePhoto);

            // rowNo picks which u-group face field receives the image. Storing it there lets
            // destroyLeaderboardData remove it with the rest of the row.
            switch (rowNo)
            {
                case 0:
                    u1Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
                
                case 1:
                    u2Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
            
                case 2:
                    u3Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
                
                case 3:
                    u4Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;

                case 4:
                    u5Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
            
                case 5:
                    u6Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
                
                case 6:
                    u7Face = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, facebookUserProfilePhoto, -210f, -120 * rowNo + 80, 100f, 100f);
                break;
            }
        }
    }

    //HIGHEST SCORE
    IEnumerator WWW_fetchLeaderboardDataFromServerForMe(string makeURL, string duration)
    {
        // Fetches this device's own entry for a duration and rebuilds the header label from it. A
        // failed request leaves the previous label unchanged.
        WWW www = new WWW(makeURL);
        while (!www.isDone && string.IsNullOrEmpty(www.error))
        {
            yield return null;
        }

        if (string.IsNullOrEmpty(www.error))
        {
            string[] fields = www.text.Split(',');
            // The reply is one comma row, and index 6 is taken as the score. Fewer than seven
            // fields means no entry, and the label shows 0.
            if (fields.Length > 6)
            {
                string bestScore = fields[6];
                Destroy(yourHighestScore);
                yourHighestScore = commonMethods.CreateTextRightSide(panelObject.transform, 340f, 555f, 100f, 100f, "Your Highest Score (" + duration + "): " + bestScore, 30, "white");
            }
            else
            {
                Destroy(yourHighestScore);
                // The zero label is placed at y 573 instead of 555, so the two cases sit at
                // different heights.
                yourHighestScore = commonMethods.CreateTextRightSide(panelObject.transform, 340f, 573f, 100f, 100f, "Your Highest Score (" + duration + "): " + 0, 30, "white");
            }
        }
    }

    /// <summary>
    /// Removes every object of all seven rows. Rows that never got a flag or face hold nothing new
    /// in those fields, and the counter is raised before anything is destroyed.
    /// </summary>
    void destroyLeaderboardData()
    {
        leaderboardDataDestroyedCount++;
        Destroy(u1SlNo);
        Destroy(u1Face);
        Destroy(u1Name);
        Destroy(u1Flag);
        Destroy(u1City);
        Destroy(u1Score);
        Destroy(u1Country);

        Destroy(u2SlNo);
        Destroy(u2Face);
        Destroy(u2Name);
        Destroy(u2Flag);
        Destroy(u2City);
        Destroy(u2Score);
        Destroy(u2Country);

        Destroy(u3SlNo);
        Destroy(u3Face);
        Destroy(u3Name);
        Destroy(u3Flag);
        Destroy(u3City);
        Destroy(u3Score);
        Destroy(u3Country);

        Destroy(u4SlNo);
        Destroy(u4Face);
        Destroy(u4Name);
        Destroy(u4Flag);
        Destroy(u4City);
        Destroy(u4Score);
        Destroy(u4Country);

        Destroy(u5SlNo);
        Destroy(u5Face);
        Destroy(u5Name);
        Destroy(u5Flag);
        Destroy(u5City);
        Destroy(u5Score);
        Destroy(u5Country);

        Destroy(u6SlNo);
        Destroy(u6Face);
        Destroy(u6Name);
        Destroy(u6Flag);
        Destroy(u6City);
        Destroy(u6Score);
        Destroy(u6Country);

        Destroy(u7SlNo);
        Destroy(u7Face);
        Destroy(u7Name);
        Destroy(u7Flag);
        Destroy(u7City);
        Destroy(u7Score);
        Destroy(u7Country);
    }

    void OnBackClick()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // The menu is told to load its leaderboard before the screens are switched, and its extra
        // leaderboard-back step runs after the menu is shown.
        MenuScreen.Instance.LoadLeaderboardOnMenuScreen();
        BraraTix.HideAllScreens();
        BraraTix.isMenuScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
        MenuScreen.Instance.LeaderboardBackAdditionalAction();
        // An interstitial ad is requested on every exit from this screen, including exits through
        // the server and internet error popups.
        AdManager1.Instance.ShowInterstitialAdImage();
    }
}
