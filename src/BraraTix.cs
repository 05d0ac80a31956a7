/*
 * Builds the game's single UI canvas and event system, loads the shared audio sources and decides
 * which screen panel is on display. Start sets up the canvas and sounds, then Update waits about
 * half a second before showing the first splash screen. Screen changes always go through the same
 * pair of calls: HideAllScreens clears every visibility flag and hides or destroys the panels,
 * then a caller sets one flag and calls ShowRequiredScreen. Splash and game panels are destroyed
 * and rebuilt on each visit. The other panels are built once and then only toggled active or
 * inactive.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class BraraTix : MonoBehaviour {

	// ############ VARIABLES ############
	private const int LayerUI = 5;

	// Canvases & EventSystems
	public static GameObject braraTixCanvas;
	/// <summary>
	/// Parented under the canvas by CreateInitialEnvironment, so it is destroyed together with the
	/// canvas.
	/// </summary>
	public static GameObject braraTixEventSystem;

	// Panels
	public static GameObject splashForBraraTixScreenPanel;
	/// <summary>
	/// Filled by the Create*Panel methods below. The splash and game panels are destroyed by
	/// HideAllScreens, while the rest stay alive and are only deactivated.
	/// </summary>
	public static GameObject splashForGameScreenPanel;
	public static GameObject menuScreenPanel;
	public static GameObject tutorialScreenPanel;
	public static GameObject forcedTutorialScreenPanel;
	public static GameObject gameScreen1Panel;
	public static GameObject gameScreen2Panel;
	public static GameObject gameScreen3Panel;
	public static GameObject languageScreenPanel;
	public static GameObject settingsScreenPanel;
	public static GameObject creditScreenPanel;
	public static GameObject leaderboardScreenPanel;
	public static GameObject selectCountryScreenPanel;

	// Screen flow related flags
	public static bool isSplashForBraraTixScreenPanelVisible;
	/// <summary>
	/// At most one of these flags is meant to be true after a screen change, because HideAllScreens
	/// clears them all first. If several are set, ShowRequiredScreen shows only the first one in
	/// its if-chain order.
	/// </summary>
	public static bool isSplashForGameScreenPanelVisible;
	public static bool isMenuScreenPanelVisible;
	public static bool isTutorialScreenPanelVisible;
	public static bool isForcedTutorialScreenPanelVisible;
	public static bool isGameScreen1PanelVisible;
	public static bool isGameScreen2PanelVisible;
	public static bool isGameScreen3PanelVisible;
	public static bool isLanguageScreenPanelVisible;
	public static bool isSettingsScreenPanelVisible;
	public static bool isCreditScreenPanelVisible;
	public static bool isLeaderboardScreenPanelVisible;
	public static bool isSelectCountryScreenPanelVisible;

	/// <summary>
	/// Reset to false in Start and not otherwise read or written by this class.
	/// </summary>
	public static bool isScreenPanelChanged;

	// Sounds
	public static AudioSource button_click1;
	/// <summary>
	/// All of these sources live on braraTixCanvas and are assigned in Start. They stay null until
	/// Start has run.
	/// </summary>
	public static AudioSource background_music;
	public static AudioSource number_cell_clicked;
	public static AudioSource path_not_found;
	public static AudioSource number_disappear_sound;
	public static AudioSource empty_cell_clicked;
	public static AudioSource number_merging;
	public static AudioSource new_numbers_added;
	public static AudioSource broken_glass;

	// Debugging purposes
	public static bool isDebuggerOn;

	// Limited/special edition
	public static bool isLimitedEdition;

	/// <summary>
	/// Seconds accumulated in Update before the first screen is shown.
	/// </summary>
	float timer;
	/// <summary>
	/// Becomes true once Update has shown the first splash screen, which stops the timer logic from
	/// running again.
	/// </summary>
	bool isGameInitialized;


	// ############ PROPERTIES ############
	
	public static BraraTix Instance {
		get; set;
	}

	// ############ METHODS ############
	
	void Start (){
		// Static singleton access for other scripts. It holds whichever BraraTix instance ran
		// Start last.
		Instance = this;

		// Clears any flags left over from an earlier instance, because the fields are static and
		// outlive this object.
		isSplashForBraraTixScreenPanelVisible = false;
		isSplashForGameScreenPanelVisible = false;
		isMenuScreenPanelVisible = false;
		isTutorialScreenPanelVisible = false;
		isForcedTutorialScreenPanelVisible = false;
		isGameScreen1PanelVisible = false;
		isGameScreen2PanelVisible = false;
		isGameScreen3PanelVisible = false;
		isScreenPanelChanged = false;
		isLanguageScreenPanelVisible = false;
		isSettingsScreenPanelVisible = false;
		isCreditScreenPanelVisible = false;
		isLeaderboardScreenPanelVisible = false;
		isSelectCountryScreenPanelVisible = false;

		// Sound related
		background_music = null;

		// Debugging purposes
		isDebuggerOn = false;

		// Special Edition
		isLimitedEdition = false;

		// Always false at this point because of the line above, so this log is skipped during
		// Start.
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : Start **********");
		}

		// Must come before the AddComponent calls below, since they all attach to braraTixCanvas.
		CreateInitialEnvironment();
		timer = 0;
		isGameInitialized = false;

		// Background music
		background_music = braraTixCanvas.AddComponent<AudioSource>();
		// A missing asset, or one that is not an AudioClip, leaves clip as null, because the as
		// cast yields null.
		background_music.clip = Resources.Load("Music/zapsplat_never_late_smooth_jazz_soft") as AudioClip;
		background_music.loop = true;
		// The music is loaded but not started here, so playback is left to other code.
		background_music.Pause();


		// sound effects
		button_click1 = braraTixCanvas.AddComponent<AudioSource>();
		button_click1.clip = Resources.Load("Sound/zapsplat_ui_button_clicked") as AudioClip;;

		number_cell_clicked = braraTixCanvas.AddComponent<AudioSource>();
		number_cell_clicked.clip = Resources.Load("Sound/zapsplat_number_cell_clicked") as AudioClip;;

		path_not_found = braraTixCanvas.AddComponent<AudioSource>();
		path_not_found.clip = Resources.Load("Sound/zapsplat_path_not_found") as AudioClip;;

		number_disappear_sound = braraTixCanvas.AddComponent<AudioSource>();
		number_disappear_sound.clip = Resources.Load("Sound/zapsplat_number_disappear_sound") as AudioClip;;

		empty_cell_clicked = braraTixCanvas.AddComponent<AudioSource>();
		empty_cell_clicked.clip = Resources.Load("Sound/zapsplat_empty_cell_clicked") as AudioClip;;

		number_merging = braraTixCanvas.AddComponent<AudioSource>();
		number_merging.clip = Resources.Load("Sound/zapsplat_number_merging") as AudioClip;;

		new_numbers_added = braraTixCanvas.AddComponent<AudioSource>();
		new_numbers_added.clip = Resources.Load("Sound/zapsplat_new_numbers_added") as AudioClip;;

		broken_glass = braraTixCanvas.AddComponent<AudioSource>();
		broken_glass.clip = Resources.Load("Sound/zapsplat_broken_glass") as AudioClip;;

		// Keeps a stored "Off". Any other value, including a key that was never set, is normalised
		// to "On", so later reads see only those two values.
		if (PlayerPrefs.GetString("sound_enable") == "Off") {
		} else {
			if (PlayerPrefs.GetString("sound_enable") != "On") {
				PlayerPrefs.SetString("sound_enable", "On");
			}
		}

	}


	void Update (){
		// The splash screen is delayed until the frame after which more than 0.5 seconds have
		// passed. At 60 fps that is about the 31st frame, giving the newly built canvas time to
		// settle first.
		if (isGameInitialized == false) {
			timer += Time.deltaTime;
			if (timer > 0.5f) {
				// Uses the same hide-then-show sequence as every other screen change.
				HideAllScreens();
				isSplashForBraraTixScreenPanelVisible = true;
				ShowRequiredScreen();
				isGameInitialized = true;
			}
		}

	}


	/// <summary>
	/// Builds the canvas and its event system. It must run before any Create*Panel method or any
	/// AddComponent&lt;AudioSource&gt; call in Start, because all of them dereference
	/// braraTixCanvas.
	/// </summary>
	void CreateInitialEnvironment() {

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateInitialEnvironment **********");
		}

		braraTixCanvas = CreateACanvas(this.transform);
		braraTixEventSystem = CreateEventSystem(BraraTix.braraTixCanvas.transform);
	}


	/// <summary>
	/// Each Create*Panel method parents its new panel to braraTixCanvas. It needs
	/// CreateInitialEnvironment to have run and the matching screen singleton to be assigned.
	/// </summary>
	public static void CreateSplashForBraraTixScreenPanel(){
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateSplashForBraraTixScreenPanel **********");
		}

		// Each Create*Panel method parents its panel to braraTixCanvas. It needs
		// CreateInitialEnvironment to have run and the matching screen singleton to be assigned.
		splashForBraraTixScreenPanel = SplashScreen.Instance.CreateSplashScreenPanelForBraraTix(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateSplashForGameScreenPanel(){
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateSplashForGameScreenPanel **********");
		}

		splashForGameScreenPanel = SplashScreen.Instance.CreateSplashScreenPanelForGame(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateMenuScreenPanel(){
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateMenuScreenPanel **********");
		}
		
		menuScreenPanel = MenuScreen.Instance.CreateMenuScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	/// <summary>
	/// A new game panel is built on every call. HideAllScreens destroys the previous one, so no
	/// game state held in the panel survives a screen change.
	/// </summary>
	public static void CreateGameScreen1Panel(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateGameScreen1Panel **********");
		}

		gameScreen1Panel = GameScreen1.Instance.CreateGameScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateGameScreen2Panel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateGameScreen2Panel **********");
		}
		
		gameScreen2Panel = GameScreen2.Instance.CreateGameScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateGameScreen3Panel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateGameScreen3Panel **********");
		}
		
		gameScreen3Panel = GameScreen3.Instance.CreateGameScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateSettingsScreenPanel(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateSettingsScreenPanel **********");
		}

		settingsScreenPanel = SettingsScreen.Instance.CreateSettingsScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateLanguageScreenPanel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateLanguageScreenPanel **********");
		}
		
		languageScreenPanel = LanguageScreen.Instance.CreateLanguageScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateCreditScreenPanel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateCreditScreenPanel **********");
		}
		
		creditScreenPanel = CreditScreen.Instance.CreateCreditScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateTutorialScreenPanel(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateTutorialScreenPanel **********");
		}

		tutorialScreenPanel = TutorialScreen.Instance.CreateTutorialScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateForcedTutorialScreenPanel(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateForcedTutorialScreenPanel **********");
		}

		forcedTutorialScreenPanel = ForcedTutorialScreen.Instance.CreateForcedTutorialScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateLeaderboardScreenPanel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateLeaderboardScreenPanel **********");
		}

		leaderboardScreenPanel = LeaderboardScreen.Instance.CreateLeaderboardScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	public static void CreateSelectCountryScreenPanel(){
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateSelectCountryScreenPanel **********");
		}
		
		selectCountryScreenPanel = SelectCountryScreen.Instance.CreateSelectCountryScreenPanel(BraraTix.braraTixCanvas.transform);
	}


	/// <summary>
	/// Resets state before a new screen is shown. Callers set one visibility flag after this and
	/// then call ShowRequiredScreen.
	/// </summary>
	public static void HideAllScreens(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : HideAllScreens **********");
		}

		isSplashForBraraTixScreenPanelVisible = false;
		isSplashForGameScreenPanelVisible = false;
		isMenuScreenPanelVisible = false;
		isTutorialScreenPanelVisible = false;
		isForcedTutorialScreenPanelVisible = false;
		isGameScreen1PanelVisible = false;
		isGameScreen2PanelVisible = false;
		isGameScreen3PanelVisible = false;
		isSettingsScreenPanelVisible = false;
		isLanguageScreenPanelVisible = false;
		isCreditScreenPanelVisible = false;
		isLeaderboardScreenPanelVisible = false;
		isSelectCountryScreenPanelVisible = false;

		// Unity destroys these objects at the end of the frame. The fields keep referencing the
		// destroyed objects, which then compare equal to null, until the next Create call replaces
		// them.
		Destroy(splashForBraraTixScreenPanel);
		Destroy(splashForGameScreenPanel);
		Destroy(gameScreen1Panel);
		Destroy(gameScreen2Panel);
		Destroy(gameScreen3Panel);


		// These panels may not have been built yet, so the null checks let the method run on the
		// very first screen change.
		if (menuScreenPanel != null) {
			menuScreenPanel.SetActive(false);
		}

		if (tutorialScreenPanel != null) {
			tutorialScreenPanel.SetActive(false);
		}

		if (forcedTutorialScreenPanel != null) {
			forcedTutorialScreenPanel.SetActive(false);
		}

		if (settingsScreenPanel != null) {
			settingsScreenPanel.SetActive(false);
		}

		if (languageScreenPanel != null) {
			languageScreenPanel.SetActive(false);
		}

		if (creditScreenPanel != null) {
			creditScreenPanel.SetActive(false);
		}

		if (leaderboardScreenPanel != null) {
			leaderboardScreenPanel.SetActive(false);
		}

		if (selectCountryScreenPanel != null) {
			selectCountryScreenPanel.SetActive(false);
		}
	}


	/// <summary>
	/// Shows one screen according to the flags, checked in the order below. If no flag is set,
	/// nothing is shown and every panel stays hidden.
	/// </summary>
	public static void ShowRequiredScreen(){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : ShowRequiredScreen **********");
		}

		if(isSplashForBraraTixScreenPanelVisible){
			// The two splash panels and the three game panels are built fresh here, unlike the
			// persistent panels in the branches that follow.
			CreateSplashForBraraTixScreenPanel();
		} else if(isSplashForGameScreenPanelVisible){
			CreateSplashForGameScreenPanel();
		} else if(isMenuScreenPanelVisible){
			// Requires CreateMenuScreenPanel to have been called earlier. Otherwise
			// menuScreenPanel is null at this point.
			menuScreenPanel.SetActive(true);
			// Refreshes the score each time the menu becomes visible, so it reflects any game
			// played since the menu was last shown.
			MenuScreen.Instance.UpdateScore();
		} else if(isTutorialScreenPanelVisible){
			tutorialScreenPanel.SetActive(true);
		} else if(isForcedTutorialScreenPanelVisible){
			forcedTutorialScreenPanel.SetActive(true);
		} else if(isSettingsScreenPanelVisible){
			settingsScreenPanel.SetActive(true);
			// Called on every visit to the settings screen, not just when the panel is first
			// built.
			SettingsScreen.Instance.GetLatestVersion();
		} else if(isLeaderboardScreenPanelVisible){
			leaderboardScreenPanel.SetActive(true);
		} else if(isSelectCountryScreenPanelVisible){
			selectCountryScreenPanel.SetActive(true);
		} else if(isLanguageScreenPanelVisible){
			languageScreenPanel.SetActive(true);
		} else if(isCreditScreenPanelVisible){
			creditScreenPanel.SetActive(true);
		} else if(isGameScreen1PanelVisible){
			CreateGameScreen1Panel();
		} else if(isGameScreen2PanelVisible){
			CreateGameScreen2Panel();
		} else if(isGameScreen3PanelVisible){
			CreateGameScreen3Panel();
		} 
	}
	
	
	GameObject CreateACanvas(Transform parent){   
		
		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateACanvas **********");
		}
		
		GameObject canvasGameObject = new GameObject("Canvas");
		// Layer 5 is Unity's built-in UI layer.
		canvasGameObject.layer = LayerUI;
		// The canvas is parented under this component's own object.
		canvasGameObject.transform.SetParent(this.transform);
		
		Canvas canvas = canvasGameObject.AddComponent<Canvas>();
		
		// Overlay mode draws the UI on top of the scene without needing a camera.
		canvas.renderMode = RenderMode.ScreenSpaceOverlay;
		canvas.pixelPerfect = true;

		CanvasScaler scaler = canvasGameObject.AddComponent<CanvasScaler>();
		scaler.uiScaleMode = CanvasScaler.ScaleMode.ScaleWithScreenSize;
		// Unity's default match factor of 0 scales by width, so an 1600-pixel-wide screen gives a
		// scale factor of 1600 / 800 = 2.
		scaler.referenceResolution = new Vector2(800, 600);

		// Without a GraphicRaycaster the canvas's buttons would receive no clicks or touches.
		canvasGameObject.AddComponent<GraphicRaycaster>();

		return canvasGameObject;
		
	}
	
	
	GameObject CreateEventSystem(Transform parent){

		if (isDebuggerOn) {
			Debug.Log("********** BraraTix : CreateEventSystem **********");
		}
		
		GameObject eventSystem = new GameObject("EventSystem");
		// Here the parent is the canvas transform passed in by CreateInitialEnvironment.
		eventSystem.transform.SetParent(parent);
		
		EventSystem eventSystemComponent = eventSystem.AddComponent<EventSystem>();
		eventSystemComponent.sendNavigationEvents = true;
		// A pointer must move more than 5 pixels before a press counts as a drag rather than a
		// click.
		eventSystemComponent.pixelDragThreshold = 5;
		
		StandaloneInputModule standaloneInputModule = eventSystem.AddComponent<StandaloneInputModule>();
		// These names must match axes defined in the project's input settings for keyboard or
		// gamepad navigation to work.
		standaloneInputModule.horizontalAxis = "Horizontal";
		standaloneInputModule.verticalAxis = "Vertical";
		
		return eventSystem;
	}


}
