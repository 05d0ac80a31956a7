/*
 * Builds a paged list of country rows and passes the tapped country id to the leaderboard screen
 * before switching back to it. Each row is a flag button plus a name button. Start prepares the
 * helper, the Country data and the fixed-size arrays. CreateSelectCountryScreenPanel must run
 * after Start, because it fills those arrays with 229 rows in fifteen pages of sixteen (the last
 * page holds five), and every page reuses the same sixteen screen positions. flagScreen holds the
 * active page as its single true entry, and the up arrow, down arrow and fifteen grey page buttons
 * all change it through selectFlagScreen, which calls countryShowHide to show only that page's
 * rows. Tapping a row calls countrySelected, while the back button returns to the leaderboard
 * without recording a choice.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Start only sets up state. The visible objects come from the public panel method, which keeps
/// references to every row so later page changes can show and hide rows without rebuilding them.
/// </summary>
public class SelectCountryScreen : MonoBehaviour {

	/// <summary>
	/// Start assigns it to the instance whose Start ran most recently. Nothing inside this class
	/// reads it back; it is the handle other code can use to reach this picker.
	/// </summary>
	public static SelectCountryScreen Instance { get; set; }

	/// <summary>
	/// Root image returned by CreateSelectCountryScreenPanel. The rows, header, arrows, page
	/// buttons and marker are all created under its transform, so activating or deactivating it
	/// moves all of them together.
	/// </summary>
	GameObject panelObject;
    /// <summary>
    /// Dimmed full-screen layer created under the caller's parent rather than under panelObject, so
    /// hiding panelObject does not hide it. The panel method deactivates it right after creating
    /// it, and it stays hidden until something else activates this public field.
    /// </summary>
    public GameObject panelObjectForPopupBkg;
    /// <summary>
    /// Image created with zero width, zero height and a transparency argument of 0, placed under
    /// the caller's parent like the dimmed layer.
    /// </summary>
    GameObject panelObjectForPopup;
    /// <summary>
    /// Helper that creates every image, text and button on this screen. Its font is set twice: once
    /// in Start before the title is made, and again to Arial in the panel method right after the
    /// title, so the title and the country names use different fonts.
    /// </summary>
    CommonMethods commonMethods;

	bool isPopupDisplayed;
    /// <summary>
    /// Id last chosen through countrySelected, kept public for other code to read. Only
    /// countrySelected writes it, so it keeps the int default of 0 until a row is tapped, and the
    /// back button leaves it unchanged.
    /// </summary>
    public int selectedCountryId;
    /// <summary>
    /// Country lookup table. The panel method fills it with FillAllCountries before any display
    /// name or file name is read, and countrySelected reads it again to get the file name passed on
    /// to the leaderboard.
    /// </summary>
    Country country;

    /// <summary>
    /// Flag buttons indexed by row number 1 to 229, with slot 0 never filled. Start sizes the array
    /// at 250, which leaves room past row 229. countryShowHide calls SetActive on every slot from 1
    /// to totalDisplayFalg, so each of those slots must hold a button before any page is shown.
    /// </summary>
    GameObject[] flag;
    /// <summary>
    /// Name buttons kept in step with flag. A row index holds a flag button and a name button that
    /// call countrySelected with the same id, and countryShowHide always shows or hides the two
    /// together.
    /// </summary>
    GameObject[] countryName;
    /// <summary>
    /// Country id for each row number. Rows 1 to 5 hold the featured ids 90, 212, 28, 69 and 163.
    /// Each row r from 6 to 229 holds r - 5, so the five featured countries also appear again in
    /// their ordinary place further down the list.
    /// </summary>
    int[] displayFalg;
    /// <summary>
    /// Set to 229 by initializeFlagDisplay, before the row loops in this class run up to it.
    /// </summary>
    int totalDisplayFalg;
    /// <summary>
    /// Active page, marked as the only true entry among indexes 0 to 14. Index 15 exists because
    /// Start makes sixteen slots, but none of the page methods here ever writes it.
    /// </summary>
    bool[] flagScreen;
    /// <summary>
    /// Marker image placed over the grey page button of the active page. It has no click handler.
    /// Both selectFlagScreen and flagScreenSelected move it to y = 380 - 67 * page.
    /// </summary>
    GameObject greenSlider;

	/// <summary>
	/// Must run before CreateSelectCountryScreenPanel, because that method uses the helper, the
	/// Country object and every array created here. Unity calls Start on this MonoBehaviour itself.
	/// </summary>
	void Start() {
		// Any earlier value is replaced, so if two pickers exist the static handle points to
		// whichever started last.
		Instance = this;
		commonMethods = new CommonMethods ();
		// This font is still in effect when the panel method creates the title, so the title uses
		// it. The names created later use Arial.
		commonMethods.setFontName ("KaushanScript-Regular");

		isPopupDisplayed = false;

        // The object is only created here. Its data is filled later, by FillAllCountries in the
        // panel method, just before the row loop reads it.
        country = new Country();

		// 250 slots cover the 229 rows built later. Rows are numbered from 1, so index 0 stays
		// empty and the slots above 229 are never touched.
		flag = new GameObject[250];
		countryName = new GameObject[250];
		displayFalg = new int[250];

        // Stays 0 until initializeFlagDisplay sets it, so every loop bounded by it does nothing
        // until the panel method has run.
        totalDisplayFalg = 0;

		// Sixteen slots for fifteen pages. Every loop over the pages stops at index 14.
		flagScreen = new bool[16];

	}

	void Update () {
	}

	/// <summary>
	/// Builds the whole screen under parent and returns its root. The order of steps matters: the
	/// Country data and the row table must exist before the row loop, the rows must exist before
	/// any page is shown, and greenSlider must exist before selectFlagScreen(0) moves it. A second
	/// call would create a new set of objects and overwrite the flag and countryName slots that
	/// point to the first set.
	/// </summary>
	public GameObject CreateSelectCountryScreenPanel (Transform parent)
	{

		// Full-screen background. Every later row, header element and button is created under its
		// transform.
		panelObject = commonMethods.CreateImageFullScreen (parent, "background", 100);
        // Created under parent rather than panelObject and switched off at once, so it plays no
        // part in the list until some other code turns it on.
        panelObjectForPopupBkg = commonMethods.CreateImageFullScreenWithTransparency(parent, "black_patch", 100, 0.7f);
        panelObjectForPopupBkg.SetActive(false);

        panelObjectForPopup = commonMethods.CreateImageAtLocWithTransparency(parent, "white_patch", 0, 0, 0, 0, 0.0f);

        // Faint panel centred at x 0, y -100 and sized 850 by 1300 behind the list. It is created
        // before the rows, so the rows, as later children of the same parent, are drawn over it.
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "background3", 0, -100, 850, 1300, 0.05f);

        // Half-transparent header strip centred at y 632. The golden line sits at y 552 and the
        // title at 552 + 90 = 642, inside the strip.
        commonMethods.CreateImageAtLocWithTransparency(panelObject.transform, "black_patch", 0, 632, 900, 160, 0.5f);
        commonMethods.CreateImageAtLoc (panelObject.transform, "golden_wire", 0, 552, 800, 4);
        commonMethods.CreateText (panelObject.transform, 0, 552 + 90, 100, 100, "Select Country", 65, "yellow");
        // From here on the helper uses Arial, so every country name created in the loop uses Arial
        // while the title above keeps the font chosen in Start.
        commonMethods.setFontName("Arial");

		// Back button at x -350, y 500, just under the header. It leaves the screen through
		// OnBackClick, which returns to the leaderboard without recording a country.
		commonMethods.CreateButtonWithImage (panelObject.transform, "back", -350, 500, 80, 75, delegate {
            OnBackClick();
		});

        // Loads the table that getCountryFileName and getCountryDispName read. It must come before
        // the row loop, because every case below looks up both names.
        country.FillAllCountries();

        // Fills displayFalg, sets totalDisplayFalg to 229 and marks page 0 as active. The loop
        // bound on the next lines comes from here, so this call cannot move below the loop.
        initializeFlagDisplay();

        // Vertical offset from the top row at y 450. Each iteration adds 70 at its end, and the
        // first case of every page resets it to 0. The sixteen rows of any page therefore land at
        // y 450, 380, 310 and so on down to 450 - 15 * 70 = -600. The starting value of 70 is
        // never used, because case 1 overwrites it before the first row is placed.
        int locY = 70;
        // Font size passed for every country name, so all 229 names share one text size.
        int countryFont = 45;
        // One iteration per row, from 1 to totalDisplayFalg, which is 229. Each row number matches
        // exactly one case below. If the count grew past 229, the extra rows would match no case
        // and leave their flag and countryName slots empty, yet countryShowHide calls SetActive on
        // every slot up to the count.
        for (int i = 1; i <= totalDisplayFalg; i++)
        {
            // Every case builds the same pair. The flag button sits at x -225, is 80 by 53, and
            // uses the image named country/ plus the file name for displayFalg[i]. The name button
            // is left-aligned at x -100 and shows the display name. Both call countrySelected with
            // the row's id written as a literal. A delegate that read displayFalg[i] would capture
            // the single loop variable shared by every iteration and would find i at 230 once the
            // loop had ended.
            switch (i)
            {
                // Row 1 opens page 0. locY resets to 0, so this row sits at y 450, level with the
                // up arrow. displayFalg[1] is 90, the same id as the literal in both delegates.
                // Page 0 holds rows 1 to 16.
                case 1:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        // The id is fixed when the row is built, so a tap selects 90 whatever page
                        // is showing when the tap arrives.
                        countrySelected(90);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(90);
                    });
                    break;

                // Row 2 sits at y 450 - 70 = 380 and shows the featured id 212. Row 217 builds the
                // same country again in its ordinary place on page 13.
                case 2:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(212);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(212);
                    });
                    break;

                // Row 3 sits at y 310 and shows featured id 28. Row 33, the first row of page 2,
                // builds the same id, so both rows lead to countrySelected(28).
                case 3:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(28);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(28);
                    });
                    break;

                // Row 4 sits at y 450 - 3 * 70 = 240 and shows featured id 69. Row 74 on page 4
                // repeats it.
                case 4:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(69);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(69);
                    });
                    break;

                // Row 5 is the last featured row, at y 170, with id 163. Its ordinary place is row
                // 168 on page 10.
                case 5:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(163);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(163);
                    });
                    break;

                // Row 6 starts the plain sequence, where the id is the row number minus five. Here
                // that is 6 - 5 = 1, placed at y 450 - 5 * 70 = 100.
                case 6:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        // The literal 1 matches displayFalg[6], which initializeFlagDisplay sets
                        // to 1 as the first value of its counting loop.
                        countrySelected(1);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(1);
                    });
                    
                    break;

                // Row 7 holds id 2 at y 450 - 6 * 70 = 30, the first row of the page to sit
                // slightly above the centre line.
                case 7:
                     flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(2);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(2);
                    });

                    break;

                // Row 8 holds id 3 and is the first row below the centre, at y 450 - 7 * 70 = -40.
                case 8:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(3);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(3);
                    });

                    break;

                case 9:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(4);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(4);
                    });

                    break;

                // Row 10 holds id 5 at y 450 - 9 * 70 = -180.
                case 10:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(5);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(5);
                    });

                    break;

                case 11:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(6);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(6);
                    });

                    break;

                // Row 12 holds id 7 at y 450 - 11 * 70 = -320.
                case 12:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(7);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(7);
                    });

                    break;

                case 13:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(8);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(8);
                    });

                    break;

                case 14:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(9);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(9);
                    });

                    break;

                case 15:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(10);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(10);
                    });

                    break;

                // Row 16 is the last row of page 0. By now locY has grown to 15 * 70 = 1050, so
                // the row sits at y -600, the lowest position, 25 above the down arrow at -625.
                // Its id is 16 - 5 = 11. After this row locY becomes 1120, but case 17 resets it
                // before it is used.
                case 16:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(11);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(11);
                    });

                    break;

                // Row 17 opens page 1, which holds rows 17 to 32 and ids 12 to 27. The reset puts
                // it back at y 450, the same spot as row 1. The two rows never appear together
                // because countryShowHide shows one page at a time.
                case 17:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(12);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(12);
                    });

                    break;

                // Row 18 holds id 13 at y 380, directly under row 17 and in the same spot as row 2
                // on page 0.
                case 18:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(13);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(13);
                    });

                    break;

                case 19:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(14);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(14);
                    });

                    break;

                case 20:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(15);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(15);
                    });

                    break;

                case 21:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(16);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(16);
                    });

                    break;

                case 22:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(17);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(17);
                    });

                    break;

                case 23:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(18);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(18);
                    });

                    break;

                case 24:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(19);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(19);
                    });

                    break;

                case 25:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(20);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(20);
                    });

                    break;

                case 26:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(21);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(21);
                    });

                    break;

                case 27:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(22);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(22);
                    });

                    break;

                case 28:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(23);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(23);
                    });

                    break;

                case 29:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(24);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(24);
                    });

                    break;

                case 30:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(25);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(25);
                    });

                    break;

                case 31:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(26);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(26);
                    });

                    break;

                // Row 32 closes page 1 at y -600 with id 27. The next row starts page 2.
                case 32:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(27);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(27);
                    });

                    break;

                // Row 33 opens page 2, which holds rows 33 to 48 and ids 28 to 43, at y 450. Its
                // id 28 is the same one featured as row 3, so that country appears on both page 0
                // and page 2.
                case 33:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(28);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(28);
                    });

                    break;

                case 34:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(29);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(29);
                    });

                    break;

                case 35:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(30);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(30);
                    });

                    break;

                case 36:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(31);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(31);
                    });

                    break;

                case 37:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(32);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(32);
                    });

                    break;

                case 38:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(33);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(33);
                    });

                    break;

                case 39:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(34);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(34);
                    });

                    break;

                // Row 40 is the eighth row of page 2. It sits at y 450 - 7 * 70 = -40 and holds id
                // 40 - 5 = 35.
                case 40:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(35);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(35);
                    });

                    break;

                case 41:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(36);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(36);
                    });

                    break;

                case 42:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(37);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(37);
                    });

                    break;

                case 43:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(38);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(38);
                    });

                    break;

                case 44:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(39);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(39);
                    });

                    break;

                case 45:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(40);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(40);
                    });

                    break;

                case 46:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(41);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(41);
                    });

                    break;

                case 47:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(42);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(42);
                    });

                    break;

                // Row 48 closes page 2 at y -600 with id 43.
                case 48:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(43);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(43);
                    });

                    break;

                // Row 49 opens page 3, which holds rows 49 to 64 and ids 44 to 59. This is the
                // page shown after tapping the fourth grey button, the one passing 3.
                case 49:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(44);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(44);
                    });

                    break;

                case 50:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(45);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(45);
                    });

                    break;

                case 51:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(46);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(46);
                    });

                    break;

                case 52:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(47);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(47);
                    });

                    break;

                case 53:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(48);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(48);
                    });

                    break;

                case 54:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(49);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(49);
                    });

                    break;

                case 55:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(50);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(50);
                    });

                    break;

                case 56:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(51);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(51);
                    });

                    break;

                case 57:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(52);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(52);
                    });

                    break;

                case 58:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(53);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(53);
                    });

                    break;

                case 59:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(54);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(54);
                    });

                    break;

                case 60:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(55);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(55);
                    });

                    break;

                case 61:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(56);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(56);
                    });

                    break;

                case 62:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(57);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(57);
                    });

                    break;

                case 63:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(58);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(58);
                    });

                    break;

                // Row 64 closes page 3 at y -600 with id 59.
                case 64:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(59);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(59);
                    });

                    break;

                // Row 65 opens page 4, which holds rows 65 to 80 and ids 60 to 75, at y 450. Row
                // 74 on this page repeats featured id 69.
                case 65:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(60);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(60);
                    });

                    break;

                case 66:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(61);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(61);
                    });

                    break;

                case 67:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(62);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(62);
                    });

                    break;

                case 68:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(63);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(63);
                    });

                    break;

                case 69:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(64);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(64);
                    });

                    break;

                case 70:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(65);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(65);
                    });

                    break;

                case 71:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(66);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(66);
                    });

                    break;

                case 72:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(67);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(67);
                    });

                    break;

                case 73:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(68);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(68);
                    });

                    break;

                // Row 74 is the tenth row of page 4, at y 450 - 9 * 70 = -180. Its id 69
                // duplicates featured row 4, so both rows call countrySelected(69).
                case 74:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(69);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(69);
                    });

                    break;

                case 75:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(70);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(70);
                    });

                    break;

                case 76:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(71);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(71);
                    });

                    break;

                case 77:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(72);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(72);
                    });

                    break;

                case 78:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(73);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(73);
                    });

                    break;

                case 79:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(74);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(74);
                    });

                    break;

                // Row 80 closes page 4 at y -600 with id 75.
                case 80:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(75);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(75);
                    });

                    break;

                // Row 81 opens page 5, which holds rows 81 to 96 and ids 76 to 91, at y 450.
                case 81:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(76);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(76);
                    });

                    break;

                case 82:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(77);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(77);
                    });

                    break;

                case 83:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(78);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(78);
                    });

                    break;

                case 84:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(79);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(79);
                    });

                    break;

                case 85:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(80);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(80);
                    });

                    break;

                case 86:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(81);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(81);
                    });

                    break;

                case 87:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(82);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(82);
                    });

                    break;

                case 88:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(83);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(83);
                    });

                    break;

                case 89:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(84);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(84);
                    });

                    break;

                case 90:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(85);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(85);
                    });

                    break;

                case 91:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(86);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(86);
                    });

                    break;

                case 92:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(87);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(87);
                    });

                    break;

                case 93:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(88);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(88);
                    });

                    break;

                case 94:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(89);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(89);
                    });

                    break;

                // Row 95 is the fifteenth row of page 5, at y 450 - 14 * 70 = -530. Its id 90
                // duplicates the very first featured row on page 0.
                case 95:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(90);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(90);
                    });

                    break;

                // Row 96 closes page 5 at y -600 with id 91.
                case 96:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(91);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(91);
                    });

                    break;

                // Row 97 opens page 6, which holds rows 97 to 112 and ids 92 to 107, at y 450.
                case 97:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(92);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(92);
                    });

                    break;

                case 98:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(93);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(93);
                    });

                    break;

                case 99:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(94);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(94);
                    });

                    break;

                case 100:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(95);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(95);
                    });

                    break;

                case 101:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(96);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(96);
                    });

                    break;

                case 102:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(97);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(97);
                    });

                    break;

                case 103:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(98);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(98);
                    });

                    break;

                case 104:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(99);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(99);
                    });

                    break;

                // Row 105 holds id 100, the first three-digit id, at y 450 - 8 * 70 = -110.
                case 105:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(100);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(100);
                    });

                    break;

                case 106:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(101);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(101);
                    });

                    break;

                case 107:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(102);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(102);
                    });

                    break;

                case 108:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(103);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(103);
                    });

                    break;

                case 109:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(104);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(104);
                    });

                    break;

                case 110:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(105);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(105);
                    });

                    break;

                case 111:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(106);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(106);
                    });

                    break;

                // Row 112 closes page 6 at y -600 with id 107.
                case 112:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(107);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(107);
                    });

                    break;

                // Row 113 opens page 7, which holds rows 113 to 128 and ids 108 to 123, at y 450.
                case 113:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(108);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(108);
                    });

                    break;

                case 114:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(109);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(109);
                    });

                    break;

                case 115:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(110);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(110);
                    });

                    break;

                case 116:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(111);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(111);
                    });

                    break;

                case 117:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(112);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(112);
                    });

                    break;

                case 118:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(113);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(113);
                    });

                    break;

                case 119:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(114);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(114);
                    });

                    break;

                case 120:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(115);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(115);
                    });

                    break;

                case 121:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(116);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(116);
                    });

                    break;

                case 122:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(117);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(117);
                    });

                    break;

                case 123:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(118);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(118);
                    });

                    break;

                case 124:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(119);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(119);
                    });

                    break;

                case 125:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(120);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(120);
                    });

                    break;

                case 126:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(121);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(121);
                    });

                    break;

                case 127:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(122);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(122);
                    });

                    break;

                // Row 128 closes page 7 at y -600 with id 123.
                case 128:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(123);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(123);
                    });

                    break;

                // Row 129 opens page 8, which holds rows 129 to 144 and ids 124 to 139, at y 450.
                case 129:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(124);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(124);
                    });

                    break;

                case 130:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(125);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(125);
                    });

                    break;

                case 131:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(126);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(126);
                    });

                    break;

                case 132:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(127);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(127);
                    });

                    break;

                case 133:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(128);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(128);
                    });

                    break;

                case 134:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(129);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(129);
                    });

                    break;

                case 135:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(130);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(130);
                    });

                    break;

                case 136:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(131);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(131);
                    });

                    break;

                case 137:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(132);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(132);
                    });

                    break;

                case 138:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(133);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(133);
                    });

                    break;

                case 139:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(134);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(134);
                    });

                    break;

                case 140:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(135);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(135);
                    });

                    break;

                case 141:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(136);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(136);
                    });

                    break;

                case 142:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(137);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(137);
                    });

                    break;

                case 143:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(138);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(138);
                    });

                    break;

                // Row 144 closes page 8 at y -600 with id 139.
                case 144:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(139);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(139);
                    });

                    break;

                // Row 145 opens page 9, which holds rows 145 to 160 and ids 140 to 155, at y 450.
                case 145:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(140);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(140);
                    });

                    break;

                case 146:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(141);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(141);
                    });

                    break;

                case 147:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(142);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(142);
                    });

                    break;

                case 148:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(143);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(143);
                    });

                    break;

                case 149:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(144);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(144);
                    });

                    break;

                case 150:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(145);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(145);
                    });

                    break;

                case 151:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(146);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(146);
                    });

                    break;

                case 152:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(147);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(147);
                    });

                    break;

                case 153:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(148);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(148);
                    });

                    break;

                case 154:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(149);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(149);
                    });

                    break;

                case 155:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(150);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(150);
                    });

                    break;

                case 156:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(151);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(151);
                    });

                    break;

                case 157:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(152);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(152);
                    });

                    break;

                case 158:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(153);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(153);
                    });

                    break;

                case 159:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(154);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(154);
                    });

                    break;

                // Row 160 closes page 9 at y -600 with id 155.
                case 160:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(155);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(155);
                    });

                    break;

                // Row 161 opens page 10, which holds rows 161 to 176 and ids 156 to 171, at y 450.
                // Row 168 on this page repeats featured id 163.
                case 161:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(156);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(156);
                    });

                    break;

                case 162:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(157);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(157);
                    });

                    break;

                case 163:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(158);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(158);
                    });

                    break;

                case 164:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(159);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(159);
                    });

                    break;

                case 165:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(160);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(160);
                    });

                    break;

                case 166:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(161);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(161);
                    });

                    break;

                case 167:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(162);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(162);
                    });

                    break;

                // Row 168 is the eighth row of page 10, at y 450 - 7 * 70 = -40. Its id 163
                // duplicates featured row 5.
                case 168:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(163);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(163);
                    });

                    break;

                case 169:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(164);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(164);
                    });

                    break;

                case 170:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(165);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(165);
                    });

                    break;

                case 171:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(166);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(166);
                    });

                    break;

                case 172:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(167);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(167);
                    });

                    break;

                case 173:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(168);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(168);
                    });

                    break;

                case 174:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(169);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(169);
                    });

                    break;

                case 175:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(170);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(170);
                    });

                    break;

                // Row 176 closes page 10 at y -600 with id 171.
                case 176:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(171);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(171);
                    });

                    break;

                // Row 177 opens page 11, which holds rows 177 to 192 and ids 172 to 187, at y 450.
                case 177:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(172);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(172);
                    });

                    break;

                case 178:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(173);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(173);
                    });

                    break;

                case 179:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(174);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(174);
                    });

                    break;

                case 180:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(175);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(175);
                    });

                    break;

                case 181:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(176);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(176);
                    });

                    break;

                case 182:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(177);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(177);
                    });

                    break;

                case 183:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(178);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(178);
                    });

                    break;

                case 184:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(179);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(179);
                    });

                    break;

                case 185:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(180);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(180);
                    });

                    break;

                case 186:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(181);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(181);
                    });

                    break;

                case 187:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(182);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(182);
                    });

                    break;

                case 188:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(183);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(183);
                    });

                    break;

                case 189:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(184);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(184);
                    });

                    break;

                case 190:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(185);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(185);
                    });

                    break;

                case 191:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(186);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(186);
                    });

                    break;

                // Row 192 closes page 11 at y -600 with id 187.
                case 192:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(187);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(187);
                    });

                    break;

                // Row 193 opens page 12, which holds rows 193 to 208 and ids 188 to 203, at y 450.
                case 193:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(188);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(188);
                    });

                    break;

                case 194:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(189);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(189);
                    });

                    break;

                case 195:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(190);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(190);
                    });

                    break;

                case 196:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(191);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(191);
                    });

                    break;

                case 197:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(192);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(192);
                    });

                    break;

                case 198:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(193);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(193);
                    });

                    break;

                case 199:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(194);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(194);
                    });

                    break;

                case 200:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(195);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(195);
                    });

                    break;

                case 201:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(196);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(196);
                    });

                    break;

                case 202:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(197);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(197);
                    });

                    break;

                case 203:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(198);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(198);
                    });

                    break;

                case 204:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(199);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(199);
                    });

                    break;

                case 205:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(200);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(200);
                    });

                    break;

                case 206:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(201);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(201);
                    });

                    break;

                case 207:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(202);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(202);
                    });

                    break;

                // Row 208 closes page 12 at y -600 with id 203.
                case 208:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(203);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(203);
                    });

                    break;

                // Row 209 opens page 13, which holds rows 209 to 224 and ids 204 to 219, at y 450.
                // Row 217 on this page repeats featured id 212.
                case 209:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(204);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(204);
                    });

                    break;

                case 210:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(205);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(205);
                    });

                    break;

                case 211:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(206);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(206);
                    });

                    break;

                case 212:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(207);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(207);
                    });

                    break;

                case 213:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(208);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(208);
                    });

                    break;

                case 214:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(209);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(209);
                    });

                    break;

                case 215:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(210);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(210);
                    });

                    break;

                case 216:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(211);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(211);
                    });

                    break;

                // Row 217 is the ninth row of page 13, at y 450 - 8 * 70 = -110. Its id 212
                // duplicates featured row 2.
                case 217:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(212);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(212);
                    });

                    break;

                case 218:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(213);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(213);
                    });

                    break;

                case 219:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(214);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(214);
                    });

                    break;

                case 220:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(215);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(215);
                    });

                    break;

                case 221:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(216);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(216);
                    });

                    break;

                case 222:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(217);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(217);
                    });

                    break;

                case 223:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(218);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(218);
                    });

                    break;

                // Row 224 closes page 13 at y -600 with id 219. It is the last full page of
                // sixteen rows.
                case 224:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(219);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(219);
                    });

                    break;

                // Row 225 opens page 14, which holds only rows 225 to 229 and ids 220 to 224.
                // These sit at y 450 down to 450 - 4 * 70 = 170, and the eleven lower positions
                // stay empty while this page is shown.
                case 225:
                    locY = 0;
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(220);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(220);
                    });

                    break;

                case 226:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(221);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(221);
                    });

                    break;

                case 227:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(222);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(222);
                    });

                    break;

                case 228:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(223);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(223);
                    });

                    break;

                // Row 229 is the last case and holds id 224, the upper bound of the counting loop
                // in initializeFlagDisplay. It sits at y 170. The loop ends here because
                // totalDisplayFalg is 229.
                case 229:
                    flag[i] = commonMethods.CreateButtonWithImage(panelObject.transform, "country/" + country.getCountryFileName(displayFalg[i]), -225, 450 - locY, 80, 53, delegate
                    {
                        countrySelected(224);
                    });
                    countryName[i] = commonMethods.CreateButtonWithTextLeftSide(panelObject.transform, -100, 450 - locY, 100, 100, country.getCountryDispName(displayFalg[i]), countryFont, "blue", delegate
                    {
                        countrySelected(224);
                    });

                    break;
            }
            // Advances to the next row position. It comes after the switch, so a page's first case
            // can reset locY to 0 before its row is placed and the 70 added here applies to the
            // row after it.
            locY += 70;
        }

        // Up arrow at x 350, y 450, level with the top row. It steps back one page through
        // upperArrowClicked, and on page 0 it changes nothing.
        commonMethods.CreateButtonWithImage(panelObject.transform, "green_arrow_up", 350, 450, 70, 70, delegate
        {
            upperArrowClicked();
        });

        // Down arrow at y 450 - 1075 = -625, 25 below the lowest row at -600. It steps forward one
        // page through lowerArrowClicked, and on page 14 it changes nothing.
        commonMethods.CreateButtonWithImage(panelObject.transform, "green_arrow_down", 350, 450 - 1075, 70, 70, delegate
        {
            lowerArrowClicked();
        });

        // First of fifteen grey page buttons in a column at x 350. Button k sits at y 380 - 67 *
        // k, from 380 for page 0 down to 380 - 938 = -558 for page 14. The column therefore starts
        // 70 below the up arrow and ends 67 above the down arrow. Each button passes a literal
        // page index to flagScreenSelected.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 0, 70, 65, delegate
        {
            flagScreenSelected(0);
        });

        // Page 1 button at y 380 - 67 = 313. It shows rows 17 to 32.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 1, 70, 65, delegate
        {
            flagScreenSelected(1);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 2, 70, 65, delegate
        {
            flagScreenSelected(2);
        });

        // Page 3 button at y 380 - 201 = 179. Tapping it shows rows 49 to 64, ids 44 to 59.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 3, 70, 65, delegate
        {
            flagScreenSelected(3);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 4, 70, 65, delegate
        {
            flagScreenSelected(4);
        });

        // Page 5 button at y 380 - 335 = 45, the last one above the centre line.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 5, 70, 65, delegate
        {
            flagScreenSelected(5);
        });

        // Page 6 button at y 380 - 402 = -22, the first one below the centre line.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 6, 70, 65, delegate
        {
            flagScreenSelected(6);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 7, 70, 65, delegate
        {
            flagScreenSelected(7);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 8, 70, 65, delegate
        {
            flagScreenSelected(8);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 9, 70, 65, delegate
        {
            flagScreenSelected(9);
        });

        // Page 10 button at y 380 - 670 = -290. It shows rows 161 to 176, including the repeated
        // id 163.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 10, 70, 65, delegate
        {
            flagScreenSelected(10);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 11, 70, 65, delegate
        {
            flagScreenSelected(11);
        });

        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 12, 70, 65, delegate
        {
            flagScreenSelected(12);
        });

        // Page 13 button at y 380 - 871 = -491. It shows the last full page of sixteen rows.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 13, 70, 65, delegate
        {
            flagScreenSelected(13);
        });

        // Page 14 button at y -558. Its page holds only the five rows 225 to 229.
        commonMethods.CreateButtonWithImage(panelObject.transform, "grey_patch", 350, 380 - 67 * 14, 70, 65, delegate
        {
            flagScreenSelected(14);
        });

        // Marker made from green_patch, sized 70 by 65 like the grey buttons and placed on the
        // page 0 button. It is created after the grey buttons, so as a later sibling it is drawn
        // over them. It must exist before the next call, which moves it.
        greenSlider = commonMethods.CreateImageAtLoc(panelObject.transform, "green_patch", 350, 380 - 67 * 0, 70, 65);

        // Hides all 229 rows and shows only rows 1 to 16. It must come after the row loop and
        // after greenSlider is created, because it uses both.
        selectFlagScreen(0);

		// The root carries everything built above except the dimmed layer and the zero-size image,
		// which sit under the caller's parent.
		return panelObject;
	}


	/// <summary>
	/// Leaves without choosing a country: selectedCountryId and the leaderboard's country stay as
	/// they were. Its last three steps are the same as in countrySelected. The leaderboard
	/// visibility flag is set after HideAllScreens and before ShowRequiredScreen, so
	/// ShowRequiredScreen sees the new flag.
	/// </summary>
	void OnBackClick()
	{
        // The click sound plays only when the settings flag allows it. Every handler on this
        // screen checks the same static flag before playing.
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        BraraTix.HideAllScreens();
        // Set between hiding and showing, so that ShowRequiredScreen picks the leaderboard as the
        // screen to display.
        BraraTix.isLeaderboardScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }


    //to initialize displayflag array
    void initializeFlagDisplay() {
        // Rows are numbered from 1, so row r lines up with flag[r], countryName[r] and case r in
        // the panel method, and slot 0 keeps its default of 0.
        int ind = 1;
        // The five featured ids fill rows 1 to 5, ahead of the full list. Their order here must
        // match the literals in cases 1 to 5: 90, 212, 28, 69, 163.
        displayFalg[ind] = 90; ind++;
        displayFalg[ind] = 212; ind++;
        displayFalg[ind] = 28; ind++;
        displayFalg[ind] = 69; ind++;
        displayFalg[ind] = 163; ind++;
        // Rows 6 through 229 receive ids 1 through 224 in order, so ind ends at 5 + 224 + 1 = 230.
        // The upper bound of 224 here, the 229 cases of the switch, the page ranges in
        // countryShowHide and the 250-slot arrays all depend on this same count.
        for (int i = 1; i <= 224; i++)
        {
            displayFalg[ind] = i;
            ind++;
        }
        // ind stops one past the last filled row, so the count is 230 - 1 = 229.
        totalDisplayFalg = ind - 1;

        // Clears pages 0 to 14, the same range selectFlagScreen clears. Slot 15 is left at its
        // default of false.
        for (int i = 0; i < 15; i++)
        {
            flagScreen[i] = false;
        }

        // Page 0 starts active, so the arrow handlers can find a current page even before any page
        // button is tapped.
        flagScreen[0] = true;

    }


    //when up arrow clicked
    void upperArrowClicked() {

        // The sound plays on every tap, even on page 0 where the page does not change.
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        int checkfilled = 0;
        // Holds -10 only if no page is marked. After the panel is built, one page is always
        // marked, so the loop below replaces it.
        int currentScreenId = -10;

        //check for which one displayed
        for (checkfilled = 0; checkfilled < 15; checkfilled++)
        {
            // The loop keeps the last true index it meets. Because selectFlagScreen leaves exactly
            // one entry true, that index is the active page.
            if (flagScreen[checkfilled])
            {
                currentScreenId = checkfilled;
            }
        }

        if (checkfilled == 0)
        {

        }
        else
        {
            // Asks for the previous page. From page 0 this asks for -1, which selectFlagScreen
            // ignores, so the list stays on the first page. For example, on page 2 this gives 1:
            // rows 17 to 32 appear and the marker moves to y 313.
            selectFlagScreen(currentScreenId - 1);
        }
    }



    //when down arrow clicked
    void lowerArrowClicked() {

        // The sound plays on every tap, even on page 14 where the page does not change.
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        int checkfilled = 0;
        // Starts at -1, so if no page were marked the step below would ask for page 0.
        int currentScreenId = -1;

        //check for which one displayed
        for (checkfilled = 0; checkfilled < 15; checkfilled++)
        {
            // As in upperArrowClicked, this finds the single true entry, which is the active page.
            if (flagScreen[checkfilled])
            {
                currentScreenId = checkfilled;
            }
        }

        if (checkfilled == 14)
        {
        }
        else
        {
            // Asks for the next page. From page 14 this asks for 15, which selectFlagScreen
            // ignores. For example, on page 13 this gives 14: rows 225 to 229 appear and the
            // marker moves to y 380 - 938 = -558.
            selectFlagScreen(currentScreenId + 1);
        }
    }

    //when flag screen is selected
    void flagScreenSelected(int screenId) {

        // Plays the click before the page changes, as the arrow handlers do.
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Moves the marker to the tapped button. The grey buttons only pass 0 to 14, which
        // selectFlagScreen never ignores, so the move it makes with the same formula lands on the
        // same spot.
        greenSlider.transform.localPosition = new Vector2(350, 380 - 67 * screenId);

        // Marks the page and shows its rows. For example, 3 shows rows 49 to 64 and puts the
        // marker at y 380 - 201 = 179.
        selectFlagScreen(screenId);
    }

    /// <summary>
    /// Receives the literal id baked into the tapped row's delegates, not a row number. A featured
    /// country therefore gives the same id whether it is tapped in the top five rows or in its
    /// ordinary place.
    /// </summary>
    void countrySelected(int countryId)
    {

        // Played before any state changes, matching every other handler here.
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.button_click1.Play();
        }

        // Stored before the leaderboard is updated and the screens are switched, so the new value
        // is already in the public field while those steps run.
        selectedCountryId = countryId;

        // Passes the same file name used for the row's flag image, without the country/ prefix,
        // together with the id. LeaderboardScreen.Instance must already be set when a row is
        // tapped, because this line uses it directly.
        LeaderboardScreen.Instance.UpdateCountry(country.getCountryFileName(countryId), countryId);

        // Same three-step switch as OnBackClick: hide every screen, set the leaderboard flag, then
        // let ShowRequiredScreen display it.
        BraraTix.HideAllScreens();
        BraraTix.isLeaderboardScreenPanelVisible = true;
        BraraTix.ShowRequiredScreen();
    }

    //flag screen selected
    void selectFlagScreen(int screenId) {

        // -1 and 15 are the overshoots one arrow step can produce from page 0 or page 14, and
        // returning here leaves the current page, its rows and the marker untouched. Other callers
        // must pass 0 to 14, because nothing else is filtered before flagScreen is indexed.
        if (screenId == -1 || screenId == 15)
        {
            return;
        }

        //set all ids zero
        for (int i = 0; i < 15; i++)
        {
            // Clearing pages 0 to 14 first keeps exactly one entry true, which both the arrow
            // handlers and countryShowHide rely on.
            flagScreen[i] = false;
        }

        // Marks the new page before countryShowHide runs, because that method decides what to show
        // by reading flagScreen.
        flagScreen[screenId] = true;

        // Must follow the marking above. Called earlier, it would show the previous page's rows.
        countryShowHide();

        // Puts the marker on the grey button for this page, 67 units per page below y 380. This
        // also covers the arrow taps, which do not move the marker themselves.
        greenSlider.transform.localPosition = new Vector2(350, 380 - 67 * screenId);

    }

    //country show hide
    void countryShowHide() {

        // Hides all 229 rows first. Every page reuses the same sixteen positions, so rows from the
        // previous page would overlap the new one if left visible.
        for (int i = 1; i <= totalDisplayFalg; i++)
        {
            flag[i].SetActive(false);
            countryName[i].SetActive(false);
        }

        // The chain checks pages in order and shows the first true one. Since only one entry is
        // ever true, exactly one branch runs after the panel is built.
        if (flagScreen[0])
        {
            // Page 0 shows rows 1 to 16: the five featured countries followed by ids 1 to 11.
            for (int i = 1; i <= 16; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[1])
        {
            // Page 1 shows rows 17 to 32, ids 12 to 27, at the same y positions rows 1 to 16 used.
            for (int i = 17; i <= 32; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[2])
        {
            // Page 2 shows rows 33 to 48, ids 28 to 43, including the second copy of featured id
            // 28 in the top slot.
            for (int i = 33; i <= 48; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[3])
        {
            // Page 3 shows rows 49 to 64, ids 44 to 59.
            for (int i = 49; i <= 64; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[4])
        {
            // Page 4 shows rows 65 to 80, ids 60 to 75, with the repeat of id 69 at row 74.
            for (int i = 65; i <= 80; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[5])
        {
            // Page 5 shows rows 81 to 96, ids 76 to 91, with the repeat of id 90 at row 95.
            for (int i = 81; i <= 96; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[6])
        {
            // Page 6 shows rows 97 to 112, ids 92 to 107.
            for (int i = 97; i <= 112; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[7])
        {
            // Page 7 shows rows 113 to 128, ids 108 to 123.
            for (int i = 113; i <= 128; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[8])
        {
            // Page 8 shows rows 129 to 144, ids 124 to 139.
            for (int i = 129; i <= 144; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[9])
        {
            // Page 9 shows rows 145 to 160, ids 140 to 155.
            for (int i = 145; i <= 160; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[10])
        {
            // Page 10 shows rows 161 to 176, ids 156 to 171, with the repeat of id 163 at row 168.
            for (int i = 161; i <= 176; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[11])
        {
            // Page 11 shows rows 177 to 192, ids 172 to 187.
            for (int i = 177; i <= 192; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[12])
        {
            // Page 12 shows rows 193 to 208, ids 188 to 203.
            for (int i = 193; i <= 208; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[13])
        {
            // Page 13 shows rows 209 to 224, ids 204 to 219, with the repeat of id 212 at row 217.
            for (int i = 209; i <= 224; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }
        else if (flagScreen[14])
        {
            // Page 14 shows only rows 225 to 229, ids 220 to 224. Its upper bound of 229 equals
            // totalDisplayFalg, so it stops at the last filled slot, and the lower eleven
            // positions stay empty.
            for (int i = 225; i <= 229; i++)
            {
                flag[i].SetActive(true);
                countryName[i].SetActive(true);
            }
        }

    }
}
