/*
 * Runs a scripted five-step tutorial on a 42-cell board of offset octagons, where a selected tile
 * travels a free path to an empty cell and a group of equal tiles merges into one tile worth four
 * times the value. CreateForcedTutorialScreenPanel, or reset through
 * CreateForcedTutorialScreenPanelReset, builds the board, the popups and a pulsing pointing finger
 * whose clicks feed NumberClicked and OctaEmptyClicked. Update then drives moves, merges, group
 * checks, the fading of 1024 and 2048 tiles and the closing countdown from shared flags and
 * timers. tutorialPart picks which cells each step unlocks. The gb values, gob buttons and goi
 * images must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each playable cell carries two stacked objects: a button in gob, which is either a numbered tile
/// or a hidden empty-cell target, and an image in goi, which shows an empty octagon or a number the
/// player cannot select. Which of the two is active decides what a click on the cell does, so code
/// that changes gb for a cell also swaps or toggles these objects.
/// </summary>
public class ForcedTutorialScreen : MonoBehaviour {
	/// <summary>
	/// Values a new tile can take; putRandomNo and getOneNo index it with Random.Range(0, 4), whose
	/// integer upper bound is exclusive, so each of the four values is equally likely.
	/// </summary>
	int[] num = new int[] { 1, 2, 4, 8 };
	/// <summary>
	/// Upcoming tile values, filled by getRandomNo and consumed in order by
	/// AddRandomNumbersOnScreen; seven slots match the largest preview row.
	/// </summary>
	int[] nextNo = new int[7];
	/// <summary>
	/// Direction of the selected-tile pulse in Update: true lets timer climb toward 1, false lets
	/// it fall toward -1.
	/// </summary>
	private bool operation = true;
	private GameObject panelObject;
	private GameObject panelObjectForPopupBkg;
	private GameObject panelObjectForPopup;
	private CommonMethods commonMethods;
	/// <summary>
	/// gbx and gby give each cell's local pixel centre and gb its value, all indexed [row, col]
	/// over 12 rows and 7 columns. In gb, -1 marks a slot that is not a cell, 0 an empty cell and a
	/// positive number a tile.
	/// </summary>
	int[,] gbx, gby, gb;
	/// <summary>
	/// Sub-step counter of the tile move; it cycles so that each path segment is covered in five
	/// steps of one fifth.
	/// </summary>
	int partMovement = 1;
	/// <summary>
	/// Pixel size of number buttons (size) and of empty buttons and images (size_empty); the panel
	/// builders shadow size with a local 125 that only sets cell spacing.
	/// </summary>
	int size = 110, size_empty = 110;
	private GameObject[,] gob, goi;
	/// <summary>
	/// Modal guard: while true, NumberClicked and OctaEmptyClicked ignore clicks and the popup open
	/// handlers refuse to open a second popup.
	/// </summary>
	private bool isPopupDisplayed;
	private GameObject resetPopupObject, undoPopupObject, minusSevenPopupObject, gameOverPopupObject;
	/// <summary>
	/// Score text object, destroyed and recreated by UpdateScore.
	/// </summary>
	private GameObject scoreString;
	private bool isNumberClicked, isGameScreenCreated;
  

	/// <summary>
	/// Cells of the group being merged, read from Grid on every merge frame.
	/// </summary>
	private ICollection cellKey;

	/// <summary>
	/// Current finger button; DisplayPointingFinger replaces it, and isPointingFingerMove switches
	/// its pulse in Update on or off.
	/// </summary>
	private GameObject pointingFinger;
	private bool isPointingFingerMove;
	private float timerPointingFinger;
	/// <summary>
	/// pointingFingerX and pointingFingerY hold the first finger's position; the Delta values are
	/// percent offsets of the finger's scale during the pulse.
	/// </summary>
	private int pointingFingerX, pointingFingerY , pointingFingerDeltaX , pointingFingerDeltaY , pointingFingerDeltaZ;
	private bool pointingFingerForwardMovement;

	private GameObject tutorial1PopupObject , tutorial2PopupObject , tutorial3PopupObject , tutorial4PopupObject;
	/// <summary>
	/// Tutorial step from 1 to 5. It decides which empty cell NumberClicked unlocks and which
	/// staged board changes follow a finished move, a blocked path or a finished merge.
	/// </summary>
	private int tutorialPart;
	/// <summary>
	/// Set when the last tutorial merge ends; Update then counts timerStartingGame up to 2.5
	/// seconds and returns to the menu.
	/// </summary>
	private bool startGameCounter;
	private float timerStartingGame;
	/// <summary>
	/// Tick count from 1 to 20 of the rise-and-grow animation that removes 1024 and 2048 tiles; the
	/// flag and timer below run it at one tick per 0.05 seconds.
	/// </summary>
	private int partMovementDisappearingNumber;
	private bool isDisappearingNumberEnabled;
	private float timerDisappearingNumber;

	private GameObject pathNotFoundMsg;
	private bool isPathNotFoundEnabled;
	private float timerPathNotFound;

	/// <summary>
	/// Remaining uses of the remove-seven action; the PlayerPrefs key holds this count plus one.
	/// </summary>
	private int noOfMinusSevenAttemptsRemaining;
	private GameObject noOfMinusSevenAttemptsRemainingText;
	private GameObject noOfMinusSevenAttemptsRemainingButton;

	private GameObject undoButton;

	/// <summary>
	/// Remaining undo uses, kept with the same plus-one offset in PlayerPrefs as the remove-seven
	/// count.
	/// </summary>
	private int noOfUndoAttemptsRemaining;
	private GameObject noOfUndoAttemptsRemainingText;
	private GameObject noOfUndoAttemptsRemainingButton;
	
	/// <summary>
	/// Preview images of the upcoming values, destroyed and redrawn by getRandomNo.
	/// </summary>
	GameObject nextNo1, nextNo2, nextNo3, nextNo4, nextNo5, nextNo6, nextNo7;
	/// <summary>
	/// numSelectedRow and numSelectedCol hold the selected tile, octaRow and octaColumn the
	/// destination of a move or the target of a merge, each -1 when unset; randNo is how many
	/// queued values get placed after a move.
	/// </summary>
	private int randNo, numSelectedRow, numSelectedCol, octaRow, octaColumn, selectedNumberValue;
	/// <summary>
	/// startMergingNumbers runs the merge slide in Update and mergePartNumber counts its ten frames
	/// from 1.
	/// </summary>
	bool startMergingNumbers;
	int mergePartNumber;
	float mergeMovementX, mergeMovementY;
	/// <summary>
	/// Group check after new tiles appear or a merge ends: mergingNumbersList holds the cells to
	/// test, indexOfMergingNumbersListToProcess the next entry, localIndexOfMergingNumbersList the
	/// position while walking the list, and isMergingNumbersListProcessing pauses the walk while a
	/// merge it started is running.
	/// </summary>
	bool checkListForMergingNumbers;
	ArrayList mergingNumbersList;
	int indexOfMergingNumbersListToProcess, localIndexOfMergingNumbersList;
	float timerForMergingNumbersList;
	bool isMergingNumbersListProcessing;

	/// <summary>
	/// Phase of the selected-tile pulse, swinging between about -1 and 1.
	/// </summary>
	private float timer;

	/// <summary>
	/// moveANumber runs the tile move; numberPath is the path of Cell objects from Grid,
	/// sizeOfNumberPath its length, currentLocationOfNumber the index of the current segment's
	/// start cell and movementX, movementY the tile's running position.
	/// </summary>
	private bool moveANumber;
	private ArrayList numberPath;
	private int sizeOfNumberPath, currentLocationOfNumber;
	private bool isMovementOn;
	private float movementX , movementY;

	private GameObject[] movementTail;
	private int tailIndex;

	/// <summary>
	/// Frame gate shared by the tile move and the merge slide; each advances at most once per 0.005
	/// seconds.
	/// </summary>
	private float timerForMovement;

	/// <summary>
	/// Path and group finder; it is given the current gb through updateGridValue before each
	/// search.
	/// </summary>
	private Grid grid;


    /// <summary>
    /// Assigned to this component in Start.
    /// </summary>
    public static ForcedTutorialScreen Instance { set; get; }

	// Use this for initialization
	void Start () {
		// Start prepares selection, merge, finger and tutorial state and loads the attempt
		// counters. It also creates commonMethods, which every drawing call needs, so
		// CreateForcedTutorialScreenPanel must not run before Start or reset.
		if (BraraTix.isDebuggerOn) {
			Debug.Log ("********** GameScreen2 : Start **********");
		}
		Instance = this;
		//Caching scripts
		commonMethods = new CommonMethods ();

		// -1 means no selected tile and no destination; the selection pulse in Update and the
		// click handlers test for it.
		numSelectedRow = -1;
		numSelectedCol = -1;
		octaRow = -1;
		octaColumn = -1;
		selectedNumberValue = -1;
		isPopupDisplayed = false;
		startMergingNumbers = false;
		mergePartNumber = 1;

		checkListForMergingNumbers = false;
		mergingNumbersList = new ArrayList ();
		indexOfMergingNumbersListToProcess = 0;
		localIndexOfMergingNumbersList = 0;
		isMergingNumbersListProcessing = false;

		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run stores 6. Because the
		// stored value is the count plus one, a spent counter is stored as 1 rather than 0 and is
		// not refilled here.
		if (PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") == 0){
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining" , 6);
		}

		if (PlayerPrefs.GetInt("no_of_undo_attempts_remaining") == 0){
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining" , 6);
		}

		// Example: a stored 6 gives 5 remaining; after one use 4 remain and 5 is stored.
		noOfMinusSevenAttemptsRemaining = PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") - 1;
		noOfUndoAttemptsRemaining = PlayerPrefs.GetInt("no_of_undo_attempts_remaining") - 1;

		isPathNotFoundEnabled = false;
		isDisappearingNumberEnabled = false;
		partMovementDisappearingNumber = 0;


		isPointingFingerMove = false;
		pointingFingerX = 360;
		pointingFingerY = 130;
		pointingFingerDeltaX = 0;
		pointingFingerDeltaY = 0;
		pointingFingerDeltaZ = 0;
		isPointingFingerMove = false;
		pointingFingerForwardMovement = true;

		tutorialPart = 1;
		startGameCounter = false;
	}


	/// <summary>
	/// Restarts the tutorial at step 1 on the existing root panels. It repeats Start's setup, also
	/// clears the selection, countdown and path flags that Start leaves at their defaults, and then
	/// rebuilds. It needs CreateForcedTutorialScreenPanel to have run, since it reuses panelObject,
	/// panelObjectForPopup and the dim layer, which is a child of neither and so survives.
	/// </summary>
	public void reset(){
		//Caching scripts
		commonMethods = new CommonMethods ();

		numSelectedRow = -1;
		numSelectedCol = -1;
		octaRow = -1;
		octaColumn = -1;
		selectedNumberValue = -1;
		isPopupDisplayed = false;
		startMergingNumbers = false;
		mergePartNumber = 1;

		checkListForMergingNumbers = false;
		mergingNumbersList = new ArrayList ();
		indexOfMergingNumbersListToProcess = 0;
		localIndexOfMergingNumbersList = 0;
		isMergingNumbersListProcessing = false;

		if (PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") == 0){
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining" , 6);
		}

		if (PlayerPrefs.GetInt("no_of_undo_attempts_remaining") == 0){
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining" , 6);
		}

		noOfMinusSevenAttemptsRemaining = PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") - 1;
		noOfUndoAttemptsRemaining = PlayerPrefs.GetInt("no_of_undo_attempts_remaining") - 1;

		isPathNotFoundEnabled = false;
		isDisappearingNumberEnabled = false;
		partMovementDisappearingNumber = 0;


		isPointingFingerMove = false;
		pointingFingerX = 360;
		pointingFingerY = 130;
		pointingFingerDeltaX = 0;
		pointingFingerDeltaY = 0;
		pointingFingerDeltaZ = 0;
		isPointingFingerMove = false;
		pointingFingerForwardMovement = true;

		tutorialPart = 1;
		startGameCounter = false;

		isPopupDisplayed = false;
		isNumberClicked = false;
		isGameScreenCreated = false;
		isPointingFingerMove = false;
		timerPointingFinger = 0;
		startGameCounter = false;
		timerStartingGame = 0;
		isPathNotFoundEnabled = false;
		timerPathNotFound = 0;
		// Builds new board and popup objects, once those built earlier are destroyed.
		foreach (Transform child in panelObject.transform) {
			// Unity carries out Destroy at the end of the current frame, so the old objects remain
			// beside the rebuilt ones until then.
			Destroy (child.gameObject);
		}
		foreach (Transform child in panelObjectForPopup.transform) {
			Destroy (child.gameObject);
		}
		CreateForcedTutorialScreenPanelReset ();
	}
	
	// Update is called once per frame

	void Update () {
		// Update runs every animation from flags and timers, in this order: closing countdown,
		// finger pulse, tile fading, group check of mergingNumbersList, merge slide, selection
		// pulse and tile move. isMovementOn blocks clicks while the fade, slide or move runs. This
		// first block returns to the menu 2.5 seconds after the last tutorial merge, even if the
		// closing popup is still open.
		if (startGameCounter) {
			timerStartingGame = timerStartingGame + Time.deltaTime;
			if (timerStartingGame >= 2.5f) {
				startGameCounter = false;
				timerStartingGame = 0;

				OnHomeClicked();
			}
		}

		// Pulses the finger every 0.04 seconds with scale 1 + delta / 100: delta falls by 2 per
		// tick until it reaches -26, then rises by 6 per tick until it is 0 or more. Trace: 0, -2,
		// ..., -26, -20, -14, -8, -2, 4, 2, 0, -2, so the finger shrinks to 0.74 of its size,
		// grows back to 1.04 and shrinks three times slower than it grows.
		if (isPointingFingerMove) {
			timerPointingFinger = timerPointingFinger + Time.deltaTime;
			if (timerPointingFinger >= 0.04f) {
				pointingFinger.transform.localScale = new Vector3 (1f + pointingFingerDeltaX / 100f, 1f + pointingFingerDeltaY / 100f, 1f);
				if (pointingFingerForwardMovement) {
					pointingFingerDeltaX = pointingFingerDeltaX - 2;
					pointingFingerDeltaY = pointingFingerDeltaY - 2;
					pointingFingerDeltaZ = pointingFingerDeltaZ - 2;
				} else {
					pointingFingerDeltaX = pointingFingerDeltaX + 6;
					pointingFingerDeltaY = pointingFingerDeltaY + 6;
					pointingFingerDeltaZ = pointingFingerDeltaZ + 6;
				}
				if (pointingFingerDeltaX <= -25) {
					pointingFingerForwardMovement = false;
				}
				if (pointingFingerDeltaX >= 0) {
					pointingFingerForwardMovement = true;
				}
				timerPointingFinger = 0;
			}
		}

		// Removes every 1024 and 2048 tile over 20 ticks of 0.05 seconds. On tick n the tile sits
		// 10 * n px above its cell at scale 1 + 0.05 * n, so on tick 20 it is 200 px higher at
		// double size just before the cell is cleared.
		if (isDisappearingNumberEnabled) {
			timerDisappearingNumber = timerDisappearingNumber + Time.deltaTime;
			if (timerDisappearingNumber >= 0.05f) {
				partMovementDisappearingNumber++;
				for (int i = 0; i < 12; i++) {
					for (int j = 0; j < 7; j++) {
						if (gb [i, j] == 1024 || gb [i, j] == 2048) {
							// Tick 1 only: shows the empty octagon under the cell, rebuilds the
							// tile at empty-cell size with a new click handler and plays the
							// removal sound once per tile.
							if (partMovementDisappearingNumber == 1) {
								goi [i, j].SetActive (true);
								Destroy (gob [i, j]);
								// Copies of the loop counters for the delegate: a C# for-loop
								// variable is one variable shared by all iterations, so a delegate
								// capturing i or j would read their values at click time, not at
								// creation.
								int rowCount = i;
								int colCount = j;
								gob [i, j] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb [i, j], gbx [rowCount, colCount], gby [rowCount, colCount], size_empty, size_empty, delegate {
									NumberClicked (rowCount, colCount);
								});

								if (SettingsScreen.isButtonSoundEnabled) {
									BraraTix.number_disappear_sound.Play ();
								}
							}
			
							gob [i, j].transform.localPosition = new Vector2 (gbx [i, j], gby [i, j] + partMovementDisappearingNumber * 10);
							gob [i, j].transform.localScale = new Vector3 (1 + partMovementDisappearingNumber * 0.05f, 1 + partMovementDisappearingNumber * 0.05f, 1 + partMovementDisappearingNumber * 0.05f);
			
							// At frame 20 the cell is cleared to 0 and gets a fresh, hidden empty
							// button. The animation then stops for all such tiles at once, after
							// the frame loop has handled them all.
							if (partMovementDisappearingNumber == 20) {
								gb [i, j] = 0;
								Destroy (gob [i, j]);
								int rowCount = i;
								int colCount = j;
								gob [i, j] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [rowCount, colCount], gby [rowCount, colCount], size_empty, size_empty, delegate {
									OctaEmptyClicked (rowCount, colCount);
								});
								gob [i, j].SetActive (false);
							}
						}
					}
				}
				if (partMovementDisappearingNumber == 20) {
					partMovementDisappearingNumber = 0;
					isDisappearingNumberEnabled = false;

					isMovementOn = false;
				}
				timerDisappearingNumber = 0;
			}
		}


		if (isPathNotFoundEnabled) {
		}

		// Walks mergingNumbersList every 0.05 seconds looking for a cell that now belongs to a
		// group. Only the entry at indexOfMergingNumbersListToProcess is tested, but a failed test
		// raises that index before the local position moves on, so the next entry is tested in the
		// same pass. Example: with [A, B, C] and index 0, A fails, B fails and C starts a merge,
		// all in one tick.
		if (checkListForMergingNumbers && !isMergingNumbersListProcessing) {
			timerForMergingNumbersList = timerForMergingNumbersList + Time.deltaTime;
			if (timerForMergingNumbersList >= 0.05f) {
				localIndexOfMergingNumbersList = 0;
				foreach (Cell cell in mergingNumbersList) {
					if (indexOfMergingNumbersListToProcess == localIndexOfMergingNumbersList) {

						// An entry whose cell is already 0, such as a tile slid away by an earlier
						// merge, is skipped; otherwise Grid gets the current gb before the group
						// test because merges change it.
						if (gb [cell.getRowNumber (), cell.getColNumber ()] != 0) {
							grid.updateGridValue (gb, 12, 7);
							if (grid.findIfNumberGroupExist (cell.getRowNumber (), cell.getColNumber ())) {
								this.octaRow = cell.getRowNumber ();
								this.octaColumn = cell.getColNumber ();
								// The index is not advanced, so once the merge ends the walk tests
								// this entry again, and the merged tile is also appended for
								// testing; isMergingNumbersListProcessing keeps this block idle
								// until then.
								isMergingNumbersListProcessing = true;
								startMergingNumbers = true;
								mergePartNumber = 1;
								break;
							} else {
								indexOfMergingNumbersListToProcess = indexOfMergingNumbersListToProcess + 1;
							}
						} else {
							indexOfMergingNumbersListToProcess = indexOfMergingNumbersListToProcess + 1;
						}
					}
					localIndexOfMergingNumbersList = localIndexOfMergingNumbersList + 1;
				}

				// Every entry has been tested: the walk stops, a board without any empty cell
				// opens the game-over popup, and any 1024 or 2048 tile then starts fading.
				if (indexOfMergingNumbersListToProcess >= mergingNumbersList.Count) {
					checkListForMergingNumbers = false;
					int count = 0;
					for (int i = 0; i < 12; i++) {
						for (int j = 0; j < 7; j++) {
							if (gb [i, j] == 0) {
								count = count + 1;
							}
						}
					}

					if (count == 0) {
						OnGameOverAction ();
					}

					CheckIfDisappearingNumberExist ();
				}
				timerForMergingNumbersList = 0;
			}
		}

		// Slides every other tile of the group toward the target over ten frames, placing it at
		// own + (target - own) * part / 10. Example: a tile at x = -173 merging into x = 0 goes to
		// -155.7, -138.4 and so on, reaching 0 on frame 10.
		if (startMergingNumbers) {
			timerForMovement = timerForMovement + Time.deltaTime;
			if (timerForMovement >= 0.005f) {
				// The group is the one Grid reported when findIfNumberGroupExist chose the target;
				// the target cell itself falls into the empty branch and stays in place.
				cellKey = grid.getNumberGroup ().Keys;
				foreach (Cell cell in cellKey) {
					if (cell.getRowNumber () == this.octaRow && cell.getColNumber () == this.octaColumn) {
					} else {
						// First frame only: shows the empty octagon under each sliding tile,
						// blocks clicks and plays the merge sound once for each sliding tile.
						if (mergePartNumber == 1) {
							goi [cell.getRowNumber (), cell.getColNumber ()].SetActive (true);
							isMovementOn = true;
							if (SettingsScreen.isButtonSoundEnabled) {
								BraraTix.number_merging.Play ();
							}
						}

						mergeMovementX = gbx [cell.getRowNumber (), cell.getColNumber ()] + ((gbx [this.octaRow, this.octaColumn] - gbx [cell.getRowNumber (), cell.getColNumber ()]) * 1f / 10 * mergePartNumber);
						mergeMovementY = gby [cell.getRowNumber (), cell.getColNumber ()] + ((gby [this.octaRow, this.octaColumn] - gby [cell.getRowNumber (), cell.getColNumber ()]) * 1f / 10 * mergePartNumber);
						gob [cell.getRowNumber (), cell.getColNumber ()].transform.localPosition = new Vector2 (mergeMovementX, mergeMovementY);

						// On frame 10 the slid tile is replaced by a hidden empty button and its
						// gb value set to 0.
						if (mergePartNumber == 10) {
							Destroy (gob [cell.getRowNumber (), cell.getColNumber ()]);
							int rowCount = cell.getRowNumber ();
							int colCount = cell.getColNumber ();
							gob [cell.getRowNumber (), cell.getColNumber ()] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [rowCount, colCount], gby [rowCount, colCount], size_empty, size_empty, delegate {
								OctaEmptyClicked (rowCount, colCount);
							});
							gob [cell.getRowNumber (), cell.getColNumber ()].SetActive (false);
							gb [cell.getRowNumber (), cell.getColNumber ()] = 0;
						}
					}
				}

				// After the tenth frame the target is rebuilt as one tile worth four times its old
				// value, whatever the group size, and the new value is added to score_normal.
				// Example: 2s merging at (6,3) leave an 8 there and add 8 points; 4s merging at
				// (8,1) leave the 16 that step 4 redraws.
				if (mergePartNumber == 10) {
					mergePartNumber = 1;
					Destroy (gob [this.octaRow, this.octaColumn]);
					int rowCount = this.octaRow;
					int colCount = this.octaColumn;

					printGameBoardValue ();
					// The image name uses 4 times the old value and gb is multiplied on the next
					// line; swapping the two lines would make the image show 16 times the old
					// value.
					gob [this.octaRow, this.octaColumn] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + (4 * gb [this.octaRow, this.octaColumn]), gbx [this.octaRow, this.octaColumn], gby [this.octaRow, this.octaColumn], size, size, delegate {
						NumberClicked (rowCount, colCount);
					});
					gb [this.octaRow, this.octaColumn] = 4 * gb [this.octaRow, this.octaColumn];
					PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal") + gb [this.octaRow, this.octaColumn]);
					
					// Re-queues the merged cell so the list walk checks whether the larger tile
					// forms a new group.
					mergingNumbersList.Add (new Cell (this.octaRow, this.octaColumn, gb [this.octaRow, this.octaColumn]));
					checkListForMergingNumbers = true;

					numSelectedRow = -1;
					numSelectedCol = -1;
					this.octaRow = -1;
					this.octaColumn = -1;
					startMergingNumbers = false;
					isMovementOn = false;

					// Releases the list walk, which resumes at its current index and so eventually
					// reaches the re-queued cell.
					isMergingNumbersListProcessing = false;
					MakeAllEmptyImage ();

					// Tutorial follow-ups to a finished merge. Step 3 points the finger at the new
					// 8 at (6,3) with action 5. Step 4 redraws the 16 at (8,1) as a tile the
					// player cannot select, makes the 8 at (6,3) selectable again, points at it
					// with action 9 and moves to step 5. Step 5 opens the closing popup and starts
					// the countdown to the menu.
					if (tutorialPart == 3) {
						DisplayPointingFinger (100, -300, 5);
					} else if (tutorialPart == 4) {
						CreateNonClicableNumber (8, 1, 16);
						CreateClicableNumber (6, 3, 8);
						DisplayPointingFinger (100, -300, 9);
						tutorialPart = 5;
					}else if (tutorialPart == 5) {
						startGameCounter = true;
						OnTutorial4Clicked ();
					}
				} else {
					mergePartNumber = mergePartNumber + 1;
				}
				timerForMovement = 0;
			}
		}

		//Animation to number, when it is selected
		if (isNumberClicked && numSelectedRow != -1 && numSelectedCol != -1 && this.octaRow == -1 && this.octaColumn == -1) {
			// timer changes by 3 units per second and turns around beyond ±1, so the scale 1 +
			// timer / 5 swings between about 0.8 and 1.2, a full cycle taking about 4/3 seconds.
			// The pulse stops once a destination is chosen, because octaRow is then no longer -1.
			if (timer > 1) {
				operation = false;
			}
			if (timer < -1) {
				operation = true;
			}
			if (operation) {
				timer = timer + Time.deltaTime * 3;
			} else {
				timer = timer - Time.deltaTime * 3;
			}

			if (gob [numSelectedRow, numSelectedCol] != null) {
				// Keeps the cell's image hidden while the tile scales over it.
				goi [numSelectedRow, numSelectedCol].SetActive (false);
				gob [numSelectedRow, numSelectedCol].transform.localScale = new Vector3 (1f + timer / 5, 1f + timer / 5, 1f);
			}
		}

		// Moves the selected tile along numberPath, one step per tick. Example: a three-cell path
		// has two segments; ticks 1 to 10 each move one fifth of a segment, tick 11 only advances
		// the index and tick 12 performs the arrival.
		if (moveANumber) {
			isNumberClicked = false;
			timerForMovement = timerForMovement + Time.deltaTime;
			if (timerForMovement >= 0.005f) {
				if (currentLocationOfNumber < sizeOfNumberPath - 1) {
					// First tick: shows the empty octagon at the start cell, hides the empty-cell
					// buttons again, blocks clicks and rebuilds the selected tile at 70% scale for
					// travel.
					if (currentLocationOfNumber == 0 && partMovement ==1) {
						goi [((Cell)numberPath [0]).getRowNumber (), ((Cell)numberPath [0]).getColNumber ()].SetActive (true);
						MakeAllEmptyImage();
						isMovementOn = true;
						// movementX and movementY start at the first path cell's centre; later
						// ticks add one fifth of each segment to them instead of recomputing, so
						// the position accumulates from here.
						movementX = gbx [((Cell)numberPath [currentLocationOfNumber]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber]).getColNumber ()];
						movementY = gby [((Cell)numberPath [currentLocationOfNumber]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber]).getColNumber ()];
						Destroy (gob [numSelectedRow, numSelectedCol]);
						gob [numSelectedRow, numSelectedCol] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb [numSelectedRow, numSelectedCol], gbx [numSelectedRow, numSelectedCol], gby [numSelectedRow, numSelectedCol], size, size, delegate {
							NumberClicked (numSelectedRow, numSelectedCol);
						});
						gob [numSelectedRow, numSelectedCol].transform.localScale = new Vector3 (0.7f, 0.7f, 1f);
					}
					// partMovement 6 means the current segment's five steps are done: the index
					// advances and the count restarts at 1, which the increment below turns into
					// 2, so later segments also get exactly five steps.
					if (partMovement == 6) {
						currentLocationOfNumber = currentLocationOfNumber + 1;
						partMovement = 1;
					}
					partMovement = partMovement + 1;
					// Skipped after the last segment, so that tick only advances the index and the
					// next tick takes the arrival branch.
					if (currentLocationOfNumber < sizeOfNumberPath - 1) {
						movementX = movementX - (gbx [((Cell)numberPath [currentLocationOfNumber]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber]).getColNumber ()] - gbx [((Cell)numberPath [currentLocationOfNumber + 1]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber + 1]).getColNumber ()]) * 1f / 5;
						movementY = movementY - (gby [((Cell)numberPath [currentLocationOfNumber]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber]).getColNumber ()] - gby [((Cell)numberPath [currentLocationOfNumber + 1]).getRowNumber (), ((Cell)numberPath [currentLocationOfNumber + 1]).getColNumber ()]) * 1f / 5;
						gob [numSelectedRow, numSelectedCol].transform.localPosition = new Vector2 (movementX, movementY);
					}
					timerForMovement = 0;
				} else {
					moveANumber = false;
					gob [numSelectedRow, numSelectedCol].transform.localScale = new Vector3(1f, 1f, 1f);
					isMovementOn = false;
					// These locals shadow the octaRow and octaColumn fields for the rest of this
					// block; the merge slide reads the fields, which OctaEmptyClicked set to the
					// clicked destination.
					int octaRow = ((Cell)numberPath [currentLocationOfNumber]).getRowNumber ();
					int octaColumn = ((Cell)numberPath [currentLocationOfNumber]).getColNumber ();
					// val is read from the start cell, which still holds it in gb; that cell is
					// set to 0 only afterwards.
					int val = gb [((Cell)numberPath [0]).getRowNumber (), ((Cell)numberPath [0]).getColNumber ()];
					gb [octaRow, octaColumn] = val;
					gb [((Cell)numberPath [0]).getRowNumber (), ((Cell)numberPath [0]).getColNumber ()] = 0;
					Destroy (gob [numSelectedRow, numSelectedCol]);
					Destroy (gob [octaRow, octaColumn]);
					goi [octaRow, octaColumn].SetActive (false);
					gob [octaRow, octaColumn] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + val, gbx [octaRow, octaColumn], gby [octaRow, octaColumn], size, size, delegate {
						NumberClicked (octaRow, octaColumn);
					});
					int rowCount = numSelectedRow;
					int colCount = numSelectedCol;
					gob [numSelectedRow, numSelectedCol] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [rowCount, colCount], gby [rowCount, colCount], size_empty, size_empty, delegate {
						OctaEmptyClicked (rowCount, colCount);
					});
					// Hides the new empty button at the start cell, now 0 in gb, and shows its
					// empty image.
					MakeAllEmptyImage ();


					partMovement = 1;
					movementX = 0;
					movementY = 0;
					tailIndex = 0;

					// If the destination now belongs to a group, a merge starts there; otherwise
					// AddRandomNumbersOnScreen places the next randNo queued values and restarts
					// the group check.
					grid.updateGridValue (gb, 12, 7);
					if (grid.findIfNumberGroupExist (octaRow, octaColumn)) {
						startMergingNumbers = true;
					} else {
						AddRandomNumbersOnScreen ();
					}

					// Step 1 done: opens the popup about connecting four or more cells and stages
					// step 2. It draws unselectable 8s at (2,1) and (0,3) and a 2 at (6,1),
					// freezes the 2 that just arrived at (5,0) as an image over a hidden empty
					// button, makes the 2 at (10,5) selectable and points the finger at it with
					// action 3.
					if (tutorialPart == 1) {
						Destroy (pointingFinger);
						tutorialPart = tutorialPart + 1;
						OnTutorial2Clicked ();

						int row = 2;
						int col = 1;

						Destroy (goi [row , col ]);
						gb [row , col ] = 8;
						goi [row , col ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb [row , col], gbx [row , col], gby [row , col], size_empty, size_empty);
						goi [row , col ].SetActive (true);

						row = 0;
						col = 3;
						Destroy (goi [row , col ]);
						gb [row , col ] = 8;
						goi [row , col ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb [row , col], gbx [row , col], gby [row , col], size_empty, size_empty);
						goi [row , col ].SetActive (true);

						row = 6;
						col = 1;
						Destroy (goi [row , col ]);
						gb [row , col ] = 2;
						goi [row , col ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb [row , col], gbx [row , col], gby [row , col], size_empty, size_empty);
						goi [row , col ].SetActive (true);

						row = 5;
						col = 0;
						Destroy (gob [row , col ]);
						int emptyRow = row ;
						int emptyCol = col ;
						gob [emptyRow , emptyCol ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [emptyRow , emptyCol ], gby [emptyRow , emptyCol ], size_empty, size_empty, delegate {
							OctaEmptyClicked (emptyRow, emptyCol);
						});
						gob [emptyRow , emptyCol ].SetActive (false);
						// gb[5,0] still holds the 2 that just arrived, so this image shows it
						// while the cell has only a hidden empty button and cannot be selected.
						goi [emptyRow , emptyCol ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb [emptyRow , emptyCol ], gbx [emptyRow , emptyCol ], gby [emptyRow , emptyCol ], size_empty, size_empty);
						goi [emptyRow , emptyCol ].SetActive (true);

						row = 10;
						col = 5;
						goi [row , col ].SetActive (false);
						Destroy (gob [row , col ]);
						int numberRow = row ;
						int numberCol = col ;
						gb [row , col ] = 2;
						gob [row , col ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb [row , col], gbx [row , col], gby [row , col], size, size, delegate {
							NumberClicked (numberRow, numberCol);
						});

						DisplayPointingFinger (280, -650, 3);
					}else if (tutorialPart == 2) {
						tutorialPart = tutorialPart + 1;
					}
				}
			}
		}
	}


	/// <summary>
	/// Starts the fade in Update when any cell holds 1024 or 2048 and blocks clicks until it ends;
	/// with no such tile the flags are left as they are.
	/// </summary>
	void CheckIfDisappearingNumberExist(){
		if (BraraTix.isDebuggerOn) {
			Debug.Log ("********** GameScreen2 : CheckIfDisappearingNumberExist **********");
		}

		for (int i = 0; i < 12; i++) {
			for (int j = 0; j < 7; j++) {
				if (gb [i, j] == 1024 || gb [i, j] == 2048) {
					isDisappearingNumberEnabled = true;
					isMovementOn = true;
				}
			}
		}
	}


	/// <summary>
	/// Places the first randNo values of nextNo, in order, each on a random empty cell through
	/// putRandomNoDisplay, which also queues the cell. Before each one it scans for an empty cell
	/// and skips the placement when none is left, since putRandomNoDisplay retries until it finds
	/// one. mergingNumbersList is emptied first, and the group check in Update restarts at index 0
	/// once Grid is refreshed.
	/// </summary>
	void AddRandomNumbersOnScreen(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : AddRandomNumbersOnScreen **********");
		}

		if (SettingsScreen.isButtonSoundEnabled) {
			BraraTix.new_numbers_added.Play ();
		}

		mergingNumbersList.Clear ();
		bool isFreeCellExist;
		for (int i = 0; i < randNo; i++) {
			isFreeCellExist = false;
			for (int j = 0; j < 12; j++) {
				for (int k = 0; k < 7; k++) {
					if (gb [j, k] == 0) {
						isFreeCellExist = true;
						break;
					}
				}
				if (isFreeCellExist) {
					break;
				}
			}
			if (isFreeCellExist) {
				putRandomNoDisplay (nextNo [i]);
			}
		}

		grid.updateGridValue (gb, 12, 7);
		indexOfMergingNumbersListToProcess = 0;
		checkListForMergingNumbers = true;
	}

    /// <summary>
    /// Builds the whole screen under parent and returns the board panel: background, hidden dim
    /// layer, popup container, grid lines, Skip button, both cell layers, the step 1 tiles, the
    /// first finger and every popup, all hidden except the first tutorial popup when wanted. It
    /// calls commonMethods throughout, so Start or reset must have created it.
    /// </summary>
    public GameObject CreateForcedTutorialScreenPanel (Transform parent) {
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : CreateForcedTutorialScreenPanel **********");
		}

		// This local size of 125 shadows the 110 field; it only sets the distance between cell
		// centres, rw = cl = 125 + 48 = 173, while cells are drawn with the field sizes.
		int size = 125;
		int col = 87;
		int row = 48;
		int rw = size + row;
		int cl = size + row;
		int i = 0;
		int j = 0;

        panelObject = commonMethods.CreateImageFullScreen (parent, "background", 100);
		// Dim layer shown behind each popup by the open handlers and hidden again by the close
		// handlers.
		panelObjectForPopupBkg = commonMethods.CreateImageFullScreenWithTransparency (parent, "black_patch", 100, 0.7f);
		panelObjectForPopupBkg.SetActive (false);
		// Container for every popup, so reset can destroy them all by clearing its children.
		panelObjectForPopup = commonMethods.CreateImageAtLocWithTransparency (parent, "white_patch" , 0 , 0 , 0 , 0 , 0);

		//BlueLines Starts
		int tickness = 5;
		// space (87) spaces the decorative lines drawn next: horizontal lines, vertical lines and
		// diagonals at 45 and 135 degrees. They are created before the cells, and later UI
		// siblings draw on top, so the cells cover them; space also offsets odd rows in gbx and
		// gby.
		int space = 87;

		//Rows Top
		for (i = 0; i < 5; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, i * space, 525, tickness);
		}
		//Rows Bottom
		for (i = 0; i < 8; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, (-1) * i * space, 525, tickness);
		}

		//Cols Right
		for (i = 0; i < 4; i++) {
			// The column lines are centred at y = 13 - 87 - 58 = -132 and are 525 + 435 = 960 px
			// long; (space * 2) / 3 is integer division, giving 58.
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", i * space, 13 - space - (space * 2) / 3, tickness, 525 + space * 5);
		}
		//Cols Left
		for (i = 0; i < 4; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", (-1) * i * space, 13 - space - (space * 2) / 3, tickness, 525 + space * 5);
		}
		//Left to Right 1
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -220, -225 + space * 6, 150, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -120, -125 + space * 4, 400, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -30, -35 + space * 2, 600, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 0, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 2, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 4, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 70, 65 - space * 6, 500, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 180, 175 - space * 8, 300, tickness, 45);
		//Right to Left 1
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 225, -400 + space * 8, 150, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 150, -325 + space * 6, 370, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 50, -50 + space * 2, 600, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 0, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 2, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 4, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -95, 100 - space * 6, 450, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -145, 150 - space * 8, 250, tickness, 135);
		//BlueLines Ends

		commonMethods.CreateButtonWithText (panelObject.transform, 250, 550, 0, 0, "Skip", 45, "blue", delegate {
			OnSkipClicked ();
		});

		// Cell centres in an offset layout: even rows use columns 1, 3 and 5 at x = -173, 0 and
		// 173, odd rows use columns 0, 2, 4 and 6 at x = -259, -86, 87 and 260, shifted by space.
		// Unused slots hold -1.
		gbx = new int[,] {{-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}};
		// Even row r sits at y = (2 - r / 2) * 173 and the odd row after it 87 px lower. Example:
		// row 0 at 346, row 1 at 259, row 10 at -519, row 11 at -606.
		gby = new int[,] {{-1, (2) * cl, -1, (2) * cl, -1, (2) * cl, -1}, {(2) * cl - space, -1, (2) * cl - space, -1, (2) * cl - space, -1, (2) * cl - space}, {-1, (1) * cl, -1, (1) * cl, -1, (1) * cl, -1}, {(1) * cl - space, -1, (1) * cl - space, -1, (1) * cl - space, -1, (1) * cl - space}, {-1, (0) * cl, -1, (0) * cl, -1, (0) * cl, -1}, {(0) * cl - space, -1, (0) * cl - space, -1, (0) * cl - space, -1, (0) * cl - space}, {-1, (-1) * cl, -1, (-1) * cl, -1, (-1) * cl, -1}, {(-1) * cl - space, -1, (-1) * cl - space, -1, (-1) * cl - space, -1, (-1) * cl - space}, {-1, (-2) * cl, -1, (-2) * cl, -1, (-2) * cl, -1}, {(-2) * cl - space, -1, (-2) * cl - space, -1, (-2) * cl - space, -1, (-2) * cl - space}, {-1, (-3) * cl, -1, (-3) * cl, -1, (-3) * cl, -1}, {(-3) * cl - space, -1, (-3) * cl - space, -1, (-3) * cl - space, -1, (-3) * cl - space}};
		// A slot is a cell exactly when row + column is odd, giving 3 cells in each even row and 4
		// in each odd row, 42 in all, each starting empty.
		gb = new int[,] {{-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}};
		grid = new Grid (gb, 12, 7);
		gob = new GameObject[12, 7];
		for (i = 0; i < 12; i++) {
			for (j = 0; j < 7; j++) {
				if (gb [i, j] != -1) {
					// Copies of the loop counters for the delegate: i and j are shared by all
					// iterations and are reused by later loops, so capturing them directly would
					// make every click read their final values, 12 and 7.
					int rowCount = i;
					int colCount = j;
					// Every cell gets a hidden empty button; MakeAllEmptyButton shows them as
					// targets while a tile is selected.
					gob [i, j] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [i, j], gby [i, j], size_empty, size_empty, delegate {
						OctaEmptyClicked (rowCount, colCount);
					});
					gob [i, j].SetActive (false);
				}
			}
		}
		goi = new GameObject[12, 7];
		for (i = 0; i < 12; i++) {
			for (j = 0; j < 7; j++) {
				if (gb [i, j] != -1) {
					// Every cell also gets a visible empty octagon image, the look of an idle
					// empty cell.
					goi [i, j] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa_empty", gbx [i, j], gby [i, j], size_empty, size_empty);
					goi [i, j].SetActive (true);
				}
			}
		}

		// Step 1 tiles: a selectable 2 at (1,6), plus a 2 at (7,0), an 8 at (3,0) and a 4 at (1,2)
		// that are plain images the player cannot select yet, though gb already counts them.
		CreateClicableNumber (1, 6, 2);
		CreateNonClicableNumber (7, 0, 2);
		CreateNonClicableNumber (3, 0, 8);
		CreateNonClicableNumber (1, 2, 4);

		isGameScreenCreated = true;
		grid.updateGridValue (gb, 12, 7);

		// The first finger runs action 1, which selects the 2 at (1,6).
		pointingFingerX = 360;
		pointingFingerY = 130;		
		DisplayPointingFinger(pointingFingerX, pointingFingerY, 1);		

		commonMethods.setFontName ("KaushanScript-Regular");
        tutorial1PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
        commonMethods.CreateImageAtLoc(tutorial1PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial1PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(tutorial1PopupObject.transform, 0, 100, 0, 0, "Let's learn how this game", 60, "yellow");
		commonMethods.CreateText(tutorial1PopupObject.transform, 0, 0, 0, 0, "works", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial1PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
            OnTutorial1OkClicked();
        });

        tutorial1PopupObject.SetActive(false);

		// The first popup opens unless the always_start_game_with_forced_tutorial preference is
		// exactly "No"; the reset path opens it unconditionally.
		if (PlayerPrefs.GetString ("always_start_game_with_forced_tutorial") != "No") {
			OnTutorial1Clicked ();
		}

		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial2PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial2PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial2PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(tutorial2PopupObject.transform, 0, 100, 0, 0, "Connect 4 or more cells", 60, "yellow");
		commonMethods.CreateText(tutorial2PopupObject.transform, 0, 0, 0, 0, " with same number", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial2PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial2OkClicked();
		});

		tutorial2PopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial3PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial3PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial3PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);

		commonMethods.CreateText(tutorial3PopupObject.transform, 0, 100, 0, 0, "Your path is blocked", 60, "yellow");
		commonMethods.CreateText(tutorial3PopupObject.transform, 0, 0, 0, 0, "by other cells", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial3PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial3OkClicked();
		});

		tutorial3PopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial4PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial4PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial4PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);

		commonMethods.CreateText(tutorial4PopupObject.transform, 0, 100, 0, 0, "Good Job! Now you may start", 40, "yellow");
		commonMethods.CreateText(tutorial4PopupObject.transform, 0, 0, 0, 0, "connecting Cells yourself", 40, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial4PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial4OkClicked();
		});

		tutorial4PopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		pathNotFoundMsg = commonMethods.CreateImageAtLocWithTransparency(panelObjectForPopup.transform, "black_patch" , 0 , -100 , 1000 , 350 , 0.4f);
		commonMethods.CreateImageAtLocWithTransparency (pathNotFoundMsg.transform, "black_patch" , 0 , 0 , 1000 , 150 , 0.5f);
		commonMethods.CreateText(pathNotFoundMsg.transform, 0, 0, 0, 0, "The path is blocked by other cells", 50, "red");

		pathNotFoundMsg.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		resetPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(resetPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (resetPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(resetPopupObject.transform, 0, 100, 0, 0, "Confirm Restart Your Game?", 50, "yellow");
		commonMethods.CreateText(resetPopupObject.transform, 0, 0, 0, 0, "You would loose your current score", 35, "white");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(resetPopupObject.transform, 130, -110, 220, 60, "Restart", 35, delegate {
			OnResetOkClicked();
		});
		commonMethods.CreateButton(resetPopupObject.transform, -130, -110, 220, 60, "Cancel", 35, delegate {
			OnResetCancelClicked();
		});
		resetPopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		undoPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(undoPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (undoPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(undoPopupObject.transform, 0, 100, 0, 0, "Undo Your Last Action", 50, "yellow");
		commonMethods.CreateText(undoPopupObject.transform, 0, 25, 0, 0, "50 points will be deducted for this action", 35, "white");
		// The count text starts with a fixed 4; OnUndoClicked replaces it with the current count
		// whenever the popup opens, and OnMinusSevenClicked does the same for the remove-seven
		// text below.
		noOfUndoAttemptsRemainingText = commonMethods.CreateText(undoPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + 4, 35, "white");

		commonMethods.setFontName ("Arial");
		noOfUndoAttemptsRemainingButton = commonMethods.CreateButton(undoPopupObject.transform, 150, -110, 300, 60, "Undo", 35, delegate {
			OnUndoOkClicked();
		});
		commonMethods.CreateButton(undoPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, delegate {
			OnUndoCancelClicked();
		});
		undoPopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		minusSevenPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(minusSevenPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (minusSevenPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(minusSevenPopupObject.transform, 0, 100, 0, 0, "Remove Seven Numbers", 50, "yellow");
		commonMethods.CreateText(minusSevenPopupObject.transform, 0, 25, 0, 0, "200 points will be deducted for this action", 35, "white");
		noOfMinusSevenAttemptsRemainingText = commonMethods.CreateText(minusSevenPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + 4, 35, "white");

		commonMethods.setFontName ("Arial");
		noOfMinusSevenAttemptsRemainingButton = commonMethods.CreateButton(minusSevenPopupObject.transform, 150, -110, 220, 60, "Remove", 35, delegate {
			OnMinusSevenOkClicked();
		});
		commonMethods.CreateButton(minusSevenPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, delegate {
			OnMinusSevenCancelClicked();
		});
		minusSevenPopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		gameOverPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 450);
		commonMethods.CreateImageAtLoc(gameOverPopupObject.transform, "popup", 0, 0, 650, 450);
		commonMethods.CreateImageAtLocWithTransparency (gameOverPopupObject.transform, "black_patch" , 0 , 0 , 650 , 450 , 0.4f);
		commonMethods.CreateText(gameOverPopupObject.transform, 0, 150, 0, 0, "Game Over", 50, "yellow");

		commonMethods.setFontName ("Arial");

		commonMethods.CreateButton(gameOverPopupObject.transform, 0, 50, 450, 60, "Remove 7 Numbers", 35, delegate {
			OnGameOverRemove7NumbersClicked();
		});

		commonMethods.CreateButton(gameOverPopupObject.transform, 0, -40, 450, 60, "Undo Last Action", 35, delegate {
			OnGameOverUndoLastActionClicked();
		});

		commonMethods.CreateButton(gameOverPopupObject.transform, 130, -130, 220, 60, "Restart", 35, delegate {
			OnGameOverRestartClicked();
		});
		commonMethods.CreateButton(gameOverPopupObject.transform, -130, -130, 220, 60, "Home", 35, delegate {
			OnGameOverHomeClicked();
		});
		gameOverPopupObject.SetActive(false);

		// Returns the board panel; the dim layer and the popup container are siblings under
		// parent, not children of it.
		return panelObject;
	}


	/// <summary>
	/// Rebuilds the screen into the existing panelObject and panelObjectForPopup after reset has
	/// emptied them, keeping the background and the dim layer. The construction matches
	/// CreateForcedTutorialScreenPanel except that it always opens the first tutorial popup and
	/// draws the closing popup's text at size 50 instead of 40.
	/// </summary>
	public GameObject CreateForcedTutorialScreenPanelReset () {
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : CreateForcedTutorialScreenPanelReset **********");
		}

		int size = 125;
		int col = 87;
		int row = 48;
		int rw = size + row;
		int cl = size + row;
		int i = 0;
		int j = 0;

		//BlueLines Starts
		int tickness = 5;
		int space = 87;

		//Rows Top
		for (i = 0; i < 5; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, i*space, 525, tickness);
		}
		//Rows Bottom
		for (i = 0; i < 8; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, (-1)*i*space, 525, tickness);
		}

		//Cols Right
		for (i = 0; i < 4; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", i*space, 13 - space - (space * 2) / 3, tickness, 525 + space * 5);
		}
		//Cols Left
		for (i = 0; i < 4; i++) {
			commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", (-1)*i*space, 13 - space - (space * 2) / 3, tickness, 525 + space * 5);
		}
		//Left to Right 1
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -220, -225 + space * 6, 150, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -120, -125 + space * 4, 400, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -30, -35 + space * 2, 600, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 0, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 2, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 4, 700, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 70, 65 - space * 6, 500, tickness, 45);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 180, 175 - space * 8, 300, tickness, 45);
		//Right to Left 1
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 225, -400 + space * 8, 150, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 150, -325 + space * 6, 370, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 50, -50 + space * 2, 600, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 0, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 2, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - space * 4, 700, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -95, 100 - space * 6, 450, tickness, 135);
		commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -145, 150 - space * 8, 250, tickness, 135);
		//BlueLines Ends

		commonMethods.CreateButtonWithText (panelObject.transform, 250, 550, 0, 0, "Skip", 45, "blue", delegate {
			OnSkipClicked ();
		});

		// Recreated from scratch, so every cell starts empty and Grid gets a new instance before
		// the step 1 tiles are placed.
		gbx = new int[,] {{-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}, {-1, (-1) * rw, -1, (0) * rw, -1, (1) * rw, -1}, {(-2) * rw + space, -1, (-1) * rw + space, -1, (0) * rw + space, -1, (1) * rw + space}};
		gby = new int[,] {{-1, (2) * cl, -1, (2) * cl, -1, (2) * cl, -1}, {(2) * cl - space, -1, (2) * cl - space, -1, (2) * cl - space, -1, (2) * cl - space}, {-1, (1) * cl, -1, (1) * cl, -1, (1) * cl, -1}, {(1) * cl - space, -1, (1) * cl - space, -1, (1) * cl - space, -1, (1) * cl - space}, {-1, (0) * cl, -1, (0) * cl, -1, (0) * cl, -1}, {(0) * cl - space, -1, (0) * cl - space, -1, (0) * cl - space, -1, (0) * cl - space}, {-1, (-1) * cl, -1, (-1) * cl, -1, (-1) * cl, -1}, {(-1) * cl - space, -1, (-1) * cl - space, -1, (-1) * cl - space, -1, (-1) * cl - space}, {-1, (-2) * cl, -1, (-2) * cl, -1, (-2) * cl, -1}, {(-2) * cl - space, -1, (-2) * cl - space, -1, (-2) * cl - space, -1, (-2) * cl - space}, {-1, (-3) * cl, -1, (-3) * cl, -1, (-3) * cl, -1}, {(-3) * cl - space, -1, (-3) * cl - space, -1, (-3) * cl - space, -1, (-3) * cl - space}};
		gb = new int[,] {{-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}, {-1, 0, -1, 0, -1, 0, -1}, {0, -1, 0, -1, 0, -1, 0}};
		grid = new Grid (gb, 12, 7);

		gob = new GameObject[12, 7];
		for (i = 0; i < 12; i++) {
			for (j = 0; j < 7; j++) {
				if (gb [i, j] != -1) {
					int rowCount = i;
					int colCount = j;
					gob [i, j] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [i, j], gby [i, j], size_empty, size_empty, delegate {
						OctaEmptyClicked (rowCount, colCount);
					});
					gob [i, j].SetActive (false);
				}
			}
		}
		goi = new GameObject[12, 7];
		for (i = 0; i < 12; i++) {
			for (j = 0; j < 7; j++) {
				if (gb [i, j] != -1) {
					goi [i, j] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa_empty", gbx [i, j], gby [i, j], size_empty, size_empty);
					goi [i, j].SetActive (true);
				}
			}
		}

		CreateClicableNumber (1, 6, 2);
		CreateNonClicableNumber (7, 0, 2);
		CreateNonClicableNumber (3, 0, 8);
		CreateNonClicableNumber (1, 2, 4);

		isGameScreenCreated = true;
		grid.updateGridValue (gb, 12, 7);

		pointingFingerX = 360;
		pointingFingerY = 130;
		
		DisplayPointingFinger(pointingFingerX, pointingFingerY, 1);
		
		commonMethods.setFontName ("KaushanScript-Regular");
        tutorial1PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
        commonMethods.CreateImageAtLoc(tutorial1PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial1PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(tutorial1PopupObject.transform, 0, 100, 0, 0, "Let's learn how this game", 60, "yellow");
		commonMethods.CreateText(tutorial1PopupObject.transform, 0, 0, 0, 0, "works", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial1PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
            OnTutorial1OkClicked();
        });

        tutorial1PopupObject.SetActive(false);

		// Opened before the other popups are built; OnTutorial1Clicked touches only the dim layer
		// and this popup.
		OnTutorial1Clicked ();

		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial2PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial2PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial2PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(tutorial2PopupObject.transform, 0, 100, 0, 0, "Connect 4 or more cells", 60, "yellow");
		commonMethods.CreateText(tutorial2PopupObject.transform, 0, 0, 0, 0, " with same number", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial2PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial2OkClicked();
		});

		tutorial2PopupObject.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial3PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial3PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial3PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);

		commonMethods.CreateText(tutorial3PopupObject.transform, 0, 100, 0, 0, "Your path is blocked", 60, "yellow");
		commonMethods.CreateText(tutorial3PopupObject.transform, 0, 0, 0, 0, "by other cells", 60, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial3PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial3OkClicked();
		});

		tutorial3PopupObject.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		tutorial4PopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(tutorial4PopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (tutorial4PopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);

		commonMethods.CreateText(tutorial4PopupObject.transform, 0, 100, 0, 0, "Good Job! Now you may start", 50, "yellow");
		commonMethods.CreateText(tutorial4PopupObject.transform, 0, 0, 0, 0, "connecting Cells yourself", 50, "yellow");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(tutorial4PopupObject.transform, 0, -110, 180, 60, "Ok", 35, delegate {
			OnTutorial4OkClicked();
		});

		tutorial4PopupObject.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		pathNotFoundMsg = commonMethods.CreateImageAtLocWithTransparency(panelObjectForPopup.transform, "black_patch" , 0 , -100 , 1000 , 350 , 0.4f);
		commonMethods.CreateImageAtLocWithTransparency (pathNotFoundMsg.transform, "black_patch" , 0 , 0 , 1000 , 150 , 0.5f);
		commonMethods.CreateText(pathNotFoundMsg.transform, 0, 0, 0, 0, "The path is blocked by other cells", 50, "red");

		pathNotFoundMsg.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		resetPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(resetPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (resetPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(resetPopupObject.transform, 0, 100, 0, 0, "Confirm Restart Your Game?", 50, "yellow");
		commonMethods.CreateText(resetPopupObject.transform, 0, 0, 0, 0, "You would loose your current score", 35, "white");

		commonMethods.setFontName ("Arial");
		commonMethods.CreateButton(resetPopupObject.transform, 130, -110, 220, 60, "Restart", 35, delegate {
			OnResetOkClicked();
		});
		commonMethods.CreateButton(resetPopupObject.transform, -130, -110, 220, 60, "Cancel", 35, delegate {
			OnResetCancelClicked();
		});
		resetPopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		undoPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(undoPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (undoPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(undoPopupObject.transform, 0, 100, 0, 0, "Undo Your Last Action", 50, "yellow");
		commonMethods.CreateText(undoPopupObject.transform, 0, 25, 0, 0, "50 points will be deducted for this action", 35, "white");
		noOfUndoAttemptsRemainingText = commonMethods.CreateText(undoPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + 4, 35, "white");

		commonMethods.setFontName ("Arial");
		noOfUndoAttemptsRemainingButton = commonMethods.CreateButton(undoPopupObject.transform, 150, -110, 300, 60, "Undo", 35, delegate {
			OnUndoOkClicked();
		});
		commonMethods.CreateButton(undoPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, delegate {
			OnUndoCancelClicked();
		});
		undoPopupObject.SetActive(false);


		commonMethods.setFontName ("KaushanScript-Regular");
		minusSevenPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		commonMethods.CreateImageAtLoc(minusSevenPopupObject.transform, "popup", 0, 0, 650, 350);
		commonMethods.CreateImageAtLocWithTransparency (minusSevenPopupObject.transform, "black_patch" , 0 , 0 , 650 , 350 , 0.4f);
		commonMethods.CreateText(minusSevenPopupObject.transform, 0, 100, 0, 0, "Remove Seven Numbers", 50, "yellow");
		commonMethods.CreateText(minusSevenPopupObject.transform, 0, 25, 0, 0, "200 points will be deducted for this action", 35, "white");
		noOfMinusSevenAttemptsRemainingText = commonMethods.CreateText(minusSevenPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + 4, 35, "white");

		commonMethods.setFontName ("Arial");
		noOfMinusSevenAttemptsRemainingButton = commonMethods.CreateButton(minusSevenPopupObject.transform, 150, -110, 220, 60, "Remove", 35, delegate {
			OnMinusSevenOkClicked();
		});
		commonMethods.CreateButton(minusSevenPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, delegate {
			OnMinusSevenCancelClicked();
		});
		minusSevenPopupObject.SetActive(false);

		commonMethods.setFontName ("KaushanScript-Regular");
		gameOverPopupObject = commonMethods.CreateImageAtLoc(panelObjectForPopup.transform, "popup", 0, -100, 650, 450);
		commonMethods.CreateImageAtLoc(gameOverPopupObject.transform, "popup", 0, 0, 650, 450);
		commonMethods.CreateImageAtLocWithTransparency (gameOverPopupObject.transform, "black_patch" , 0 , 0 , 650 , 450 , 0.4f);
		commonMethods.CreateText(gameOverPopupObject.transform, 0, 150, 0, 0, "Game Over", 50, "yellow");

		commonMethods.setFontName ("Arial");

		commonMethods.CreateButton(gameOverPopupObject.transform, 0, 50, 450, 60, "Remove 7 Numbers", 35, delegate {
			OnGameOverRemove7NumbersClicked();
		});

		commonMethods.CreateButton(gameOverPopupObject.transform, 0, -40, 450, 60, "Undo Last Action", 35, delegate {
			OnGameOverUndoLastActionClicked();
		});

		commonMethods.CreateButton(gameOverPopupObject.transform, 130, -130, 220, 60, "Restart", 35, delegate {
			OnGameOverRestartClicked();
		});
		commonMethods.CreateButton(gameOverPopupObject.transform, -130, -130, 220, 60, "Home", 35, delegate {
			OnGameOverHomeClicked();
		});
		gameOverPopupObject.SetActive(false);

		return panelObject;
	}





    /// <summary>
    /// Skip leaves the tutorial from any step: it refreshes the menu's leaderboard, hides all
    /// screens and shows the menu, without clearing tutorial state.
    /// </summary>
    void OnSkipClicked()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
			BraraTix.button_click1.Play();
        }
		//show menu screen
		MenuScreen.Instance.LoadLeaderboardOnMenuScreen();
		BraraTix.HideAllScreens();
		BraraTix.isMenuScreenPanelVisible = true;
		BraraTix.ShowRequiredScreen ();
    }


	/// <summary>
	/// Makes (i, j) a selectable tile of the given value: hides its image, swaps its button for a
	/// number button and writes gb. The old button is destroyed first so only one button remains on
	/// the cell.
	/// </summary>
	void CreateClicableNumber(int i, int j, int number) {
		goi[i, j].SetActive(false);
		Destroy(gob[i, j]);

		int rowCount = i;
		int colCount = j;
		gb [i, j] = number;
		gob[i , j ] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[i, j], gbx[i, j], gby[i, j], size, size, delegate {
			NumberClicked(rowCount, colCount);
		});
	}

	/// <summary>
	/// Shows a value at (i, j) as a plain image and writes it to gb but leaves the cell's button as
	/// it is, so gb counts the tile while the player cannot select it; a later CreateClicableNumber
	/// or button rebuild makes it selectable.
	/// </summary>
	void CreateNonClicableNumber(int i, int j, int number){
		Destroy(goi[i, j]);

		gb[i, j] = number;
		goi[i, j] = commonMethods.CreateImageAtLoc(panelObject.transform, "octa" + gb[i, j], gbx[i, j], gby[i, j], size_empty, size_empty);
		goi[i, j].SetActive(true);
	}
	/// <summary>
	/// Swaps the cell's image for a hidden empty octagon without touching gb. Without it, the old
	/// number image would stay under a new tile and reappear when MakeAllEmptyImage shows the image
	/// of the emptied cell.
	/// </summary>
	void CreateOctaEmptyImage(int i, int j){
		Destroy(goi[i, j]);

		goi[i, j] = commonMethods.CreateImageAtLoc(panelObject.transform, "octa_empty", gbx[i, j], gby[i, j], size_empty, size_empty);
		goi[i, j].SetActive(false);
	}


	/// <summary>
	/// Replaces the finger with a new one at (x, y) whose click runs the given scripted action, and
	/// restarts its pulse from full size, shrinking first.
	/// </summary>
	void DisplayPointingFinger(int x, int y , int actionNumber){
		Destroy (pointingFinger);
		pointingFingerDeltaX = 0;
		pointingFingerDeltaY = 0;

		pointingFinger = commonMethods.CreateButtonWithImage (panelObject.transform, "pointing-finger-th", x, y , 213, 296, delegate {
			PointingFingerClickAction(actionNumber);
		});
		pointingFingerForwardMovement = true;
		isPointingFingerMove = true;
	}

	void DestroyPointingFinger(){
		Destroy (pointingFinger);
	}

	/// <summary>
	/// Turns a click on the finger into the scripted click it points at: odd actions select a tile,
	/// even ones choose the destination. Pairs: 1-2 move the 2 at (1,6) to (5,0), 3-4 move the 2 at
	/// (10,5) to (6,3), 5-6 try to move the 8 at (6,3) to (0,1), which step 3 handles as blocked,
	/// 7-8 move the 4 at (1,2) to (8,1) and 9-10 move the 8 at (6,3) to (0,1).
	/// </summary>
	void PointingFingerClickAction(int actionNumber){
		if (actionNumber == 1) {
			NumberClicked (1, 6);
		} else if (actionNumber == 2) {
			OctaEmptyClicked (5, 0);
		} else if (actionNumber == 3) {
			NumberClicked (10, 5);
		} else if (actionNumber == 4) {
			OctaEmptyClicked (6, 3);
		} else if (actionNumber == 5) {
			NumberClicked (6, 3);
		} else if (actionNumber == 6) {
			OctaEmptyClicked (0, 1);
		} else if (actionNumber == 7) {
			NumberClicked (1, 2);
		} else if (actionNumber == 8) {
			OctaEmptyClicked (8, 1);
		} else if (actionNumber == 9) {
			NumberClicked (6, 3);
		}else if (actionNumber == 10) {
			OctaEmptyClicked (0, 1);
		}
	}





	/// <summary>
	/// Raises best_score_normal when score_normal exceeds it, then replaces the score text built
	/// from both stored values.
	/// </summary>
	void UpdateScore()
	{
		Destroy(scoreString);
		if (PlayerPrefs.GetInt ("score_normal") > PlayerPrefs.GetInt ("best_score_normal"))
		{
			PlayerPrefs.SetInt ("best_score_normal", PlayerPrefs.GetInt ("score_normal"));
		}
		commonMethods.setFontName ("KaushanScript-Regular");
		scoreString = commonMethods.CreateTextRightSide(panelObject.transform, 335, 450, 100, 100, "Best Score: " + PlayerPrefs.GetInt("best_score_normal") + " | Score: " + PlayerPrefs.GetInt("score_normal"), 35, "yellow");
	}
	/// <summary>
	/// Serialises gb row by row: commas between columns and '|' after every row but the last, the
	/// layout loadGameStateFromFile splits. Example: an empty board's first row gives
	/// "-1,0,-1,0,-1,0,-1|".
	/// </summary>
	void saveGameStateToFile()
	{
		string dataString = string.Empty;

		int rows = 12;
		int cols = 7;
		for(int i = 0; i <rows ; i++)
		{
			for (int j = 0; j < cols; j++) {

				if (j != cols - 1) {
					dataString = dataString + gb[i, j] + ",";
				} else if (i == rows - 1 && j == cols - 1) {
					dataString = dataString + gb[i, j];
				}else{
					dataString = dataString + gb[i, j] + "|";
				}
			}
		}
	}
	/// <summary>
	/// Produces the same text format as saveGameStateToFile from the current gb.
	/// </summary>
	void saveGameStateForUndoToFile()
	{
		string dataString = string.Empty;

		int rows = 12;
		int cols = 7;
		for(int i = 0; i <rows ; i++)
		{
			for (int j = 0; j < cols; j++) {

				if (j != cols - 1) {
					dataString = dataString + gb[i, j] + ",";
				} else if (i == rows - 1 && j == cols - 1) {
					dataString = dataString + gb[i, j];
				}else{
					dataString = dataString + gb[i, j] + "|";
				}
			}
		}
	}

	/// <summary>
	/// Parses the normal_game_data preference into gb: '|' separates rows and ',' separates
	/// columns. A token containing '-' becomes -1, so any negative value reads as -1; other tokens
	/// go through int.Parse, which throws FormatException on a non-numeric token. More than 12 rows
	/// or 7 columns throws IndexOutOfRangeException, and cells the text does not reach keep their
	/// values.
	/// </summary>
	void loadGameStateFromFile()
	{
		string fileData = PlayerPrefs.GetString ("normal_game_data");

		int rows = 12;
		int cols = 7;

		string[] lines = fileData.Split ('|');

		for (int i = 0; i < lines.Length; i++) {
			string[] temp = lines [i].Split (',');
			for (int j = 0; j < temp.Length; j++) {
				if (temp [j].Contains ("-")) {
					gb [i, j] = (-1);
				} else {
					gb [i, j] = int.Parse(temp [j]);
				}
			}
		}
	}




    /// <summary>
    /// Opens the first tutorial popup over the dim layer unless another popup is showing; the
    /// matching OK handler below closes it with a click sound.
    /// </summary>
    void OnTutorial1Clicked()
    {
        if (!isPopupDisplayed)
        {
            isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);
			tutorial1PopupObject.SetActive(true);
        }
    }

    void OnTutorial1OkClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
               BraraTix.button_click1.Play();
            }
            isPopupDisplayed = false;
            panelObjectForPopupBkg.SetActive(false);
            tutorial1PopupObject.SetActive(false);
        }
    }



	void OnTutorial2Clicked()
	{
		if (!isPopupDisplayed)
		{
			isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);
			tutorial2PopupObject.SetActive(true);
		}
	}

	void OnTutorial2OkClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			isPopupDisplayed = false;
			panelObjectForPopupBkg.SetActive(false);
			tutorial2PopupObject.SetActive(false);
		}
	}




	/// <summary>
	/// Opened by OctaEmptyClicked for a blocked path at any step.
	/// </summary>
	void OnTutorial3Clicked()
	{
		if (!isPopupDisplayed)
		{
			isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);
			tutorial3PopupObject.SetActive(true);
		}
	}

	void OnTutorial3OkClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			isPopupDisplayed = false;
			panelObjectForPopupBkg.SetActive(false);
			tutorial3PopupObject.SetActive(false);
		}
	}

		



    /// <summary>
    /// Opened when the last tutorial merge ends, together with the 2.5 second countdown in Update.
    /// </summary>
    void OnTutorial4Clicked()
    {
        if (!isPopupDisplayed)
        {
            isPopupDisplayed = true;
            panelObjectForPopupBkg.SetActive(true);
            tutorial4PopupObject.SetActive(true);
        }
    }

    /// <summary>
    /// OK returns to the menu at once through OnHomeClicked.
    /// </summary>
    void OnTutorial4OkClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            isPopupDisplayed = false;
            panelObjectForPopupBkg.SetActive(false);
            tutorial4PopupObject.SetActive(false);

			OnHomeClicked ();
		}
    }

    /// <summary>
    /// Switches to the menu, clears isPopupDisplayed, which would otherwise keep blocking clicks on
    /// this screen, and hides the closing popup.
    /// </summary>
    private void OnHomeClicked()
    {
        if (SettingsScreen.isButtonSoundEnabled)
        {
			BraraTix.button_click1.Play();
        }
		BraraTix.isGameScreen2PanelVisible = false;
		BraraTix.HideAllScreens();
		BraraTix.isMenuScreenPanelVisible = true;
		BraraTix.ShowRequiredScreen();
        isPopupDisplayed = false;
        panelObjectForPopupBkg.SetActive(false);
        tutorial4PopupObject.SetActive(false);
    }



    /// <summary>
    /// Opens the restart confirmation unless another popup is showing; Cancel closes it and Restart
    /// runs OnResetOkClicked.
    /// </summary>
    void OnResetClicked()
    {
        if (!isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
				BraraTix.button_click1.Play();
            }
            isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);
			resetPopupObject.SetActive (true);
        }
    }

    void OnResetCancelClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            panelObjectForPopupBkg.SetActive(false);
            resetPopupObject.SetActive(false);
            isPopupDisplayed = false;
        }
    }

    /// <summary>
    /// Starts a fresh game: every tile's button becomes a hidden empty one over a visible empty
    /// image, gb is zeroed, ten random values from num are scattered and given buttons, both scores
    /// are zeroed, the stored normal_game_data string is copied to the undo slot and both attempt
    /// counts are refilled to 5, stored as 6. It acts only while a popup is showing.
    /// </summary>
    void OnResetOkClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            int rows = 12;
            int cols = 7;

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    // Only cells holding a tile need their button swapped; empty cells already
                    // carry an empty button.
                    if (gb[i, j] != -1 && gb[i, j] != 0)
                    {
                        Destroy(gob[i, j]);
                        goi[i, j].SetActive(true);
                        int rowCount = i;
                        int colCount = j;
                        gob[i, j] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", gbx[i, j], gby[i, j], size_empty, size_empty, delegate {
                            OctaEmptyClicked(rowCount, colCount);
                        });
                        gob[i, j].SetActive(false);
                    }
                }
            }
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (gb[i, j] != -1)
                    {
                        gb[i, j] = 0;
                    }
                }
            }
			// putRandomNo chooses a value and then retries random positions until it lands on an
			// empty cell; with all 42 cells just cleared, ten placements always find one.
			for (int i = 0; i < 10; i++) {
				putRandomNo ();
			}
			initializeGameBoard ();
			panelObjectForPopupBkg.SetActive (false);
			resetPopupObject.SetActive (false);
			isPopupDisplayed = false;

            PlayerPrefs.SetInt("score_normal", 0);
            PlayerPrefs.SetInt("score_normal_for_undo", 0);
            PlayerPrefs.SetString("normal_game_data_for_undo", PlayerPrefs.GetString("normal_game_data"));
            undoButton.SetActive(false);
			noOfMinusSevenAttemptsRemaining = 5;
			noOfUndoAttemptsRemaining = 5;
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining" , 6);
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining" , 6);
			noOfMinusSevenAttemptsRemainingButton.SetActive (true);
			noOfUndoAttemptsRemainingButton.SetActive(true);
		}
    }

    /// <summary>
    /// Opens the undo popup and rewrites its attempt text with the current count; at 0 or below the
    /// Undo button is hidden so only Cancel is left.
    /// </summary>
    void OnUndoClicked()
    {
        if (!isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);

			if (noOfUndoAttemptsRemaining <= 0) {
				noOfUndoAttemptsRemainingButton.SetActive (false);
			}

			Destroy (noOfUndoAttemptsRemainingText);
			commonMethods.setFontName ("KaushanScript-Regular");
			noOfUndoAttemptsRemainingText = commonMethods.CreateText(undoPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + noOfUndoAttemptsRemaining, 35, "white");
			undoPopupObject.SetActive (true);
        }
    }

    void OnUndoCancelClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            panelObjectForPopupBkg.SetActive(false);
            undoPopupObject.SetActive(false);
            isPopupDisplayed = false;
        }
    }


	/// <summary>
	/// Restores the board and both scores from the undo slots, charges 50 points with a floor of 0
	/// and uses one undo. Example: an undo score of 120 becomes 70, and one of 30 becomes 0.
	/// </summary>
	void OnUndoOkClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			int rows = 12;
			int cols = 7;

			// Every cell first gets a hidden empty button over a visible empty image, since the
			// restored board may differ from the current one anywhere.
			for(int i = 0; i < 12;i++)
			{
				for (int j = 0; j < 7; j++) {
					if(gb[i, j] != -1)
					{
						Destroy (gob[i, j]);
						goi [i, j].SetActive (true);
						int rowCount = i;
						int colCount = j;
						gob [i , j ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [rowCount, colCount ], gby [rowCount, colCount ], size_empty, size_empty, delegate {
							OctaEmptyClicked (rowCount, colCount);
						});
						gob[i, j].SetActive (false);
					}
				}
			}
			// Restores the saved string, then reloads gb from it.
			PlayerPrefs.SetString ("normal_game_data", PlayerPrefs.GetString ("normal_game_data_for_undo"));
			loadGameStateFromFile ();
			PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal_for_undo"));
			PlayerPrefs.SetInt ("best_score_normal", PlayerPrefs.GetInt ("best_score_normal_for_undo"));
			if (PlayerPrefs.GetInt ("score_normal") >= 50) {
				PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal") - 50);
			} else {
				PlayerPrefs.SetInt ("score_normal", 0);
			}
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    if (gb[i, j] != -1 && gb[i,j] != 0)
                    {
                        Destroy(gob[i, j]);
                        int rowCount = i;
                        int colCount = j;
                        gob[i, j] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[rowCount, colCount], gbx[rowCount, colCount], gby[rowCount, colCount], size, size, delegate
                        {
                            NumberClicked(rowCount, colCount);
                        });
                        gob[i, j].SetActive(true);
                    }
                }
            }
            // initializeGameBoard rebuilds the buttons created just above once more and hides the
            // images beneath them.
            initializeGameBoard();
			undoButton.SetActive (false);
            panelObjectForPopupBkg.SetActive(false);
            undoPopupObject.SetActive(false);
            isPopupDisplayed = false;


			// Decrements the count and stores it plus one, keeping the PlayerPrefs offset read in
			// Start.
			noOfUndoAttemptsRemaining = noOfUndoAttemptsRemaining - 1;
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining" , noOfUndoAttemptsRemaining + 1);
        }
	}



    /// <summary>
    /// Opens the remove-seven popup the same way OnUndoClicked opens the undo popup, hiding its
    /// Remove button when no uses remain.
    /// </summary>
    void OnMinusSevenClicked()
    {
        if (!isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }

			isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive (true);

			if (noOfMinusSevenAttemptsRemaining <= 0) {
				noOfMinusSevenAttemptsRemainingButton.SetActive (false);
			}

			Destroy (noOfMinusSevenAttemptsRemainingText);
			commonMethods.setFontName ("KaushanScript-Regular");
			noOfMinusSevenAttemptsRemainingText = commonMethods.CreateText(minusSevenPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: " + noOfMinusSevenAttemptsRemaining, 35, "white");
			minusSevenPopupObject.SetActive(true);
        }
    }

    /// <summary>
    /// Clears seven random tiles valued 1 to 8 and charges 200 points with a floor of 0. With fewer
    /// than seven such tiles nothing is cleared and no points are charged, but the remaining count
    /// still drops by one.
    /// </summary>
    void OnMinusSevenOkClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            isPopupDisplayed = false;
            panelObjectForPopupBkg.SetActive(false);
            minusSevenPopupObject.SetActive(false);
			ArrayList arrayListToGetRandomNo = new ArrayList ();
			int randomNoToSelect = 0;
			int counter = 0;
			int noOfCellRemoved = 0;
			int balanceNoOfCellNotForZero = 0;
			int one = 0;
			int two = 0;

			for (one = 0; one < 12; one++) {
				for (two = 0; two < 7; two++) {
					// Only tiles valued 1 to 8 are candidates; tiles above 8 are never removed.
					if (gb[one, two] >= 1 && gb[one, two] <= 8 ) {
						arrayListToGetRandomNo.Add (new Cell (one, two, gb [one, two]));
						balanceNoOfCellNotForZero = balanceNoOfCellNotForZero + 1;
					}
				}
			}

			// Draws up to 100 random indices into the candidate list; a draw that lands on a cell
			// already cleared is simply ignored. Example: with 9 candidates, drawing stops once 7
			// distinct cells are zeroed or after 100 draws.
			if(balanceNoOfCellNotForZero >= 7){
				for (one = 0; one < 100; one++) {
					counter = 0;
					randomNoToSelect = UnityEngine.Random.Range (0, balanceNoOfCellNotForZero);
					foreach (Cell cell in arrayListToGetRandomNo) {
						if (randomNoToSelect == counter) {
							if (gb [cell.getRowNumber (), cell.getColNumber ()] != 0) {
								gb [cell.getRowNumber (), cell.getColNumber ()] = 0;
								noOfCellRemoved = noOfCellRemoved + 1;
								break;
							}
						}
						counter = counter + 1;
					}
					if (noOfCellRemoved >= 7) {
						break;
					}
				}

				if (PlayerPrefs.GetInt ("score_normal") >= 200) {
					PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal") - 200);
				} else {
					PlayerPrefs.SetInt ("score_normal", 0);
				}
			}


            // Gives every empty cell a hidden empty button over a visible empty image; this also
            // destroys the number buttons of the tiles just cleared.
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    if (gb[i, j] == 0)
                    {
                        Destroy(gob[i, j]);
                        goi[i, j].SetActive(true);
                        int rowCount = i;
                        int colCount = j;
                        gob[i, j] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", gbx[i, j], gby[i, j], size_empty, size_empty, delegate {
                            OctaEmptyClicked(rowCount, colCount);
                        });
                        gob[i, j].SetActive(false);
                    }
                }
            }

			noOfMinusSevenAttemptsRemaining = noOfMinusSevenAttemptsRemaining - 1;
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining" , noOfMinusSevenAttemptsRemaining + 1);
		}
    }

    void OnMinusSevenCancelClicked()
    {
        if (isPopupDisplayed)
        {
            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.button_click1.Play();
            }
            isPopupDisplayed = false;
            panelObjectForPopupBkg.SetActive(false);
            minusSevenPopupObject.SetActive(false);
        }
    }




	/// <summary>
	/// Opened by the list walk in Update when it finds no empty cell; it leaves isPopupDisplayed
	/// set, which each game-over button handler checks before acting.
	/// </summary>
	void OnGameOverAction()
	{
		if (!isPopupDisplayed)
		{
			isPopupDisplayed = true;
			panelObjectForPopupBkg.SetActive(true);
			gameOverPopupObject.SetActive(true);
		}
	}

	/// <summary>
	/// isPopupDisplayed is left true because OnResetOkClicked only acts while it is set; that
	/// handler clears it.
	/// </summary>
	void OnGameOverRestartClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			panelObjectForPopupBkg.SetActive(false);
			gameOverPopupObject.SetActive(false);
			OnResetOkClicked ();
		}
	}

	/// <summary>
	/// Resets the board through OnResetOkClicked, whose guard still passes, then returns to the
	/// menu.
	/// </summary>
	void OnGameOverHomeClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			panelObjectForPopupBkg.SetActive(false);
			gameOverPopupObject.SetActive(false);
			OnResetOkClicked ();
			OnHomeClicked ();
		}
	}

	/// <summary>
	/// Clears isPopupDisplayed first, because OnMinusSevenClicked only opens its popup when no
	/// popup is showing.
	/// </summary>
	void OnGameOverRemove7NumbersClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			panelObjectForPopupBkg.SetActive(false);
			gameOverPopupObject.SetActive(false);
			isPopupDisplayed = false;
			OnMinusSevenClicked ();
		}
	}

	/// <summary>
	/// Same hand-over as the remove-seven button, into the undo popup.
	/// </summary>
	void OnGameOverUndoLastActionClicked()
	{
		if (isPopupDisplayed)
		{
			if (SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			panelObjectForPopupBkg.SetActive(false);
			gameOverPopupObject.SetActive(false);
			isPopupDisplayed = false;
			OnUndoClicked ();
		}
	}




	/// <summary>
	/// Builds a text of gb with commas between columns and '|' after every row, the last included.
	/// </summary>
	void printGameBoardValue(){
		string value = string.Empty;
		for(int i = 0; i <12 ; i++)
		{
			for (int j = 0; j < 7; j++) {
				if (j != 0) {
					value = value + ",";
				}
				value = value + gb[i, j];

			}
			value = value + "|";
		}
	}

	void printGameDataForCurrentAndUndo(){
	}

    /// <summary>
    /// Selects a tile, ignoring the click while an animation runs, while a popup is showing or
    /// while a tile is already selected. MakeAllEmptyButton first reveals every empty cell as a
    /// target; each tutorial step then hides them all again with MakeAllEmptyImage, shows only its
    /// scripted destination and moves the finger there.
    /// </summary>
    void NumberClicked(int row, int column) {
		if (BraraTix.isDebuggerOn) {
			Debug.Log ("********** GameScreen2 : NumberClicked **********");
		}

		if (BraraTix.isDebuggerOn) {
			Debug.Log ("isMovementOn: " + isMovementOn + ", row: " + row + ", column: " + column);

		}

		if (isMovementOn) {
			return;
		}
        if(isPopupDisplayed) {
            return;
        }
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.number_cell_clicked.Play();
        }

		int rowCount = 0;
		int colCount = 0;

		// Clearing the destination lets the selection pulse in Update run for the new tile.
		octaRow = -1;
		octaColumn = -1;
		if (isNumberClicked == false)
		{
			MakeAllEmptyButton();
			numSelectedRow = row;
			numSelectedCol = column;
			selectedNumberValue = gb[row, column];
			isNumberClicked = true;
			// Destinations by step: 1 unlocks (5,0) with action 2, 2 unlocks (6,3) with action 4,
			// 3 unlocks (0,1) with action 6, 4 unlocks (8,1) with action 8 and 5 unlocks (0,1)
			// with action 10.
			if (tutorialPart == 1) {
				Destroy(pointingFinger);
				isPointingFingerMove = false;
				MakeAllEmptyImage();
                goi[5, 0].SetActive(false);
                gob[5, 0].SetActive(true);

				pointingFingerX = -160;
				pointingFingerY = -220;
				DisplayPointingFinger(pointingFingerX, pointingFingerY, 2);
			} else if (tutorialPart == 2) {
                Destroy(pointingFinger);
                isPointingFingerMove = false;
                MakeAllEmptyImage();
                goi[6, 3].SetActive(false);
                gob[6, 3].SetActive(true);
				DisplayPointingFinger(100, -300, 4);
			} else if (tutorialPart == 3) {
                Destroy(pointingFinger);
                isPointingFingerMove = false;
                MakeAllEmptyImage();
                goi[0, 1].SetActive(false);
                gob[0, 1].SetActive(true);
				DisplayPointingFinger(-70, 200, 6);
			} else if (tutorialPart == 4) {
                Destroy(pointingFinger);
                isPointingFingerMove = false;
                MakeAllEmptyImage();
                goi[8, 1].SetActive(false);
                gob[8, 1].SetActive(true);
				DisplayPointingFinger(-80, -470, 8);
			} else if (tutorialPart == 5) {
                Destroy(pointingFinger);
                isPointingFingerMove = false;
                MakeAllEmptyImage();
                goi[0, 1].SetActive(false);
                gob[0, 1].SetActive(true);

				// Step 5 also resets (0,1) to 0 and gives it a new visible empty button, which
				// becomes the target.
				rowCount = 0;
				colCount = 1;
				gb [rowCount , colCount ] = 0;
				gob [rowCount , colCount ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa_empty", gbx [rowCount , colCount ], gby [rowCount , colCount ], size_empty, size_empty, delegate {
					OctaEmptyClicked (rowCount, colCount);
				});
				gob [rowCount , colCount ].SetActive (true);

				DisplayPointingFinger(-70, 200, 10);
			}
		}
    }

    /// <summary>
    /// Handles a click on an empty destination. It relies on numSelectedRow and numSelectedCol from
    /// NumberClicked and asks Grid for a path from there. With a path it applies the step's staged
    /// changes and hands over to the move in Update; without one it drops the selection, opens the
    /// blocked-path popup and plays the not-found sound.
    /// </summary>
    void OctaEmptyClicked(int row, int column)
    {
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : OctaEmptyClicked **********");
		}
		if (BraraTix.isDebuggerOn) {
			Debug.Log ("isMovementOn: " + isMovementOn + ", row: " + row + ", column: " + column);

		}
		if (isMovementOn) {
			return;
		}
		if(isPopupDisplayed) {
            return;
        }
        if (SettingsScreen.isButtonSoundEnabled)
        {
            BraraTix.empty_cell_clicked.Play();
        }
		int rowCount = 0;
		int colCount = 0;
		moveANumber = false;
		octaRow = row;
		octaColumn = column;
        
        // Grid must see the current gb, including tiles staged by the tutorial, before searching
        // from the selected tile to (row, column).
        grid.updateGridValue(gb, 12, 7);
        grid.findAbsolutePath(numSelectedRow, numSelectedCol, octaRow, octaColumn); // (row1 , col1) to (row2 , col2)
        
        if (grid.getPathFound()) {
			if (tutorialPart == 1) {
                isPointingFingerMove = false;
				pointingFinger.SetActive (false);
			} else if (tutorialPart == 2) {
                isPointingFingerMove = false;

                rowCount = 7 ;
                colCount = 0 ;
                Destroy(goi[rowCount , colCount ]);
                goi[rowCount , colCount ] = commonMethods.CreateImageAtLoc(panelObject.transform, "octa_empty", gbx[rowCount , colCount ], gby[rowCount , colCount ], size_empty, size_empty);
                goi[rowCount , colCount ].SetActive(false);
                Destroy(gob[rowCount , colCount ]);
                // Separate copies per tile, because rowCount and colCount are reassigned below and
                // a delegate captures the variable, not its value at creation.
                int clickRow1 = rowCount;
                int clickCol1 = colCount;
                gob[rowCount , colCount ] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[rowCount , colCount ], gbx[rowCount , colCount ], gby[rowCount , colCount ], size, size, delegate {
                    NumberClicked(clickRow1, clickCol1);
                });
                gob[rowCount , colCount ].SetActive(true);


                rowCount = 5 ;
                colCount = 0 ;
                Destroy(goi[rowCount , colCount ]);
                goi[rowCount , colCount ] = commonMethods.CreateImageAtLoc(panelObject.transform, "octa_empty", gbx[rowCount , colCount ], gby[rowCount , colCount ], size_empty, size_empty);
                goi[rowCount , colCount ].SetActive(false);
                Destroy(gob[rowCount , colCount ]);
                int clickRow2 = rowCount;
                int clickCol2 = colCount;
                gob[rowCount , colCount ] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[rowCount , colCount ], gbx[rowCount , colCount ], gby[rowCount , colCount ], size, size, delegate {
                    NumberClicked(clickRow2, clickCol2);
                });
                gob[rowCount , colCount ].SetActive(true);


                rowCount = 6 ;
                colCount = 1 ;
                Destroy(goi[rowCount , colCount ]);
                goi[rowCount , colCount ] = commonMethods.CreateImageAtLoc(panelObject.transform, "octa_empty", gbx[rowCount , colCount ], gby[rowCount , colCount ], size_empty, size_empty);
                goi[rowCount , colCount ].SetActive(false);
                Destroy(gob[rowCount , colCount ]);
                int clickRow3 = rowCount;
                int clickCol3 = colCount;
                gob[rowCount , colCount ] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[rowCount , colCount ], gbx[rowCount , colCount ], gby[rowCount , colCount ], size, size, delegate {
                    NumberClicked(clickRow3, clickCol3);
                });
                gob[rowCount , colCount ].SetActive(true);

                pointingFinger.SetActive(false);
			}else if (tutorialPart == 4) {
				pointingFinger.SetActive(false);
				CreateOctaEmptyImage (1, 2);

				CreateOctaEmptyImage (9, 0);
				CreateClicableNumber (9, 0, 4);

				CreateOctaEmptyImage (9, 2);
				CreateClicableNumber (9, 2, 4);

				CreateOctaEmptyImage (10, 1);
				CreateClicableNumber (10, 1, 4);
			}else if (tutorialPart == 5) {
				pointingFinger.SetActive(false);
				CreateOctaEmptyImage (6, 3);

				CreateOctaEmptyImage (3, 0);
				CreateClicableNumber (3, 0, 8);

				CreateOctaEmptyImage (2, 1);
				CreateClicableNumber (2, 1, 8);

				CreateOctaEmptyImage (0, 3);
				CreateClicableNumber (0, 3, 8);
			}

            // numberPath lists Cell objects from the selected tile to the destination; from here
            // the move branch of Update animates it.
            numberPath = grid.getFinalPath();
			sizeOfNumberPath = numberPath.Count;
			currentLocationOfNumber = 0;
			moveANumber = true;
        }
        else
        {
			// Blocked path: the selected tile is rebuilt at normal scale, ending its pulse, and
			// every selection field returns to -1.
			isNumberClicked = false;
			MakeAllEmptyImage();
			int selectedRow = numSelectedRow;
			int selectedCol = numSelectedCol;
			Destroy(gob[numSelectedRow, numSelectedCol]);
			gob[numSelectedRow, numSelectedCol] = commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[selectedRow, selectedCol], gbx[selectedRow, selectedCol], gby[selectedRow, selectedCol], size, size, delegate {
				NumberClicked(selectedRow, selectedCol);
			});

            numSelectedRow = -1;
            numSelectedCol = -1;
            octaRow = -1;
            octaColumn = -1;
            selectedNumberValue = -1;
			OnTutorial3Clicked ();
			Debug.Log ("tutorialPart - " + tutorialPart);
			// Step 3 is built around this blocked move: the 8 at (6,3) becomes a plain image,
			// unselectable 4s appear at (9,0), (10,1) and (9,2), the 4 at (1,2) becomes
			// selectable, the finger points at it with action 7 and the tutorial moves to step 4.
			if (tutorialPart == 3) {
                isPointingFingerMove = false;
                pointingFinger.SetActive(false);

				rowCount = 6;
				colCount = 3;
                gob[rowCount, colCount].SetActive(false);
                gb[rowCount, colCount] = 8;
				Destroy (goi [rowCount , colCount ]);
				goi [rowCount , colCount ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb[rowCount , colCount], gbx [rowCount , colCount], gby [rowCount , colCount], size_empty, size_empty);
				goi [rowCount , colCount ].SetActive (true);

				rowCount = 9;
				colCount = 0;
				gb[rowCount, colCount] = 4;
				Destroy (goi [rowCount , colCount ]);
				goi [rowCount , colCount ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb[rowCount , colCount], gbx [rowCount , colCount], gby [rowCount , colCount], size_empty, size_empty);
				goi [rowCount , colCount ].SetActive (true);

				rowCount = 10;
				colCount = 1;
				gb[rowCount, colCount] = 4;
				Destroy (goi [rowCount, colCount ]);
				goi [rowCount, colCount ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb[rowCount , colCount], gbx [rowCount , colCount], gby [rowCount , colCount], size_empty, size_empty);
				goi [rowCount , colCount ].SetActive (true);

				rowCount = 9;
				colCount = 2;
				gb[rowCount, colCount] = 4;
				Destroy (goi [rowCount , colCount ]);
				goi [rowCount , colCount ] = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + gb[rowCount , colCount], gbx [rowCount , colCount], gby [rowCount , colCount], size_empty, size_empty);
				goi [rowCount , colCount ].SetActive (true);

				rowCount = 1;
				colCount = 2;
				Destroy (gob [rowCount , colCount ]);
				int clickRow = rowCount;
				int clickCol = colCount;
				gb[rowCount, colCount] = 4;
				gob[rowCount , colCount ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb[rowCount , colCount ], gbx [rowCount , colCount ], gby [rowCount , colCount ], size, size, delegate {
					NumberClicked (clickRow, clickCol);
				});
				gob[rowCount , colCount ].SetActive (true);

				DisplayPointingFinger(20, 120, 7);

				tutorialPart = 4;
			}

            if (SettingsScreen.isButtonSoundEnabled)
            {
                BraraTix.path_not_found.Play();
            }
        }
    }

	/// <summary>
	/// Random.Range with int arguments excludes its upper bound, so rows come out 0 to 11;
	/// getRandomColLocation likewise returns columns 0 to 6.
	/// </summary>
	int getRandomRowLocation(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : getRandomRowLocation **********");
		}

		return UnityEngine.Random.Range (0, 12);
	}

	int getRandomColLocation(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : getRandomColLocation **********");
		}

		return UnityEngine.Random.Range (0, 7);
	}

	/// <summary>
	/// Writes a random value from num into a random empty cell of gb without touching any
	/// GameObject. It retries until it hits an empty cell, so the board must have at least one.
	/// </summary>
	void putRandomNo(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : putRandomNo **********");
		}

		int index = UnityEngine.Random.Range (0, 4);
		int tempRow;
		int tempCol;
		while (true) {
			tempRow = getRandomRowLocation ();
			tempCol = getRandomColLocation ();
			if (gb [tempRow, tempCol] != -1 && gb[tempRow, tempCol] == 0) {
				gb [tempRow, tempCol] = num [index];
				break;
			} else {
				continue;
			}
		}
	}

	/// <summary>
	/// Gives every tile in gb a fresh number button and hides the image beneath it; empty cells and
	/// unused slots are left alone.
	/// </summary>
	void initializeGameBoard(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : initializeGameBoard **********");
		}

		for (int i = 0; i < 12; i++) {
			for (int j = 0; j < 7; j++) {
				if (gb[i,j] != -1 && gb[i, j] != 0) {
					int rowCount = i;
					int colCount = j;
					Destroy (gob[rowCount , colCount ]);
					goi [rowCount , colCount ].SetActive (false);
					gob [rowCount , colCount ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb [i, j], gbx [i, j], gby [i, j], size, size, delegate {
						NumberClicked (rowCount, colCount);
					});
				}
			}
		}
	}

	/// <summary>
	/// Every empty cell shows its clickable empty button instead of its image, making it a possible
	/// destination.
	/// </summary>
	void MakeAllEmptyButton(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : MakeAllEmptyButton **********");
		}

		for (int i = 0; i < 12; i++) {
			for (int j = 0; j < 7; j++) {
				if (gb[i,j] == 0) {
					goi [i, j].SetActive (false);
					gob [i, j].SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// The reverse of MakeAllEmptyButton: empty cells show their image again and cannot be clicked.
	/// </summary>
	void MakeAllEmptyImage(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : MakeAllEmptyImage **********");
		}

		for (int i = 0; i < 12; i++) {
			for (int j = 0; j < 7; j++) {
				if (gb[i,j] == 0) {
					gob [i, j].SetActive (false);
					goi [i, j].SetActive (true);
				}
			}
		}
	}

	//Display with random no
	void putRandomNoDisplay(int number){
		// Like putRandomNo but with a given value; it also builds the tile's button and queues the
		// cell in mergingNumbersList for the group check. AddRandomNumbersOnScreen confirms an
		// empty cell exists before calling it.
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : putRandomNoDisplay **********");
		}

		int tempRow;
		int tempCol;
		while (true) {
			tempRow = getRandomRowLocation ();
			tempCol = getRandomColLocation ();
			if (gb [tempRow, tempCol] != -1 && gb[tempRow, tempCol] == 0) {
				gb [tempRow, tempCol] = number;

				int rowCount = tempRow;
				int colCount = tempCol;
				Destroy (gob[rowCount , colCount ]);
				goi[rowCount , colCount ].SetActive (false);
				gob [rowCount , colCount ] = commonMethods.CreateButtonWithImage (panelObject.transform, "octa" + gb [rowCount, colCount ], gbx [rowCount, colCount ], gby [rowCount, colCount ], size, size, delegate {
					NumberClicked (rowCount, colCount);
				});
				mergingNumbersList.Add (new Cell (rowCount , colCount , gb [rowCount , colCount ]));
				break;
			} else {
				continue;
			}
		}
	}

	/// <summary>
	/// Refills the queue with seven values from getOneNo and redraws them as 55 px previews along y
	/// = 555, 80 px apart from x = -130 to 350, after destroying the previous previews.
	/// </summary>
	void getRandomNo(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : getRandomNo **********");
		}

		Destroy (nextNo1);
		Destroy (nextNo2);
		Destroy (nextNo3);
		Destroy (nextNo4);
		Destroy (nextNo5);
		Destroy (nextNo6);
		Destroy (nextNo7);

		int xpos;
		int ypos = 555;
		int size = 55;
		int randomNo;
		int temp = UnityEngine.Random.Range (1, 11);
		if (temp >= 1 && temp <= 5) {
			randNo = 5;
		}
		if (temp >= 6 && temp <= 8) {
			randNo = 4;
		}
		if (temp >= 9) {
			randNo = 3;
		}
		randNo = 7;

		for (int i = 1; i <= randNo; i++) {
			randomNo = getOneNo ();
			nextNo [i-1] = randomNo;
			if (randNo == 7) {
				switch (i) {
				case 1:
					xpos = -130;
					nextNo1 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 2:
					xpos = -50;
					nextNo2 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 3:
					xpos = 30;
					nextNo3 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 4:
					xpos = 110;
					nextNo4 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 5:
					xpos = 190;
					nextNo5 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 6:
					xpos = 270;
					nextNo6 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 7:
					xpos = 350;
					nextNo7 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				}
			} else if (randNo == 5) {
				switch (i) {
				case 1:
					xpos = -200;
					nextNo1 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 2:
					xpos = -100;
					nextNo2 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 3:
					xpos = 0;
					nextNo3 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 4:
					xpos = 100;
					nextNo4 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 5:
					xpos = 200;
					nextNo5 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				}
			} else if (randNo == 4) {
				switch (i) {
				case 1:
					xpos = -150;
					nextNo1 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 2:
					xpos = -50;
					nextNo2 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 3:
					xpos = 50;
					nextNo3 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 4:
					xpos = 150;
					nextNo4 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				}
			} else {
				switch (i) {
				case 1:
					xpos = -100;
					nextNo1 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 2:
					xpos = 0;
					nextNo2 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				case 3:
					xpos = 100;
					nextNo3 = commonMethods.CreateImageAtLoc (panelObject.transform, "octa" + randomNo, xpos, ypos, size, size);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Returns 1, 2, 4 or 8 with equal chance.
	/// </summary>
	int getOneNo(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : getOneNo **********");
		}

		int value = UnityEngine.Random.Range (0, 4);
		return num [value];
	}

	/// <summary>
	/// Draws an end-of-game popup on the board panel whose Exit button calls exitGame.
	/// </summary>
	void gameEndMesg(){
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : gameEndMesg **********");
		}

		GameObject popUp = commonMethods.CreateImageAtLoc(panelObject.transform, "popup", 0, -100, 750, 350);
        commonMethods.CreateText(popUp.transform, 0, 120, 0, 0, "Congratulations", 42, "blue");
		commonMethods.CreateText(popUp.transform, -50, 70, 0, 0, "The Game has ended", 30, "blue");
        commonMethods.CreateButton(popUp.transform, 200, -200, 200, 60, "Exit", 24, delegate {
			exitGame();
		});
	}

    /// <summary>
    /// Quits only on Android and only if Escape is held down at the moment of the call; in every
    /// other case it returns without effect.
    /// </summary>
    public void exitGame()
    {
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : exitGame **********");
		}

		if (Application.platform == RuntimePlatform.Android)  
		{
			if( Input.GetKey(KeyCode.Escape) ) 
			{
				Application.Quit();
				return;  
			}
		}  
    }

	/// <summary>
	/// Draws score and Next labels, three small preview slots and 42 empty octagon images onto the
	/// existing panelObject, at the same centres as gbx and gby because col equals space, 87, so
	/// rows and columns follow the same offset pattern. It needs panelObject from an earlier build.
	/// </summary>
	public GameObject CreateGameScreenPanelDelete (Transform parent) {
		if(BraraTix.isDebuggerOn){
			Debug.Log ("********** GameScreen2 : CreateGameScreenPanelDelete **********");
		}

		int size = 125;
		int col = 87;
		int row = 48;
		int rw = size + row;
		int cl = size + row;

		commonMethods.CreateText(panelObject.transform, 325, 525, 100, 100, "0", 60, "blue");
		commonMethods.CreateText(panelObject.transform, 0, 525, 100, 100, "Next", 45, "black");

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -100, 460, 60, 60);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0, 460, 60, 60);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 100, 460, 60, 60);


		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (2) * cl - col, size, size);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (1) * cl - col, size, size);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (0) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (0) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (0) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (0) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (0) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (0) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (0) * cl - col, size, size);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (-1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (-1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (-1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (-1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (-1) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (-1) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (-1) * cl - col, size, size);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (-2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (-2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (-2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (-2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (-2) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (-2) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (-2) * cl - col, size, size);

		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-2) * rw + col, (-3) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw, (-3) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (-1) * rw + col, (-3) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw, (-3) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (0) * rw + col, (-3) * cl - col, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw, (-3) * cl, size, size);
		commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", (1) * rw + col, (-3) * cl - col, size, size);

		return panelObject;
	}
}
