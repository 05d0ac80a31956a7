/*
 * Builds and drives a game's main menu in Unity. It draws the title tiles, a mode board, play,
 * tutorial and mode buttons, icon buttons, a login strip and a three-row leaderboard, and it
 * switches between two modes, "Classic" and "Extreme". Which mode is current is held in the mode
 * field; choosing a mode destroys and re-creates the mode-dependent widgets, then refreshes the
 * score line and the leaderboard. The isPopupDisplayed flag blocks most buttons while the exit,
 * login or logout popup is open. Server traffic runs as a chain of WWW coroutines: reachability
 * check, mobile id, guest name, then score sync, each step starting only after the previous one
 * succeeds. Facebook login state is kept in PlayerPrefs, so the profile strip can be rebuilt from
 * stored values.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class MenuScreen : MonoBehaviour
{
    /// <summary>
    /// Created in Start and used by every drawing call, so CreateMenuScreenPanel and anything that
    /// draws must run after Start.
    /// </summary>
    private CommonMethods commonMethods;    
    
	/// <summary>
	/// True while a popup is open. Play, leaderboard, settings, exit and login handlers check it
	/// and return early so clicks under the dimmed layer do nothing.
	/// </summary>
	private bool isPopupDisplayed = false;
	/// <summary>
	/// Root of the menu; everything that getRectGlow creates and most widgets are parented here, so
	/// the panel must exist before getRectGlow is called.
	/// </summary>
	private GameObject panelObject;
	/// <summary>
	/// Dark full-screen layer shown behind every popup and hidden again when a popup is closed by
	/// Cancel or OK.
	/// </summary>
	public GameObject panelObjectForPopupBkg;
	/// <summary>
	/// Zero-sized holder for the popup boxes; exit, login and logout confirmations are its
	/// children.
	/// </summary>
	private GameObject panelObjectForPopup;
    
    /// <summary>
    /// Best-score text line. UpdateScore destroys and re-creates it, and the exit popup removes it
    /// while open.
    /// </summary>
    private GameObject scoreString;    
    private GameObject exitObject;
	
	/// <summary>
	/// Current mode, either "Classic" or "Extreme". It selects the score keys, the server mode
	/// parameter and which buttons are visible.
	/// </summary>
	private string mode;
	/// <summary>
	/// Green marker over the grey circle of the current mode; re-created at x -100 for Classic or x
	/// 100 for Extreme.
	/// </summary>
	private GameObject modeSelector;
	private GameObject modeName;
	private GameObject modeBoardImage;
	private GameObject modeLiveLeaderboard;
	/// <summary>
	/// The play buttons for the two modes share one position (170, 160), and exactly one of them is
	/// active for the current mode.
	/// </summary>
	private GameObject classicModePlayButton;
	private GameObject extremeModePlayButton;
	private GameObject classicModeBoardImage;
	private GameObject extremeModeBoardImage;
	/// <summary>
	/// The "switch mode" buttons share position (170, -20); the one shown always offers the mode
	/// that is not current.
	/// </summary>
	private GameObject playExtremeButton;
	private GameObject playClassicButton;

	/// <summary>
	/// Login and logout buttons sit at the same spot; login shows while logged out, logout while
	/// logged in.
	/// </summary>
	private GameObject fLogin, fLogout;
	private GameObject facebookLoginConfirmObject;
	private GameObject facebookLogoutConfirmObject;

	/// <summary>
	/// Profile picture and its frame are re-created together so the frame is drawn above the new
	/// picture.
	/// </summary>
	private GameObject userFace;
	private GameObject userName;
	private GameObject faceHolderFrame;

	/// <summary>
	/// Parent for the three leaderboard rows; the u1, u2 and u3 fields hold the widgets of rows one
	/// to three so destroyLeaderboardData can remove them before a redraw.
	/// </summary>
	private GameObject leaderboardPanel;
	private GameObject u1Face, u1Name, u1Flag, u1City, u1Score, u1Country;
	private GameObject u2Face, u2Name, u2Flag, u2City, u2Score, u2Country;
	private GameObject u3Face, u3Name, u3Flag, u3City, u3Score, u3Country;

	/// <summary>
	/// Lookup used by the leaderboard to turn a country id into a flag file name and a display
	/// name.
	/// </summary>
	private Country country;
    
    /// <summary>
    /// Set in Start so other screens can call back into this menu, such as after a login completes
    /// or when returning from the leaderboard.
    /// </summary>
    public static MenuScreen Instance  {get; set;}        
    
    /// <summary>
    /// Unity calls Start once before the first frame; it sets the shared instance, the helper, the
    /// default mode and the country table.
    /// </summary>
    void Start()
    {        
        Instance = this;
        
        commonMethods = new CommonMethods();
        isPopupDisplayed = false;

		// Classic is the starting mode, which matches the initial button visibility set up in
		// CreateMenuScreenPanel.
		mode = "Classic";
		country = new Country();
		// The country table is filled here so leaderboard rows can resolve ids without further
		// setup.
		country.FillAllCountries();
		
		commonMethods.setFontName("Calibri"); // Additional line to change the font family asper the need
    }

    /// <summary>
    /// Builds the whole menu under parent and returns its root. Layering follows creation order:
    /// the background first, then the popup dim layer and popup holder as siblings of the panel,
    /// then the panel's contents. Widgets that change later are kept in fields, and the alternate
    /// buttons for Extreme mode and logout are created hidden. The popup holder is created right
    /// after the panel, so its children are drawn above the panel.
    /// </summary>
    public GameObject CreateMenuScreenPanel(Transform parent)
    {
        panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);
		// The dim layer is created at 0.7 opacity and hidden until a popup opens.
		panelObjectForPopupBkg = commonMethods.CreateImageFullScreenWithTransparency(parent, "black_patch", 100, 0.7f);
		panelObjectForPopupBkg.SetActive(false);
		// Made with zero size and zero transparency, so it only serves as a parent; each popup box
		// is its own child image.
		panelObjectForPopup = commonMethods.CreateImageAtLocWithTransparency(parent, "white_patch", 0, 0, 0, 0, 0);

		commonMethods.CreateImageFullScreenWithTransparency(panelObject.transform, "splash_background1", 100, 0.9f);
		commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, 0, 850, 1300, 0.09f);

		// Tile spacing for the title. For a row of four, the tile centres x - delta/2 - delta, x -
		// delta/2, x + delta/2, x + delta/2 + delta give -105, -35, 35 and 105. For the row of
		// seven, x + k*delta gives -210 to 210. The per-tile glow is delta+5 = 75 wide.
		int x = 0, y = 480, delta = 70, thickness = 2; //delta is greater than equal to thickness + 2

		// Glows are drawn before the tiles so the blue tiles sit on top of them.
		getRectGlow("octashade", x - delta/2 - 0*delta, y, delta+5, delta+5, 4);
		getRectGlow("octashade", x + delta/2 + 0*delta, y, delta+5, delta+5, 4);
		getRectGlow("octashade", x - delta/2 - 1*delta, y, delta+5, delta+5, 4);
		getRectGlow("octashade", x + delta/2 + 1*delta, y, delta+5, delta+5, 4);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - delta/2 - 0*delta, y, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + delta/2 + 0*delta, y, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - delta/2 - 1*delta, y, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + delta/2 + 1*delta, y, delta, delta);

		// Black letters are offset by thickness plus 2 from the white ones drawn next, so they
		// read as a drop shadow. For example, the first letter is black at (-103, 481) and white
		// at (-103, 479)... in fact the white one is at (-103, 479) and the black at (-103 + 2,
		// 479 + 2).
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 1*delta+2+thickness, y-3+2+thickness, 0, 0, "C", 60, "black");
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 0*delta+2+thickness, y-3+2+thickness, 0, 0, "E", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 0*delta+2+thickness, y-3+2+thickness, 0, 0, "L", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 1*delta+2+thickness, y-3+2+thickness, 0, 0, "L", 60, "black");

		// White letters drawn after the black ones so they appear in front of their shadow.
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 1*delta+2, y-3+2, 0, 0, "C", 60, "white");
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 0*delta+2, y-3+2, 0, 0, "E", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 0*delta+2, y-3+2, 0, 0, "L", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 1*delta+2, y-3+2, 0, 0, "L", 60, "white");

		// Second row is seven tiles one delta lower (y = 410), centred on x, so it is wider than
		// the rows above and below.
		getRectGlow("octashade", x - 0*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x - 1*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x + 1*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x - 2*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x + 2*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x - 3*delta, y-delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x + 3*delta, y-delta, delta+5, delta+5, 4);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - 0*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - 1*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + 1*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - 2*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + 2*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - 3*delta, y-delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + 3*delta, y-delta, delta, delta);

		// Shadow letters for the middle row, offset by thickness only (no extra 2), then the white
		// letters are drawn on top.
		commonMethods.CreateText(panelObject.transform, x - 3*delta+thickness, y-delta-3+thickness, 0, 0, "C", 60, "black");
		commonMethods.CreateText(panelObject.transform, x - 2*delta+thickness, y-delta-3+thickness, 0, 0, "O", 60, "black");
		commonMethods.CreateText(panelObject.transform, x - 1*delta+thickness, y-delta-3+thickness, 0, 0, "N", 60, "black");
		commonMethods.CreateText(panelObject.transform, x - 0*delta+thickness, y-delta-3+thickness, 0, 0, "N", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + 1*delta+thickness, y-delta-3+thickness, 0, 0, "E", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + 2*delta+thickness, y-delta-3+thickness, 0, 0, "C", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + 3*delta+thickness, y-delta-3+thickness, 0, 0, "T", 60, "black");

		commonMethods.CreateText(panelObject.transform, x - 3*delta, y-delta-3, 0, 0, "C", 60, "white");
		commonMethods.CreateText(panelObject.transform, x - 2*delta, y-delta-3, 0, 0, "O", 60, "white");
		commonMethods.CreateText(panelObject.transform, x - 1*delta, y-delta-3, 0, 0, "N", 60, "white");
		commonMethods.CreateText(panelObject.transform, x - 0*delta, y-delta-3, 0, 0, "N", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + 1*delta, y-delta-3, 0, 0, "E", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + 2*delta, y-delta-3, 0, 0, "C", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + 3*delta, y-delta-3, 0, 0, "T", 60, "white");

		// Third row repeats the four-tile layout of the first row at y - 2*delta = 340.
		getRectGlow("octashade", x - delta/2 - 0*delta, y-2*delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x + delta/2 + 0*delta, y-2*delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x - delta/2 - 1*delta, y-2*delta, delta+5, delta+5, 4);
		getRectGlow("octashade", x + delta/2 + 1*delta, y-2*delta, delta+5, delta+5, 4);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - delta/2 - 0*delta, y-2*delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + delta/2 + 0*delta, y-2*delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x - delta/2 - 1*delta, y-2*delta, delta, delta);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octablue", x + delta/2 + 1*delta, y-2*delta, delta, delta);

		// Digits for the third row, shadow first and then white, using the same offsets as the
		// middle row.
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 1*delta+thickness, y-2*delta-3+thickness, 0, 0, "2", 60, "black");
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 0*delta+thickness, y-2*delta-3+thickness, 0, 0, "0", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 0*delta+thickness, y-2*delta-3+thickness, 0, 0, "4", 60, "black");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 1*delta+thickness, y-2*delta-3+thickness, 0, 0, "8", 60, "black");

		commonMethods.CreateText(panelObject.transform, x - delta/2 - 1*delta, y-2*delta-3, 0, 0, "2", 60, "white");
		commonMethods.CreateText(panelObject.transform, x - delta/2 - 0*delta, y-2*delta-3, 0, 0, "0", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 0*delta, y-2*delta-3, 0, 0, "4", 60, "white");
		commonMethods.CreateText(panelObject.transform, x + delta/2 + 1*delta, y-2*delta-3, 0, 0, "8", 60, "white");

		// SWIPE TO NEW MODE
		getRectGlow("buttons/orange_patch", -150, 110, 242, 339, 4);
		// Classic board image; the whole board, its dark circle and its play icon all start
		// Classic play. ExtremeModeSelected replaces this board with one that starts Extreme play.
		modeBoardImage = commonMethods.CreateButtonWithImage(panelObject.transform, "normal_mode", -150, 110, 237, 334, () => OnPlayClick());
		commonMethods.CreateButtonWithImageHavingTransparency(modeBoardImage.transform, "buttons/black_circle", 0, 0, 90, 90, () => OnPlayClick(), 0.65f);
		commonMethods.CreateButtonWithImage(modeBoardImage.transform, "buttons/play_button", 0, 0, 100, 100, () => OnPlayClick());
		// Mode title text; re-created with the new name on every mode change.
		modeName = commonMethods.CreateText(panelObject.transform, 170, 250, 100, 100, mode, 70, "white");

		// getRectGlow returns the outermost glow layer, which then serves as the parent, so the
		// base, front, icon and label all move and hide together with it.
		classicModePlayButton = getRectGlow("buttons/button1_shadow", 170, 160, 320, 70, 4);
		commonMethods.CreateButtonWithImage(classicModePlayButton.transform, "buttons/button1_base", 0, 0, 315, 65, () => OnPlayClick());
		commonMethods.CreateButtonWithImage(classicModePlayButton.transform, "buttons/button1_front", 0, 0, 300, 50, () => OnPlayClick());
		commonMethods.CreateButtonWithImage(classicModePlayButton.transform, "play_button_icon", -105, 0, 40, 40, () => OnPlayClick());
		commonMethods.CreateButtonWithText(classicModePlayButton.transform, 20, 0, 0, 0, "Play Classic", 40, "white", () => OnPlayClick());

		// Built at the same place as the Classic play button and hidden below, so the two can be
		// swapped with SetActive.
		extremeModePlayButton = getRectGlow("buttons/button1_shadow", 170, 160, 320, 70, 4);
		commonMethods.CreateButtonWithImage(extremeModePlayButton.transform, "buttons/button1_base", 0, 0, 315, 65, () => OnExtreamPlayClick());
		commonMethods.CreateButtonWithImage(extremeModePlayButton.transform, "buttons/button1_front", 0, 0, 300, 50, () => OnExtreamPlayClick());
		commonMethods.CreateButtonWithImage(extremeModePlayButton.transform, "play_button_icon", -105, 0, 40, 40, () => OnExtreamPlayClick());
		commonMethods.CreateButtonWithText(extremeModePlayButton.transform, 20, 0, 0, 0, "Play Extreme", 40, "white", () => OnExtreamPlayClick());

		// Hidden because the mode starts as Classic.
		extremeModePlayButton.SetActive(false);

		// Tutorial button is not tied to mode and stays visible in both modes.
		GameObject tutorialButton = getRectGlow("buttons/button1_shadow", 170, 70, 320, 70, 4);
		commonMethods.CreateButtonWithImage(tutorialButton.transform, "buttons/button1_base", 0, 0, 315, 65, () => OnTutorialClick());
		commonMethods.CreateButtonWithImage(tutorialButton.transform, "buttons/button1_front", 0, 0, 300, 50, () => OnTutorialClick());
		commonMethods.CreateButtonWithImage(tutorialButton.transform, "buttons/tutorial_white", -105, 0, 40, 40, () => OnTutorialClick());
		commonMethods.CreateButtonWithText(tutorialButton.transform, 20, 0, 0, 0, "Tutorial", 40, "white", () => OnTutorialClick());

		// Offers a switch to Extreme while Classic is current.
		playExtremeButton = getRectGlow("buttons/button1_shadow", 170, -20, 320, 70, 4);
		commonMethods.CreateButtonWithImage(playExtremeButton.transform, "buttons/button1_base", 0, 0, 315, 65, () => ExtremeModeSelected());
		commonMethods.CreateButtonWithImage(playExtremeButton.transform, "buttons/button1_front", 0, 0, 300, 50, () => ExtremeModeSelected());
		commonMethods.CreateButtonWithText(playExtremeButton.transform, 0, 0, 0, 0, "Extreme Mode", 40, "white", () => ExtremeModeSelected());

		// Offers a switch back to Classic; hidden while Classic is current.
		playClassicButton = getRectGlow("buttons/button1_shadow", 170, -20, 320, 70, 4);
		commonMethods.CreateButtonWithImage(playClassicButton.transform, "buttons/button1_base", 0, 0, 315, 65, () => ClassicModeSelected());
		commonMethods.CreateButtonWithImage(playClassicButton.transform, "buttons/button1_front", 0, 0, 300, 50, () => ClassicModeSelected());
		commonMethods.CreateButtonWithText(playClassicButton.transform, 0, 0, 0, 0, "Classic Mode", 40, "white", () => ClassicModeSelected());

		playClassicButton.SetActive(false);

        // Draws the best-score line for the starting mode; this needs panelObject, which is set at
        // the top of this method.
        UpdateScore();

		// Top-right row of icon buttons spaced 100 apart: exit at 340, like at 240, leaderboard at
		// 140 and settings at 40.
		GameObject exitButton = getRectGlow("buttons/icon_but_shadow", 340, 590, 75, 75, 4);
		commonMethods.CreateButtonWithImage(exitButton.transform, "buttons/icon_but_base", 0, 0, 70, 70, () => OnExitClick());
		commonMethods.CreateButtonWithImage(exitButton.transform, "buttons/icon_but_front", 0, 0, 55, 55, () => OnExitClick());
		commonMethods.CreateButtonWithImage(exitButton.transform, "buttons/exit_white", 0, 0, 40, 40, () => OnExitClick());

		GameObject fLike = getRectGlow("buttons/icon_but_shadow", 240, 590, 75, 75, 4);
		commonMethods.CreateButtonWithImage(fLike.transform, "buttons/icon_but_base", 0, 0, 70, 70, () => OnFLikeClick());
		commonMethods.CreateButtonWithImage(fLike.transform, "buttons/icon_but_front", 0, 0, 55, 55, () => OnFLikeClick());
		commonMethods.CreateButtonWithImage(fLike.transform, "buttons/flike_white", 0, 0, 40, 40, () => OnFLikeClick());

		GameObject leaderboardButton = getRectGlow("buttons/icon_but_shadow", 140, 590, 75, 75, 4);
		commonMethods.CreateButtonWithImage(leaderboardButton.transform, "buttons/icon_but_base", 0, 0, 70, 70, () => OnLeaderboardClick());
		commonMethods.CreateButtonWithImage(leaderboardButton.transform, "buttons/icon_but_front", 0, 0, 55, 55, () => OnLeaderboardClick());
		commonMethods.CreateButtonWithImage(leaderboardButton.transform, "buttons/trophy_white", 0, 0, 40, 40, () => OnLeaderboardClick());

		GameObject settingsButton = getRectGlow("buttons/icon_but_shadow", 40, 590, 75, 75, 4);
		commonMethods.CreateButtonWithImage(settingsButton.transform, "buttons/icon_but_base", 0, 0, 70, 70, () => OnSettingsClick());
		commonMethods.CreateButtonWithImage(settingsButton.transform, "buttons/icon_but_front", 0, 0, 55, 55, () => OnSettingsClick());
		commonMethods.CreateButtonWithImage(settingsButton.transform, "buttons/settings_white", 0, 0, 40, 40, () => OnSettingsClick());

        // Login and logout share the shadow position (-320, 520); logout is hidden until a login
        // is known.
        fLogin = getRectGlow("buttons/button1_shadow", -320, 520, 170, 52, 4);
		commonMethods.CreateButtonWithImage(fLogin.transform, "buttons/button1_base", 0, 0, 165, 47, () => OnFBLogin());
		commonMethods.CreateButtonWithImage(fLogin.transform, "buttons/button1_front", 0, 0, 150, 32, () => OnFBLogin());
		commonMethods.CreateButtonWithImage(fLogin.transform, "buttons/fb_white", -50, 0, 25, 25, () => OnFBLogin());
		commonMethods.CreateButtonWithText(fLogin.transform, 10, 0, 0, 0, "Login", 28, "white", () => OnFBLogin());

        fLogout = getRectGlow("buttons/button1_shadow", -320, 520, 170, 52, 4);
		commonMethods.CreateButtonWithImage(fLogout.transform, "buttons/button1_base", 0, 0, 165, 47, () => OnFBLogout());
		commonMethods.CreateButtonWithImage(fLogout.transform, "buttons/button1_front", 0, 0, 150, 32, () => OnFBLogout());
		commonMethods.CreateButtonWithImage(fLogout.transform, "buttons/fb_white", -50, 0, 25, 25, () => OnFBLogout());
		commonMethods.CreateButtonWithText(fLogout.transform, 10, 0, 0, 0, "Logout", 28, "white", () => OnFBLogout());

		fLogout.SetActive(false);

		getRectGlow("buttons/flag_name_base", 98, 681, 685, 85, 5); // TO CREATE MAGIC SILHOUETTE

		// Face holder glow and plates sit behind the picture placed at (-325, 635).
		GameObject faceHolder = getRectGlow("buttons/face_holder_shadow", -325, 635, 170, 170, 5);
		commonMethods.CreateImageAtLoc(faceHolder.transform, "buttons/face_holder_base", 0, 0, 165, 165);
		commonMethods.CreateImageAtLoc(faceHolder.transform, "buttons/face_holder_front", 0, 0, 150, 150);

		// Name strip is drawn as four offset layers plus a gradient; the order sets which layer
		// shows on top.
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/flag_name_border", 98, 682, 680, 80);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/flag_name_base", 91, 683, 680, 80);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/flag_name_border", 89, 689, 680, 80);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/flag_name_front", 89, 690, 680, 80);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/flag_name_grad", 0, 696, 1000, 80);

		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/face_holder_base", -325, 635, 130, 130);

		commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -325, 635, 118, 118);
		// The frame is drawn after the picture so it surrounds it, and is kept in a field so it
		// can be re-created after a new picture is placed.
		faceHolderFrame = commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/face_holder_frame_front_black", -323, 634, 143, 143);
		commonMethods.CreateImageAtLoc(panelObject.transform, "country/India", -215, 675, 64, 40);
		// Shows the stored guest name. On a first run this may be empty until
		// checkIfUserNameIsNotEntered stores a generated name.
		userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, PlayerPrefs.GetString("guest_name"), 40, "white"); // Guest_52819

		// If a login was stored in PlayerPrefs, this swaps the guest name for the stored name,
		// starts the picture download and shows the logout button.
		retainPreviouslyEnteredFacebookLoginDetails();

		// LEADERBOARDS
		commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, -160, 800, 80, 0.2f);
		// Arrows and grey circles both select a mode: the right and x 100 ones select Extreme, the
		// left and x -100 ones select Classic.
		commonMethods.CreateButtonWithImage(panelObject.transform, "buttons/next_game", 330, -160, 120, 90, () => ExtremeModeSelected());
		commonMethods.CreateButtonWithImage(panelObject.transform, "buttons/previous_game", -330, -160, 120, 90, () => ClassicModeSelected());
		commonMethods.CreateButtonWithImage(panelObject.transform, "grey_circle", -100, -160, 70, 70, () => ClassicModeSelected());
		commonMethods.CreateButtonWithImage(panelObject.transform, "grey_circle", 100, -160, 70, 70, () => ExtremeModeSelected());
		// Starts over the Classic circle at x -100.
		modeSelector = commonMethods.CreateImageAtLoc(panelObject.transform, "green_circle", -100, -160, 65, 65);

		// The leaderboard area is itself a nearly transparent button, so a tap anywhere on it
		// opens the full leaderboard screen.
		getRectGlow("buttons/menu_leaderboard_shadow", 0, -490, 805, 535, 4);
		leaderboardPanel = commonMethods.CreateButtonWithImageHavingTransparency(panelObject.transform, "black_patch", 0, -455, 750, 430, () => OnLeaderboardClick(), 0.05f);
		commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "buttons/menu_leaderboard_base", 0, -40, 800, 530);
		commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "buttons/menu_leaderboard_front", 0, -35, 790, 360);
		// The three shade squares at y 85, -35 and -155 match the rows computed in
		// parseReturnDataAndUpodateLeaderboardScreen as -120*i + 80 + 5.
		commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -210, 85, 105, 105);
		commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -210, -35, 105, 105);
		commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -210, -155, 105, 105);
		commonMethods.CreateText(panelObject.transform, 0, -695, 100, 100, "© BraraTix", 30, "black");
		// Heading text; re-created with the mode name on each mode change.
		modeLiveLeaderboard = commonMethods.CreateText(panelObject.transform, 0, -280, 0, 0, "Live Leaderboard (Classic)", 50, "black");
		commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button2", 0, -430, 700, 3);
		commonMethods.CreateImageAtLoc(panelObject.transform, "lb_button2", 0, -550, 700, 3);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/trophy_golden", -325, -370, 85, 85);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/trophy_silver", -325, -490, 85, 85);
		commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/trophy_bronze", -325, -610, 85, 85);
		// Each rank digit is drawn twice, yellow offset by (2, 2) behind black, to give an outline
		// effect over the trophy.
		commonMethods.CreateText(panelObject.transform, -323, -353, 0, 0, "1", 35, "yellow");
		commonMethods.CreateText(panelObject.transform, -325, -355, 0, 0, "1", 35, "black");
		commonMethods.CreateText(panelObject.transform, -323, -473, 0, 0, "2", 35, "yellow");
		commonMethods.CreateText(panelObject.transform, -325, -475, 0, 0, "2", 35, "black");
		commonMethods.CreateText(panelObject.transform, -323, -593, 0, 0, "3", 35, "yellow");
		commonMethods.CreateText(panelObject.transform, -325, -595, 0, 0, "3", 35, "black");

		// Login confirmation box lives under the popup holder and stays hidden until the login
		// button is used.
		facebookLoginConfirmObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, 0, 750, 450);
		commonMethods.CreateText(facebookLoginConfirmObject.transform, 0, 90, 0, 0, "Login with Facebook?", 45, "blue");
		commonMethods.CreateText(facebookLoginConfirmObject.transform, 0, -125, 0, 0, "Game does not post anything on your Facebook", 30, "black");
		commonMethods.CreateButton(facebookLoginConfirmObject.transform, -120, -50, 200, 60, "Cancel", 35, () => OnFBLoginCancel());
		commonMethods.CreateButton(facebookLoginConfirmObject.transform, 120, -50, 200, 60, "Ok", 35, () => OnFBLoginOk());
		facebookLoginConfirmObject.SetActive(false);

		// Logout confirmation box, built the same way and hidden until the logout button is used.
		facebookLogoutConfirmObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, 0, 750, 450);
		commonMethods.CreateText(facebookLogoutConfirmObject.transform, 0, 90, 0, 0, "Are you sure, you want to Logout?", 45, "blue");
		commonMethods.CreateButton(facebookLogoutConfirmObject.transform, -120, -60, 200, 60, "Cancel", 35, () => OnFBLogoutCancel());
		commonMethods.CreateButton(facebookLogoutConfirmObject.transform, 120, -60, 200, 60, "Ok", 35, () => OnFBLogoutOk());
		facebookLogoutConfirmObject.SetActive(false);

        return panelObject;
    }

	/// <summary>
	/// Builds a soft glow from twelve copies of shadowImage, from widest and faintest to narrowest
	/// and strongest, and returns the outer copy as a parent for the caller's widgets. For width 75
	/// and thickness 4, sizes go from 75 + 44 = 119 down to 75, with opacity rising from 0.0025 to
	/// 0.1. It always parents to panelObject, so it must not be called before panelObject exists.
	/// </summary>
	private GameObject getRectGlow(string shadowImage, int x, int y, int width, int height, int thickness)
	{
		// Outer layer is placed at (x, y); the inner layers use (0, 0) relative to it so they stay
		// centred.
		GameObject go = commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, shadowImage, x, y, width+11*thickness, height+11*thickness, 0.0025f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+10*thickness, height+10*thickness, 0.004f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+9*thickness, height+9*thickness, 0.0055f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+8*thickness, height+8*thickness, 0.007f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+7*thickness, height+7*thickness, 0.0085f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+6*thickness, height+6*thickness, 0.01f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+5*thickness, height+5*thickness, 0.025f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+4*thickness, height+4*thickness, 0.04f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+3*thickness, height+3*thickness, 0.055f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+2*thickness, height+2*thickness, 0.07f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+1*thickness, height+1*thickness, 0.085f);
		commonMethods.CreateImageAtLocWithTransparency(go.transform, shadowImage, 0, 0, width+0*thickness, height+0*thickness, 0.1f);
		return go;
	}

	/// <summary>
	/// Hides every screen, sets the tutorial flag, resets the tutorial and then shows it. Resetting
	/// before showing means the tutorial opens from its start. Unlike the other navigation
	/// handlers, this one does not check isPopupDisplayed.
	/// </summary>
	private void OnTutorialClick()
	{
		if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
		BraraTix.HideAllScreens();
		BraraTix.isForcedTutorialScreenPanelVisible = true;
		ForcedTutorialScreen.Instance.reset();
		BraraTix.ShowRequiredScreen();
	}

	/// <summary>
	/// Builds a fresh exit confirmation under the popup holder; OnExitClick destroys the old one
	/// first, so only one exists at a time.
	/// </summary>
	private void CreateExitPopup()
	{
		exitObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, 0, 750, 450);
		commonMethods.CreateText(exitObject.transform, 0, 90, 0, 0, "Are you sure, you want to exit?", 45, "blue");
		commonMethods.CreateButton(exitObject.transform, -120, -50, 200, 60, "Cancel", 35, () => OnExitCancelClick());
		commonMethods.CreateButton(exitObject.transform, 120, -50, 200, 60, "Ok", 35, () => OnExitOkClick());
	}
    
    /// <summary>
    /// Replaces the best-score line with one for the current mode, read from PlayerPrefs under
    /// "best_score_normal" for Classic or "best_score_extreme" for Extreme; a key never set reads
    /// as 0. For any other mode value, the old line is removed and no new one is made.
    /// </summary>
    public void UpdateScore()
    {
        // Removing the old line first stops the texts of both modes from stacking at (0, -100).
        Destroy(scoreString);

		if (mode == "Classic")
			scoreString = commonMethods.CreateText(panelObject.transform, 0, -100, 100, 100, "Your best Classic score till date is " + PlayerPrefs.GetInt("best_score_normal"), 35, "white");
		else if (mode == "Extreme")
			scoreString = commonMethods.CreateText(panelObject.transform, 0, -100, 100, 100, "Your best Extreme score till date is " + PlayerPrefs.GetInt("best_score_extreme"), 35, "white");

    }

	/// <summary>
	/// Switches to Classic only when it is not already current, so a repeated tap plays no sound
	/// and rebuilds nothing. Each mode-dependent widget is destroyed and re-created, since the
	/// helper only creates new objects; then the score and leaderboard are refreshed for the new
	/// mode, and the paired buttons are swapped.
	/// </summary>
	private void ClassicModeSelected()
	{
		if (mode != "Classic")
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			// The marker is re-created over the left circle at x -100.
			Destroy(modeSelector);
			modeSelector = commonMethods.CreateImageAtLoc(panelObject.transform, "green_circle", -100, -160, 65, 65);

			mode = "Classic";
			Destroy(modeName);
			modeName = commonMethods.CreateText(panelObject.transform, 170, 250, 100, 100, mode, 70, "white");
			Destroy(modeBoardImage);
			modeBoardImage = commonMethods.CreateButtonWithImage(panelObject.transform, "normal_mode", -150, 110, 237, 334, () => OnPlayClick());
			commonMethods.CreateButtonWithImageHavingTransparency(modeBoardImage.transform, "buttons/black_circle", 0, 0, 90, 90, () => OnPlayClick(), 0.65f);
			commonMethods.CreateButtonWithImage(modeBoardImage.transform, "buttons/play_button", 0, 0, 100, 100, () => OnPlayClick());
			Destroy(modeLiveLeaderboard);
			modeLiveLeaderboard = commonMethods.CreateText(panelObject.transform, 0, -280, 0, 0, "Live Leaderboard (Classic)", 50, "black");

			// These must run after mode is set, because both read the mode field to pick the score
			// keys and the server mode parameter.
			UpdateScore();
			LoadLeaderboardOnMenuScreen();

			// Visibility swap: Classic play and the switch-to-Extreme button show, while their
			// Extreme counterparts hide.
			classicModePlayButton.SetActive(true);
			extremeModePlayButton.SetActive(false);
			playExtremeButton.SetActive(true);
			playClassicButton.SetActive(false);
		}
	}

	/// <summary>
	/// Mirror of ClassicModeSelected for Extreme. It moves the marker to x 100, puts in the Extreme
	/// board whose taps start Extreme play, and swaps the paired buttons the other way.
	/// </summary>
	private void ExtremeModeSelected()
	{
		if (mode != "Extreme")
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			Destroy(modeSelector);
			modeSelector = commonMethods.CreateImageAtLoc(panelObject.transform, "green_circle", 100, -160, 65, 65);

			mode = "Extreme";
			Destroy(modeName);
			modeName = commonMethods.CreateText(panelObject.transform, 170, 250, 100, 100, mode, 70, "white");
			Destroy(modeBoardImage);
			// The new board and its overlays call OnExtreamPlayClick, so a tap on the board starts
			// the mode now shown.
			modeBoardImage = commonMethods.CreateButtonWithImage(panelObject.transform, "extreme_mode", -150, 110, 237, 334, () => OnExtreamPlayClick());
			commonMethods.CreateButtonWithImageHavingTransparency(modeBoardImage.transform, "buttons/black_circle", 0, 0, 90, 90, () => OnExtreamPlayClick(), 0.65f);
			commonMethods.CreateButtonWithImage(modeBoardImage.transform, "buttons/play_button", 0, 0, 100, 100, () => OnExtreamPlayClick());
			Destroy(modeLiveLeaderboard);
			modeLiveLeaderboard = commonMethods.CreateText(panelObject.transform, 0, -280, 0, 0, "Live Leaderboard (Extreme)", 50, "black");

			UpdateScore();
			LoadLeaderboardOnMenuScreen();

			// Extreme play and the switch-to-Classic button show; the Classic ones hide.
			classicModePlayButton.SetActive(false);
			extremeModePlayButton.SetActive(true);
			playExtremeButton.SetActive(false);
			playClassicButton.SetActive(true);
		}
	}

	/// <summary>
	/// Starts Extreme play by hiding the menu, setting the flag for the Extreme game screen and
	/// asking for the required screen to be shown, then showing a banner ad. Ignored while a popup
	/// is open.
	/// </summary>
	private void OnExtreamPlayClick() {

		if (!isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			// The menu flag is cleared before HideAllScreens and the game-screen flag is set
			// afterwards, so ShowRequiredScreen sees only the game screen as wanted.
			BraraTix.isMenuScreenPanelVisible = false;
			BraraTix.HideAllScreens();
			BraraTix.isGameScreen3PanelVisible = true;
			BraraTix.ShowRequiredScreen();
            AdManager1.Instance.ShowBannerAd();
		}
	}

    /// <summary>
    /// Starts Classic play the same way as OnExtreamPlayClick, but sets the flag for the other game
    /// screen and refreshes the leaderboard first.
    /// </summary>
    private void OnPlayClick()
    {
        if (!isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();

            // Starts the reachability and score-sync chain before the menu is hidden; its
            // coroutines run on this component.
            LoadLeaderboardOnMenuScreen();

            BraraTix.isMenuScreenPanelVisible = false;
            BraraTix.HideAllScreens();
            BraraTix.isGameScreen2PanelVisible = true;
            BraraTix.ShowRequiredScreen();
            AdManager1.Instance.ShowBannerAd();
            
        }
    }

	/// <summary>
	/// Opens the leaderboard screen, then tells it the current mode. initiateLeaderboard runs
	/// before the mode is set, and UpdateModeName runs after it, so the heading there uses the mode
	/// passed from here.
	/// </summary>
	private void OnLeaderboardClick()
	{
		if (!isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			BraraTix.HideAllScreens();
			BraraTix.isLeaderboardScreenPanelVisible = true;
			BraraTix.ShowRequiredScreen();

			LeaderboardScreen.Instance.initiateLeaderboard();
			LeaderboardScreen.Instance.mode = mode;
			LeaderboardScreen.Instance.UpdateModeName();
		}
	}

	/// <summary>
	/// Opens an external page in the system browser; ignored while a popup is open.
	/// </summary>
	private void OnFLikeClick()
	{
		if (!isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			Application.OpenURL("https://www.facebook.com/example-game-page/");
		}
	}

	/// <summary>
	/// Hides the menu and shows settings through the same flag sequence as the play handlers.
	/// </summary>
	private void OnSettingsClick()
	{
		if (!isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			BraraTix.isMenuScreenPanelVisible = false;
			BraraTix.HideAllScreens();
			BraraTix.isSettingsScreenPanelVisible = true;
			BraraTix.ShowRequiredScreen();
		}
	}

	/// <summary>
	/// Dims the screen, marks a popup as open and builds a new exit box. The score line is removed
	/// while the box is shown, and OnExitCancelClick puts it back.
	/// </summary>
	private void OnExitClick()
	{
		if (!isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			panelObjectForPopupBkg.SetActive(true);
			isPopupDisplayed = true;
			// Any earlier exit box is destroyed first, so repeated opens do not stack boxes.
			Destroy(exitObject);
			CreateExitPopup();
			Destroy(scoreString);
		}
	}

	/// <summary>
	/// Hides the box and asks the application to quit. The flag is cleared first so the menu does
	/// not stay locked on platforms where quitting does nothing, such as the editor.
	/// </summary>
	private void OnExitOkClick()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			isPopupDisplayed = false;
			exitObject.SetActive(false);
			Application.Quit();
		}
	}

	/// <summary>
	/// Closes the exit box and the dim layer, unlocks the buttons and redraws the score line that
	/// OnExitClick removed.
	/// </summary>
	private void OnExitCancelClick()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled) BraraTix.button_click1.Play();
			panelObjectForPopupBkg.SetActive(false);
			isPopupDisplayed = false;
			exitObject.SetActive(false);
			UpdateScore();
		}
	}

	/// <summary>
	/// Shows the login confirmation over the dim layer and locks the other buttons until OK or
	/// Cancel is chosen.
	/// </summary>
	private void OnFBLogin()
	{
		if (!isPopupDisplayed)
		{
			panelObjectForPopupBkg.SetActive(true);
			facebookLoginConfirmObject.SetActive(true);
			isPopupDisplayed = true;
		}
	}

	/// <summary>
	/// Marks the screen as the login caller so the login manager can report back here, starts the
	/// login and swaps to the logout button right away. The dim layer stays on here;
	/// facebookLoginCompleteAction hides it.
	/// </summary>
	private void OnFBLoginOk()
	{
		isPopupDisplayed = false;

		FBManager.Instance.callerScreen = "menu";
		FBManager.Instance.Login();

		// The buttons are swapped before the login result is known.
		fLogin.SetActive(false);
		fLogout.SetActive(true);

		facebookLoginConfirmObject.SetActive(false);

		// Lets the leaderboard screen refresh its own login display from stored values.
		LeaderboardScreen.Instance.retainPreviouslyEnteredFacebookLoginDetails();
	}

	/// <summary>
	/// Closes the login confirmation and dim layer without logging in.
	/// </summary>
	private void OnFBLoginCancel()
	{
		panelObjectForPopupBkg.SetActive(false);
		facebookLoginConfirmObject.SetActive(false);
		isPopupDisplayed = false;
	}

	/// <summary>
	/// Shows the logout confirmation over the dim layer and locks the other buttons.
	/// </summary>
	private void OnFBLogout()
	{
		if (!isPopupDisplayed)
		{
			panelObjectForPopupBkg.SetActive(true);
			facebookLogoutConfirmObject.SetActive(true);
			isPopupDisplayed = true;
		}
	}

	/// <summary>
	/// Clears the logged-in flag, restores the guest picture, frame and name and the login button,
	/// then reports the logout to the server. PlayerPrefs login values are cleared inside that
	/// coroutine.
	/// </summary>
	private void OnFBLogoutOk()
	{
		facebookLogoutConfirmObject.SetActive(false);
		panelObjectForPopupBkg.SetActive(false);
		isPopupDisplayed = false;

		// Set right away so other code sees the logout before the server call returns.
		FBManager.isLoggedInFB = false;

		fLogin.SetActive(true);
		fLogout.SetActive(false);

		// Picture and frame are both re-created so the frame stays drawn above the guest picture.
		Destroy(userFace);
		Destroy(faceHolderFrame);
		userFace = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -325, 635, 118, 118);
		faceHolderFrame = commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/face_holder_frame_front_black", -323, 634, 143, 143);

		Destroy(userName);
		userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, PlayerPrefs.GetString("guest_name"), 40, "white"); // Guest_52819

		// Runs in the background; its result does not change the display restored above.
		StartCoroutine(WWW_updateFacebookLogoutOnServer());

		LeaderboardScreen.Instance.retainPreviouslyEnteredFacebookLoginDetails();
	}

	/// <summary>
	/// Closes the logout confirmation and dim layer without logging out.
	/// </summary>
	private void OnFBLogoutCancel()
	{
		panelObjectForPopupBkg.SetActive(false);
		facebookLogoutConfirmObject.SetActive(false);
		isPopupDisplayed = false;
	}

	/// <summary>
	/// Called when a login finishes, with the user's profile id. It starts the picture download,
	/// replaces the name with the logged-in full name and records the login on the server. The old
	/// picture and frame are removed here, and the picture coroutine adds new ones once the image
	/// arrives.
	/// </summary>
	public void facebookLoginCompleteAction(string profileId)
	{
		// The coroutine runs until its first yield, which comes before the download is done, so
		// the destroy calls below run before it places the new picture.
		StartCoroutine(WWW_callFacebookUserProfilePhoto(profileId));
		Destroy(userFace);
		Destroy(faceHolderFrame);
		Destroy(userName);
		userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, FBManager.fullName, 40, "white");

		StartCoroutine(WWW_updateFacebookLoginOnServer());

		// Closes the dim layer left on by OnFBLoginOk.
		panelObjectForPopupBkg.SetActive(false);
	}
	
	/// <summary>
	/// Downloads the square profile picture for profileId from Facebook's Graph service and, on
	/// success, replaces the menu picture and redraws the frame above it. On error, nothing
	/// changes.
	/// </summary>
	private IEnumerator WWW_callFacebookUserProfilePhoto(string profileId)
	{ 
		string makeURL = "http://graph.facebook.com/" + profileId + "/picture?type=square";
		WWW www = new WWW(makeURL);

		// The loop ends when the download finishes or reports an error; yielding the WWW makes the
		// coroutine resume once the download is done.
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return www;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			// LoadImageIntoTexture fills this texture with the downloaded image data.
			Texture2D profilePhoto = new Texture2D(118, 118);
			www.LoadImageIntoTexture(profilePhoto);
			Destroy(userFace);
			Destroy(faceHolderFrame);
			userFace = commonMethods.CreateImageAtLocUsingTexture2D(panelObject.transform, profilePhoto, -325, 635, 118, 118);
			faceHolderFrame = commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/face_holder_frame_front_black", -323, 634, 143, 143);
		}
	}

	/// <summary>
	/// Reports the login to the server, keyed by the stored mobile id, with the login token and the
	/// name with its spaces turned into '*'. Only after success are the login values stored in
	/// PlayerPrefs and the leaderboard refreshed, so retainPreviouslyEnteredFacebookLoginDetails
	/// sees a login only once the server has it.
	/// </summary>
	private IEnumerator WWW_updateFacebookLoginOnServer()
	{
		// Spaces become '*'; leaderboard parsing turns '*' back into spaces.
		string fullName = FBManager.fullName.Replace(" ","*");
		
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_facebook_login_on_server.php?mobileId=" + PlayerPrefs.GetString("mobile_id") + "&facebookId=" + FBManager.uniqueToken + "&facebookName=" + fullName;
		WWW www = new WWW(makeURL);
		
		// Polls once per frame until the request finishes or fails.
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			PlayerPrefs.SetString("facebook_user_id", FBManager.uniqueToken);
			PlayerPrefs.SetString("is_facebook_logged_in", "Y");
			PlayerPrefs.SetString("facebook_user_name", FBManager.fullName);

			callLeaderboardRelaedData();
		}
	}

	/// <summary>
	/// Reports the logout to the server and then clears the stored login values whatever the
	/// result, so the next start shows a guest. The leaderboard is refreshed only if the request
	/// succeeded.
	/// </summary>
	private IEnumerator WWW_updateFacebookLogoutOnServer()
	{
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_facebook_logout_on_server.php?mobileId=" + PlayerPrefs.GetString("mobile_id");
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		PlayerPrefs.SetString("facebook_user_id", string.Empty);
		PlayerPrefs.SetString("is_facebook_logged_in", "N");
		PlayerPrefs.SetString("facebook_user_name", string.Empty);

		if (string.IsNullOrEmpty (www.error)) {
			callLeaderboardRelaedData();
		}
	}

	/// <summary>
	/// Restores the logged-in look from PlayerPrefs when "is_facebook_logged_in" is "Y": it starts
	/// the picture download for the stored id, shows the stored name and swaps to the logout
	/// button. Otherwise it leaves the guest layout as built.
	/// </summary>
	private void retainPreviouslyEnteredFacebookLoginDetails()
	{

		if(PlayerPrefs.GetString ("is_facebook_logged_in") == "Y")
		{
			StartCoroutine(WWW_callFacebookUserProfilePhoto(PlayerPrefs.GetString("facebook_user_id")));

			Destroy(userName);
			userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, PlayerPrefs.GetString("facebook_user_name"), 40, "white");

			fLogin.SetActive(false);
			fLogout.SetActive(true);
		}
	}

	/// <summary>
	/// Called when returning from the leaderboard screen, where the login state may have changed.
	/// It rebuilds both cases: the logged-in name, picture and logout button when the stored flag
	/// is "Y", or else the guest name, guest picture, frame and login button.
	/// </summary>
	public void LeaderboardBackAdditionalAction()
	{
		if(PlayerPrefs.GetString ("is_facebook_logged_in") == "Y")
		{
			StartCoroutine(WWW_callFacebookUserProfilePhoto(PlayerPrefs.GetString("facebook_user_id")));
			
			Destroy(userName);
			userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, PlayerPrefs.GetString("facebook_user_name"), 40, "white");
			
			fLogin.SetActive(false);
			fLogout.SetActive(true);
		}
		else
		{
			Destroy(userName);
			userName = commonMethods.CreateTextLeftSide(panelObject.transform, -120, 675, 0, 0, PlayerPrefs.GetString("guest_name"), 40, "white");
			
			fLogin.SetActive(true);
			fLogout.SetActive(false);

			Destroy(userFace);
			Destroy(faceHolderFrame);
			userFace = commonMethods.CreateImageAtLoc(panelObject.transform, "guest_face", -325, 635, 118, 118);
			faceHolderFrame = commonMethods.CreateImageAtLoc(panelObject.transform, "buttons/face_holder_frame_front_black", -323, 634, 143, 143);
		}
	}

	/// <summary>
	/// Refreshes the leaderboard and starts the server sync chain, unless a popup is open. The
	/// fetch and the chain run as separate coroutines, and the chain may trigger more refreshes
	/// after scores are uploaded.
	/// </summary>
	public void LoadLeaderboardOnMenuScreen()
	{
		if(!isPopupDisplayed)
		{
			callLeaderboardRelaedData();
			checkIfServerIsReachable();
		}
	}

	/// <summary>
	/// Starts the sync chain; every later step is started only from the success branch of the step
	/// before.
	/// </summary>
	private void checkIfServerIsReachable()
	{
		StartCoroutine(WWW_checkIfServerIsReachable());
	}
	
	/// <summary>
	/// Checks that the server answers with exactly "UP"; only then does the chain go on to the
	/// mobile id step. Any other text or an error ends the chain without a message.
	/// </summary>
	private IEnumerator WWW_checkIfServerIsReachable()
	{ 
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/check_if_server_is_reachable.php";
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error) && www.text.Equals("UP")) {
			checkForUniqueMobileId();
		}
	}

	/// <summary>
	/// Gets a mobile id from the server when none is stored, or skips straight to the guest name
	/// step when one exists.
	/// </summary>
	private void checkForUniqueMobileId()
	{
		if (string.IsNullOrEmpty (PlayerPrefs.GetString ("mobile_id")))
		{
			StartCoroutine(WWW_getUniqueMobileIdFromServer());
		}
		else
		{
			checkIfUserNameIsNotEntered();
		}
	}
	
	/// <summary>
	/// Asks the server for a new mobile id and stores the whole response text as "mobile_id", then
	/// goes on to the guest name step. On error, nothing is stored and the chain stops.
	/// </summary>
	private IEnumerator WWW_getUniqueMobileIdFromServer()
	{

		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/get_unique_mobile_id_from_server.php";
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {

			PlayerPrefs.SetString ("mobile_id", www.text);

			checkIfUserNameIsNotEntered();
		}
	}
	
	/// <summary>
	/// Makes sure a guest name exists. A new one is made and sent to the server first; otherwise
	/// score sync starts at once.
	/// </summary>
	private void checkIfUserNameIsNotEntered()
	{
		if(string.IsNullOrEmpty(PlayerPrefs.GetString ("guest_name")))
		{
			// Random.Range with int bounds 0 and 10 gives 0 to 9, so the name is "Guest_" followed
			// by five digits, for example "Guest_" + 3,0,7,1,9 gives "Guest_30719".
			string defaultGuestName = "Guest_" + Random.Range(0, 10)+""+ Random.Range(0, 10)+""+ Random.Range(0, 10)+""+ Random.Range(0, 10)+""+ Random.Range(0, 10);
			PlayerPrefs.SetString ("guest_name", defaultGuestName);
			StartCoroutine(WWW_UpdateGuestNameOnServerIfMobileIdExist());
		}
		else
		{
			updateLocalScoreOnServer();
		}
	}

	/// <summary>
	/// Sends the guest name for the stored mobile id and then starts score sync. Responses
	/// containing "-1" or "-2" are logged as server errors, but sync still goes on; a network error
	/// stops the chain.
	/// </summary>
	private IEnumerator WWW_UpdateGuestNameOnServerIfMobileIdExist()
	{
		// Spaces become '*' and the result is URL-escaped, so the name survives in the query
		// string.
		string guestName = WWW.EscapeURL(PlayerPrefs.GetString("guest_name").Replace(" ","*"));
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_guest_name_on_server_if_mobile_id_exist.php?mobileId=" + PlayerPrefs.GetString("mobile_id") + "&guestName=" + guestName;
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			if(www.text.Contains("-1") || www.text.Contains("-2"))
			{
				Debug.Log ("ERROR ON SERVER");
			}
			updateLocalScoreOnServer();
		} 
	}

	/// <summary>
	/// Entry to score sync: first asks whether the server already has a row for this mobile id.
	/// </summary>
	private void updateLocalScoreOnServer()
	{
		StartCoroutine(WWW_checkIfMobileIdExistsOnServer());
	}
	
	/// <summary>
	/// Chooses between update and insert from the server answer. For "Yes", the best and current
	/// scores of the current mode are sent if they grew. For "No", a new row is inserted. Any other
	/// text does nothing.
	/// </summary>
	private IEnumerator WWW_checkIfMobileIdExistsOnServer()
	{
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/check_if_mobile_id_exists_on_server.php?mobileId=" + PlayerPrefs.GetString("mobile_id");
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			if(www.text.Equals("Yes")) // if database has the unique mobile id then update the row accordingly
			{
				updateBestScore(mode);
				updateCurrentScore(mode);
			}
			else if(www.text.Equals("No")) // if database does not have the unique mobile id then insert a anew row accordingly
			{
				StartCoroutine(WWW_insertANewLineInUserAndScoreAsPerMobileId(mode));
			}
		}
	}

	/// <summary>
	/// Sends the local best score of the given mode only if it is higher than the value last stored
	/// as sent. For example, with "best_score_normal_on_server" at 100 and "best_score_normal" at
	/// 150 in Classic, 150 is sent; with both at 150, nothing is sent. The mode check means at most
	/// one request per call.
	/// </summary>
	private void updateBestScore(string mode)
	{
		if(PlayerPrefs.GetInt ("best_score_normal_on_server") < PlayerPrefs.GetInt ("best_score_normal") && (mode == "Classic"))
		{
			StartCoroutine(WWW_updateBestScoreOnServer(mode, PlayerPrefs.GetInt ("best_score_normal")));
		}
		if(PlayerPrefs.GetInt ("best_score_extreme_on_server") < PlayerPrefs.GetInt ("best_score_extreme") && (mode == "Extreme"))
		{
			StartCoroutine(WWW_updateBestScoreOnServer(mode, PlayerPrefs.GetInt ("best_score_extreme")));
		}
	}
	
	/// <summary>
	/// Uploads one best score for one mode. On success without "-1" or "-2" in the reply, the
	/// matching "_on_server" key is set to the local best read at that moment, so later calls send
	/// only larger scores.
	/// </summary>
	private IEnumerator WWW_updateBestScoreOnServer(string mode, int score)
	{
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_best_score_on_server_asper_mobile_id.php?mobileId=" + PlayerPrefs.GetString("mobile_id") + "&bestScore=" + score + "&mode=" + mode;
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			if(www.text.Contains("-1") || www.text.Contains("-2"))
			{
				Debug.Log ("ERROR ON SERVER");
			}
			else if (mode == "Extreme")
				PlayerPrefs.SetInt ("best_score_extreme_on_server", PlayerPrefs.GetInt ("best_score_extreme"));
			else
				PlayerPrefs.SetInt ("best_score_normal_on_server", PlayerPrefs.GetInt ("best_score_normal"));
		}
	}
	
	/// <summary>
	/// Same rule as updateBestScore, applied to the current score keys: a score is sent only when
	/// it is above the last value stored as sent.
	/// </summary>
	private void updateCurrentScore(string mode)
	{
		if(PlayerPrefs.GetInt ("score_normal_on_server") < PlayerPrefs.GetInt ("score_normal") && (mode == "Classic"))
		{
			StartCoroutine(WWW_updateCurrentScoreOnServer(mode, PlayerPrefs.GetInt ("score_normal")));
		}
		if(PlayerPrefs.GetInt ("score_extreme_on_server") < PlayerPrefs.GetInt ("score_extreme") && (mode == "Extreme"))
		{
			StartCoroutine(WWW_updateCurrentScoreOnServer(mode, PlayerPrefs.GetInt ("score_extreme")));
		}
	}
	
	/// <summary>
	/// Uploads one current score. On success it records the sent value as in
	/// WWW_updateBestScoreOnServer. After any successful request it refreshes the leaderboard, even
	/// when the reply reported a server error.
	/// </summary>
	private IEnumerator WWW_updateCurrentScoreOnServer(string mode, int score)
	{
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/update_current_score_on_server_asper_mobile_id.php?mobileId=" + PlayerPrefs.GetString("mobile_id") + "&currentScore=" + score + "&mode=" + mode;
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			if(www.text.Contains("-1") || www.text.Contains("-2"))
			{
				Debug.Log ("ERROR ON SERVER");
			}
			else if (mode == "Extreme")
				PlayerPrefs.SetInt ("score_extreme_on_server", PlayerPrefs.GetInt ("score_extreme"));
			else
				PlayerPrefs.SetInt ("score_normal_on_server", PlayerPrefs.GetInt ("score_normal"));
			callLeaderboardRelaedData();
		}
	}

	/// <summary>
	/// Creates the server row for this mobile id with guest name, city, country id and the Classic
	/// scores. On a clean reply, the Classic "_on_server" keys are set to the local values. The
	/// leaderboard refreshes after any successful request.
	/// </summary>
	private IEnumerator WWW_insertANewLineInUserAndScoreAsPerMobileId(string mode)
	{
		// City and guest name are encoded the same way: spaces to '*', then URL escaping.
		string cityName = WWW.EscapeURL(PlayerPrefs.GetString("city_name").Replace(" ","*"));
		string guestName = WWW.EscapeURL(PlayerPrefs.GetString("guest_name").Replace(" ","*"));
		string makeURL = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/insert_a_new_line_in_user_and_score_asper_mobile_id.php?mobileId=" + PlayerPrefs.GetString("mobile_id") + "&guestName=" + guestName + "&cityName=" + cityName + "&countryId=" + PlayerPrefs.GetInt ("country_id") + "&currentScore=" + PlayerPrefs.GetInt ("score_normal") + "&bestScore=" + PlayerPrefs.GetInt ("best_score_normal") + "&mode=Classic";
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}

		if (string.IsNullOrEmpty (www.error)) {
			if(www.text.Contains("-1") || www.text.Contains("-2"))
			{
				Debug.Log ("ERROR ON SERVER");
			}
			else
			{
				PlayerPrefs.SetInt ("best_score_normal_on_server", PlayerPrefs.GetInt ("best_score_normal"));
				PlayerPrefs.SetInt ("score_normal_on_server", PlayerPrefs.GetInt ("score_normal"));

				// The new line holds the Classic scores only; the Extreme ones follow as updates.
				updateBestScore("Extreme");
				updateCurrentScore("Extreme");
			}
			callLeaderboardRelaedData();
		}
	}

	/// <summary>
	/// Single entry point for refreshing the menu leaderboard; every place that changes scores or
	/// login calls this.
	/// </summary>
	private void callLeaderboardRelaedData()
	{
		leaderboardForWorldDay();
	}

	private void leaderboardForWorldDay()
	{
		// Condition 1: lastNDays = 1
		// Condition 2: if country name or city name are empty set the variable empty so as to access world leaders.

		string urlString = "http://www.braratix.com/cellconnect2048/" + SettingsScreen.gameVersion + "/fetch_leaderboard_data.php?mobileId=" + PlayerPrefs.GetString ("mobile_id") + "&cityName=&countryId=0&lastNDays=1&mode=" + mode;
		// The screen id parameter is added to the query before the fetch starts.
		StartCoroutine (WWW_fetchLeaderboardDataFromServer(urlString + "&screenId=1"));
	}

	/// <summary>
	/// Fetches the leaderboard text. On success it redraws the three rows; on error it only clears
	/// them, so the menu never shows rows from an earlier mode after a failed fetch.
	/// </summary>
	private IEnumerator WWW_fetchLeaderboardDataFromServer(string makeURL)
	{
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			yield return null;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			parseReturnDataAndUpodateLeaderboardScreen(www.text);
		}
		else
		{
			destroyLeaderboardData();
		}
		
	}

	/// <summary>
	/// Redraws up to three rows from a reply made of '|'-separated segments. Every segment but the
	/// last is one player; the last segment is read as a rank. Each player segment is split on ','
	/// and read as seven fields: login flag "Y" or "N", profile id, guest name, login name, country
	/// id, city and score, with '*' turned back into spaces.
	/// </summary>
	private void parseReturnDataAndUpodateLeaderboardScreen(string returnData)
	{
		// For example, "N,,A*B,,0,C*D,150|7" gives one guest row named "A B" with city "C D",
		// score "150" and no flag, and 7 as the rank.
		string[] valueAndRank = returnData.Split ('|');
		int yourRank = -1;
		// If the last segment is not a number, TryParse leaves the rank at 0.
		int.TryParse (valueAndRank [valueAndRank.Length - 1], out yourRank);
		
		string who1, who2, who3;
		string who1ProfileId, who2ProfileId, who3ProfileId;
		string who1GuestName, who2GuestName, who3GuestName;
		string who1FbName, who2FbName, who3FbName;
		string who1CountryIdString, who2CountryIdString, who3CountryIdString;
		int who1CountryId, who2CountryId, who3CountryId;
		string who1City, who2City, who3City;
		string who1Score, who2Score, who3Score;

		string[] who;
		// Row layout: y = -120*i + width_offset + screen_offset gives 85, -35 and -155 for rows 0,
		// 1 and 2, matching the shade squares built in CreateMenuScreenPanel.
		int width_offset = 80;
		int screen_offset = 5;

		// Old rows are removed before drawing, so a reply with fewer players leaves the unused
		// rows empty.
		destroyLeaderboardData();

		// The last segment is excluded because it holds the rank, and only indices 0 to 2 draw
		// anything, so extra players are ignored. An empty reply yields one segment, so the loop
		// does not run and the rows stay cleared.
		for (int i = 0; i < valueAndRank.Length - 1; i++) {
			if (i == 0) {
				who = valueAndRank [i].Split (',');
				who1 = who [0];
				who1ProfileId = who[1];
				who1GuestName = who[2].Replace("*", " ");
				who1FbName = who[3].Replace("*", " ");
				who1CountryIdString = who[4];
				who1City = who[5].Replace ("*", " ");
				who1Score = who[6];

				// Guest rows ("N") show the guest name 3 units higher and the guest picture at
				// once. Logged-in rows ("Y") show the login name and fetch the picture in the
				// background. Any other flag draws neither name nor picture.
				if (who1 == "N")
				{
					u1Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset + 3, 0, 0, who1GuestName, 35, "white");
					u1Face = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "guest_face", -210, -120*i+width_offset + screen_offset, 100, 100);
				}
				else if (who1 == "Y")
				{
					u1Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset, 0, 0, who1FbName, 35, "white");
					// The row index is passed so the coroutine knows which face field to replace
					// when the picture arrives.
					StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(who1ProfileId, i));
				}
					
				// A country id that does not parse becomes 0, the same as an unselected country.
				int.TryParse(who1CountryIdString, out who1CountryId);
					
				if(who1CountryId != 0) // unselected Unknown country case
				{
					u1Flag = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -105, -120*i+width_offset - 20 + screen_offset, 90, 60);
					commonMethods.CreateImageAtLoc(u1Flag.transform, "country/" + country.getCountryFileName(who1CountryId), 0, 0, 85, 55);
					u1Country = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset - 7, 0, 0, country.getCountryDispName(who1CountryId), 35, "white");
				}

				// City and score are drawn for every row, whatever the flag or country.
				u1City = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset + 25, 0, 0, who1City, 28, "blue");
				u1Score = commonMethods.CreateTextRightSide(leaderboardPanel.transform, 300, -120*i+width_offset + screen_offset, 0, 0, who1Score, 35, "white");
			} else if (i == 1) {
				who = valueAndRank [i].Split (',');
				who2 = who [0];
				who2ProfileId = who[1];
				who2GuestName = who[2].Replace("*", " ");
				who2FbName = who[3].Replace("*", " ");
				who2CountryIdString = who[4];
				who2City = who[5].Replace ("*", " ");
				who2Score = who[6];

				if (who2 == "N")
				{
					u2Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset + 3, 0, 0, who2GuestName, 35, "white");
					u2Face = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "guest_face", -210, -120*i+width_offset + screen_offset, 100, 100);
				}
				else if (who2 == "Y")
				{
					u2Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset, 0, 0, who2FbName, 35, "white");
					StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(who2ProfileId, i));
				}

				int.TryParse(who2CountryIdString, out who2CountryId);

				if(who2CountryId != 0) // unselected Unknown country case
				{
					u2Flag = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -105, -120*i+width_offset - 20 + screen_offset, 90, 60);
					commonMethods.CreateImageAtLoc(u2Flag.transform, "country/" + country.getCountryFileName(who2CountryId), 0, 0, 85, 55);
					u2Country = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset - 7, 0, 0, country.getCountryDispName(who2CountryId), 35, "white");
				}

				u2City = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset + 25, 0, 0, who2City, 28, "blue");
				u2Score = commonMethods.CreateTextRightSide(leaderboardPanel.transform, 300, -120*i+width_offset + screen_offset, 0, 0, who2Score, 35, "white");
			} else if (i == 2) {
				who = valueAndRank [i].Split (',');
				who3 = who [0];
				who3ProfileId = who[1];
				who3GuestName = who[2].Replace("*", " ");
				who3FbName = who[3].Replace("*", " ");
				who3CountryIdString = who[4];
				who3City = who[5].Replace ("*", " ");
				who3Score = who[6];

				if (who3 == "N")
				{
					u3Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset + 3, 0, 0, who3GuestName, 35, "white");
					u3Face = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "guest_face", -210, -120*i+width_offset + screen_offset, 100, 100);
				}
				else if (who3 == "Y")
				{
					u3Name = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, -100, -120*i+width_offset + 30 + screen_offset, 0, 0, who3FbName, 35, "white");
					StartCoroutine(WWW_callFacebookUserLeaderboardPhoto(who3ProfileId, i));
				}

				int.TryParse(who3CountryIdString, out who3CountryId);

				if(who3CountryId != 0) // unselected Unknown country case
				{
					u3Flag = commonMethods.CreateImageAtLoc(leaderboardPanel.transform, "shade", -105, -120*i+width_offset - 20 + screen_offset, 90, 60);
					commonMethods.CreateImageAtLoc(u3Flag.transform, "country/" + country.getCountryFileName(who3CountryId), 0, 0, 85, 55);
					u3Country = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset - 7, 0, 0, country.getCountryDispName(who3CountryId), 35, "white");
				}

				u3City = commonMethods.CreateTextLeftSide(leaderboardPanel.transform, 0, -120*i+width_offset - 30 + screen_offset + 25, 0, 0, who3City, 28, "blue");
				u3Score = commonMethods.CreateTextRightSide(leaderboardPanel.transform, 300, -120*i+width_offset + screen_offset, 0, 0, who3Score, 35, "white");
			}
		}
	}

	/// <summary>
	/// Downloads one leaderboard player's square picture and puts it in the face slot of row rowNo,
	/// destroying any picture already there. The position formula matches the one used when the row
	/// was drawn. If the download fails or rowNo is outside 0 to 2, nothing changes.
	/// </summary>
	private IEnumerator WWW_callFacebookUserLeaderboardPhoto(string profileId, int rowNo)
	{   
		int width = 100;
		int height = 100;
		int width_offset = 80;
		int screen_offset = 5;
		
		string makeURL = "http://graph.facebook.com/" + profileId + "/picture?type=square";
		WWW www = new WWW(makeURL);
		
		while (!www.isDone && string.IsNullOrEmpty (www.error)) {
			// Yielding the WWW makes the coroutine resume once the download finishes.
			yield return www;
		}
		
		if (string.IsNullOrEmpty (www.error)) {
			Texture2D profilePhoto = new Texture2D(130, 130);
			www.LoadImageIntoTexture(profilePhoto);
			
			// If the rows were cleared and redrawn while this download ran, the picture is still
			// placed in the current row with that index.
			if(rowNo == 0)
			{
				Destroy(u1Face);
				u1Face = commonMethods.CreateImageAtLocUsingTexture2D(leaderboardPanel.transform, profilePhoto, -210, -120*rowNo+width_offset + screen_offset, width, height);
			}
			else if (rowNo == 1)
			{
				Destroy(u2Face);
				u2Face = commonMethods.CreateImageAtLocUsingTexture2D(leaderboardPanel.transform, profilePhoto, -210, -120*rowNo+width_offset + screen_offset, width, height);
			}
			else if (rowNo == 2)
			{
				Destroy(u3Face);
				u3Face = commonMethods.CreateImageAtLocUsingTexture2D(leaderboardPanel.transform, profilePhoto, -210, -120*rowNo+width_offset + screen_offset, width, height);
			}
		}
	}

	/// <summary>
	/// Destroys every widget of the three leaderboard rows. Fields hold the last created objects,
	/// so this removes exactly what the most recent redraw made; the face objects from picture
	/// coroutines are included because they are stored in the same fields.
	/// </summary>
	private void destroyLeaderboardData()
	{
		Destroy (u1Face);
		Destroy (u1Name);
		Destroy (u1Flag);
		Destroy (u1City);
		Destroy (u1Score);
		Destroy (u1Country);
		
		Destroy (u2Face);
		Destroy (u2Name);
		Destroy (u2Flag);
		Destroy (u2City);
		Destroy (u2Score);
		Destroy (u2Country);
		
		Destroy (u3Face);
		Destroy (u3Name);
		Destroy (u3Flag);
		Destroy (u3City);
		Destroy (u3Score);
		Destroy (u3Country);
	}
}
