/*
 * Runs one board screen of a number-merging puzzle on a 12 by 7 array, where -1 marks unused
 * slots, 0 an empty cell and anything else a number, giving 42 playable cells.
 * CreateGameScreenPanel builds the UI, restores or seeds the board from PlayerPrefs and draws one
 * button per cell. A click on a number and then on an empty cell asks Grid for a path; Update then
 * animates the move, any merge Grid reports, the placing of previewed numbers and the removal of
 * 1024 and 2048 tiles. isMovementOn blocks clicks while an animation runs and isPopupDisplayed
 * while a popup is open, and board, score and undo snapshot go back to PlayerPrefs after moves and
 * merges.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class GameScreen2 : MonoBehaviour
{

	/// <summary>
	/// Set in Start to the instance that last ran Start.
	/// </summary>
	public static GameScreen2 Instance { set; get;}
	private GameObject panelObject;
	private GameObject panelObjectForPopupBkg;
	private GameObject panelObjectForPopup;
	private CommonMethods commonMethods;
	/// <summary>
	/// Values a newly placed number can take; getOneNo and putRandomNo pick one of the four
	/// uniformly. A merge multiplies the target by 4, so tiles grown from 1 run 4, 16, 64, 256,
	/// 1024 and those grown from 2 run 8, 32, 128, 512, 2048, which is why Update removes exactly
	/// 1024 and 2048.
	/// </summary>
	private int[] num = { 1, 2, 4, 8 };

	/// <summary>
	/// Local x of each cell's centre, indexed like gb, with -1 at unused slots. Even rows put cells
	/// at x -173, 0, 173 in columns 1, 3, 5; odd rows at -259, -86, 87, 260 in columns 0, 2, 4, 6.
	/// </summary>
	private int[,] gbx;
	private int[,] gby;
	/// <summary>
	/// Board values: -1 is an unused slot, 0 an empty cell, any other value the number held. Only
	/// cells where row plus column is odd are playable, 3 in each even row and 4 in each odd row,
	/// 42 in all.
	/// </summary>
	private int[,] gb;
	/// <summary>
	/// Per playable cell, the clickable object: a number button while gb holds a number, otherwise
	/// an empty-cell button kept hidden except while a target may be picked. Entries are destroyed
	/// and recreated, not edited, whenever a cell's content changes.
	/// </summary>
	private GameObject[,] gob;
	/// <summary>
	/// Per playable cell, a static empty-cell image. Empty cells show this image with the gob
	/// button hidden (MakeAllEmptyImage) or the reverse (MakeAllEmptyButton); number cells hide it,
	/// and animations switch it on so a vacated cell looks empty under a moving tile.
	/// </summary>
	private GameObject[,] goi;
	/// <summary>
	/// Preview drawn by getRandomNo; AddRandomNumbersOnScreen places its first randNo entries in
	/// order.
	/// </summary>
	private int[] nextNo = new int[7];
	/// <summary>
	/// Direction of the selection pulse in Update: true makes timer grow, false makes it shrink.
	/// </summary>
	private bool operation = true;
	/// <summary>
	/// Sub-step counter inside one path segment of a move; the movement block in Update cycles it
	/// so each segment takes five moves.
	/// </summary>
	private int partMovement = 1;
	/// <summary>
	/// Pixel sizes of number buttons and of empty buttons and images.
	/// </summary>
	int size = 110;
	int size_empty = 110;
	/// <summary>
	/// Board dimensions used by every loop over gb, gob and goi; they must match the array literals
	/// in CreateGameScreenPanel.
	/// </summary>
	int MAX_ROWS 	= 12;
	int MAX_COLUMNS = 7;
	/// <summary>
	/// Vertical offset added to every cell y and grid line, lifting the whole board.
	/// </summary>
	int UPLIFT 		= 100;
	/// <summary>
	/// Set while any popup is open; the click handlers return early on it, and each popup button
	/// acts only while it is set.
	/// </summary>
	private bool isPopupDisplayed;
	private GameObject resetPopupObject;
	private GameObject undoPopupObject;
	private GameObject minusSevenPopupObject;
	private GameObject gameOverPopupObject;
	private GameObject limitedEditionPopupObject;
	private GameObject scoreString;
	private bool isNumberClicked;
	private bool isGameScreenCreated;
	/// <summary>
	/// Keys of Grid's current number group, reread on every merge step.
	/// </summary>
	private ICollection cellKey;

	// Variables For Handling Animations
	private int partMovementDisappearingNumber;
	private bool isDisappearingNumberEnabled;
	private float timerDisappearingNumber;
	/// <summary>
	/// Message shown for one second when Grid finds no path.
	/// </summary>
	private GameObject pathNotFoundMsg;
	private bool isPathNotFoundEnabled;
	private float timerPathNotFound;

	/// <summary>
	/// Uses of minus seven left; PlayerPrefs keeps this value plus one under
	/// no_of_minus_seven_attempts_remaining.
	/// </summary>
	private int noOfMinusSevenAttemptsRemaining;
	private GameObject noOfMinusSevenAttemptsRemainingText;
	private GameObject noOfMinusSevenAttemptsRemainingButton;

	private GameObject undoButton;
	/// <summary>
	/// Undo uses left, stored the same way as the minus-seven count (value plus one).
	/// </summary>
	private int noOfUndoAttemptsRemaining;
	private GameObject noOfUndoAttemptsRemainingText;
	private GameObject noOfUndoAttemptsRemainingButton;

	/// <summary>
	/// Preview images in the top bar, destroyed and redrawn by getRandomNo.
	/// </summary>
	private GameObject nextNo1;
	private GameObject nextNo2;
	private GameObject nextNo3;
	private GameObject nextNo4;
	private GameObject nextNo5;
	private GameObject nextNo6;
	private GameObject nextNo7;

	// Variables For Numbers Merging Animation
	private int randNo;
	/// <summary>
	/// Cell of the selected number, or -1 in both when nothing is selected.
	/// </summary>
	private int numSelectedRow;
	private int numSelectedCol;
	/// <summary>
	/// Target cell: the empty cell clicked as a move destination, or the cell a group merges into;
	/// -1 when unused. The blink block in Update runs only while it is -1.
	/// </summary>
	private int octaRow;
	private int octaColumn;
	private int selectedNumberValue;
	private bool startMergingNumbers;
	/// <summary>
	/// Merge step from 1 to 10; each step carries the group's other cells a further tenth of the
	/// way to the target.
	/// </summary>
	private int mergePartNumber;
	private float mergeMovementX;
	private float mergeMovementY;

	/// <summary>
	/// Set while mergingNumbersList still has cells to check for a group.
	/// </summary>
	private bool checkListForMergingNumbers;
	/// <summary>
	/// Cells whose placement may have formed a group: the numbers AddRandomNumbersOnScreen just
	/// placed plus each cell a merge produced, so chain merges are caught.
	/// </summary>
	private ArrayList mergingNumbersList;
	/// <summary>
	/// Position in mergingNumbersList of the next cell to check; it reaches Count when the list is
	/// done.
	/// </summary>
	private int indexOfMergingNumbersListToProcess;
	private int localIndexOfMergingNumbersList;
	private float timerForMergingNumbersList;
	/// <summary>
	/// True while a merge found from the list is animating; the list check pauses until the merge
	/// finishes.
	/// </summary>
	private bool isMergingNumbersListProcessing;

	// Variables For Numbers Movement Animation
	private float timer;
	private bool moveANumber;
	/// <summary>
	/// Cells from Grid.getFinalPath; entry 0 is read as the moving tile's cell and the last entry
	/// as the target.
	/// </summary>
	private ArrayList numberPath;
	private int sizeOfNumberPath;
	private int currentLocationOfNumber;
	/// <summary>
	/// Blocks NumberClicked and OctaEmptyClicked while a move, merge, removal or path-blocked
	/// message is under way.
	/// </summary>
	private bool isMovementOn;
	private float movementX;
	private float movementY;
	private GameObject[] movementTail;
	private int tailIndex;
	/// <summary>
	/// Shared by the move and merge animations; each takes one step once 0.005 s has built up, so
	/// in practice at most one step per frame.
	/// </summary>
	private float timerForMovement;
	/// <summary>
	/// Path and group queries; this class hands it gb through updateGridValue before each query.
	/// </summary>
	private Grid grid;

	private void Start ()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : Start **********");
		}
		Instance = this;
		// CreateGameScreenPanel uses commonMethods, so Start has to run before the panel is built.
		commonMethods = new CommonMethods();
		// Initialization
		this.numSelectedRow = -1;
		this.numSelectedCol = -1;
		this.octaRow = -1;
		this.octaColumn = -1;
		this.selectedNumberValue = -1;
		this.isPopupDisplayed = false;
		this.startMergingNumbers = false;
		this.mergePartNumber = 1;
		this.checkListForMergingNumbers = false;
		this.mergingNumbersList = new ArrayList();
		this.indexOfMergingNumbersListToProcess = 0;
		this.localIndexOfMergingNumbersList = 0;
		this.isMergingNumbersListProcessing = false;

		// A stored 0 means the key was never set, so it is seeded with 6. The stored figure is the
		// remaining count plus one, which keeps it above 0 even with no uses left. Example: the
		// first run stores 6 and the field gets 5; after one use the field is 4 and 5 is stored.
		if(PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") == 0)
		{
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining", 6);
		}

		if(PlayerPrefs.GetInt("no_of_undo_attempts_remaining") == 0)
		{
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining", 6);
		}

		this.noOfMinusSevenAttemptsRemaining = PlayerPrefs.GetInt("no_of_minus_seven_attempts_remaining") - 1;
		this.noOfUndoAttemptsRemaining = PlayerPrefs.GetInt("no_of_undo_attempts_remaining") - 1;

		this.isPathNotFoundEnabled = false;
		this.isDisappearingNumberEnabled = false;
		this.partMovementDisappearingNumber = 0;
	}

	// Update is called once per frame
	private void Update ()
	{
		// For Handling Destroying Numbers
		if (this.isDisappearingNumberEnabled)
		{
			// Removal of 1024 and 2048 tiles, started by CheckIfDisappearingNumberExist: one of 20
			// steps every 0.05 s, about one second in total.
			this.timerDisappearingNumber += Time.deltaTime;
			if (this.timerDisappearingNumber >= 0.05f)
			{
				{
					this.partMovementDisappearingNumber++;
					for (int i = 0; i < MAX_ROWS; i++)
					{
						for (int j = 0; j < MAX_COLUMNS; j++)
						{
							if ((this.gb[i, j] == 1024) || (this.gb[i, j] == 2048))
							{
								// On step 1 the tile is rebuilt as a fresh button and the empty
								// image beneath it is switched on.
								if (this.partMovementDisappearingNumber == 1)
								{
									this.goi[i, j].SetActive(true);
									Destroy(this.gob[i, j]);
									int row = i;
									int col = j;
									this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + this.gb[i, j], this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
										this.NumberClicked(row, col);}
										);
									if(SettingsScreen.isButtonSoundEnabled)
									{
										BraraTix.number_disappear_sound.Play();
									}
								}
								// Each step lifts the tile 10 units and grows it 5%; at step 19 it
								// sits 190 units up at 1.95 scale.
								this.gob[i, j].transform.localPosition = new Vector2(this.gbx[i, j], this.gby[i, j] + this.partMovementDisappearingNumber * 10);
								this.gob[i, j].transform.localScale = new Vector3(1.0f + (this.partMovementDisappearingNumber * 0.05f), 1.0f+ (this.partMovementDisappearingNumber * 0.05f), 1.0f+ (this.partMovementDisappearingNumber * 0.05f));
								// The cell goes back to 0 and a hidden empty button; isMovementOn is
								// released after the last tile, so input stays blocked for the whole
								// animation.
								if (this.partMovementDisappearingNumber == 20)
								{
									this.gb[i, j] = 0;
									Destroy(this.gob[i, j]);
									int row = i;
									int col = j;
									this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
										this.OctaEmptyClicked(row, col);}
										);
									this.gob[i, j].SetActive(false);
								}
							}
						}
					}
					// One step counter drives every 1024 and 2048 tile, so they all vanish
					// together and the state is reset once.
					if (this.partMovementDisappearingNumber == 20)
					{
						this.partMovementDisappearingNumber = 0;
						this.isDisappearingNumberEnabled = false;
						this.isMovementOn = false;
					}
					this.timerDisappearingNumber = 0;
				}
			}
		}
		// For Handling Display Of Path Not Found
		if (this.isPathNotFoundEnabled)
		{
			// The message stays up for one second; isMovementOn, set by OctaEmptyClicked, keeps
			// input off until then.
			this.timerPathNotFound += Time.deltaTime;
			if (this.timerPathNotFound >= 1.0f)
			{
				this.isMovementOn = false;
				this.isPathNotFoundEnabled = false;
				pathNotFoundMsg.SetActive(false);
				this.timerPathNotFound = 0;
			}
		}
		// For Handling Mergin Missing Numbers
		if ((this.checkListForMergingNumbers) && (!this.isMergingNumbersListProcessing))
		{
			// Every 0.05 s the listed cells are checked for a group, paused while a merge found
			// here is animating.
			this.timerForMergingNumbersList += Time.deltaTime;
			if (this.timerForMergingNumbersList >= 0.05f)
			{
				localIndexOfMergingNumbersList = 0;
				// Only the entry whose position equals the index is examined, but the index is
				// raised inside the loop and the local counter after it, so a cell without a group
				// lets the next one be checked in the same tick. Example: list [A, B, C] at index
				// 0; if A has no group the index becomes 1 and B is checked at once.
				foreach (Cell cell in mergingNumbersList)
				{
					if (this.indexOfMergingNumbersListToProcess == localIndexOfMergingNumbersList)
					{
						// A listed cell may have been emptied since it was placed, for instance
						// merged into another cell, so it is skipped.
						if (this.gb[cell.getRowNumber(), cell.getColNumber()] != 0)
						{
							this.grid.updateGridValue(this.gb, MAX_ROWS, MAX_COLUMNS);
							// On a group this cell becomes the merge target and the index stays
							// put; after the merge the cell holds the larger value and is checked
							// again.
							if (this.grid.findIfNumberGroupExist(cell.getRowNumber(), cell.getColNumber ()))
							{
								this.octaRow = cell.getRowNumber();
								this.octaColumn = cell.getColNumber();
								this.isMergingNumbersListProcessing = true;
								this.startMergingNumbers = true;
								this.mergePartNumber = 1;
								break;
							}
							else
							{
								indexOfMergingNumbersListToProcess++;
							}
						}
						else
						{
							indexOfMergingNumbersListToProcess++;
						}
					}
					localIndexOfMergingNumbersList++;
				}
				// When every listed cell is done the board is scanned: no empty cell left means
				// game over, and any 1024 or 2048 tiles then start their removal.
				if (this.indexOfMergingNumbersListToProcess >= this.mergingNumbersList.Count)
				{
					this.checkListForMergingNumbers = false;
					int emptyCellCount = 0;
					for (int i = 0; i < MAX_ROWS; i++)
					{
						for (int j = 0; j < MAX_COLUMNS; j++)
						{
							if (this.gb[i, j] == 0)
							{
								emptyCellCount++;
							}
						}
					}
					if (emptyCellCount == 0)
					{
						this.OnGameOverAction();
					}
					this.CheckIfDisappearingNumberExist();
				}
				this.timerForMergingNumbersList = 0;
			}
		}

		// For Handling Seven Same Nunbers Merging
		if (startMergingNumbers)
		{
			// Merge animation over ten steps toward octaRow and octaColumn, using the group Grid
			// found at the last findIfNumberGroupExist call.
			this.timerForMovement += Time.deltaTime;
			if (this.timerForMovement >= 0.005f)
			{
				// The group is reread from Grid on each step; no new query is made until the merge
				// ends.
				cellKey = grid.getNumberGroup().Keys;
				foreach(Cell cell in cellKey)
				{
					// The target stays in place; only the group's other cells move.
					if ((cell.getRowNumber() == this.octaRow) && (cell.getColNumber() == this.octaColumn))
					{
						continue;
					}
					// On the first step the empty image under each moving cell is shown and input
					// is locked.
					if (this.mergePartNumber == 1)
					{
						this.goi[cell.getRowNumber(), cell.getColNumber()].SetActive(true);
						this.isMovementOn = true;
						if(SettingsScreen.isButtonSoundEnabled)
						{
							BraraTix.number_merging.Play();
						}
					}
					// Position is the start plus step/10 of the distance to the target. Example:
					// from x -173 to a target at 0, step 5 gives -173 + 173 * 0.5 = -86.5 and step
					// 10 lands on 0.
					mergeMovementX = this.gbx[cell.getRowNumber(), cell.getColNumber()] + ((this.gbx[this.octaRow, this.octaColumn] - this.gbx[cell.getRowNumber(), cell.getColNumber()]) * 1.0f / 10.0f * mergePartNumber);
					mergeMovementY = this.gby[cell.getRowNumber(), cell.getColNumber()] + ((this.gby[this.octaRow, this.octaColumn] - this.gby[cell.getRowNumber(), cell.getColNumber()]) * 1.0f / 10.0f * mergePartNumber);
					this.gob[cell.getRowNumber(), cell.getColNumber()].transform.localPosition = new Vector2(mergeMovementX, mergeMovementY);
					// After the last step each moved cell becomes a hidden empty button and its gb
					// value 0.
					if (this.mergePartNumber == 10)
					{
						Destroy(this.gob[cell.getRowNumber(), cell.getColNumber()]);
						int row = cell.getRowNumber();
						int col = cell.getColNumber();
						this.gob[cell.getRowNumber(), cell.getColNumber()] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
							this.OctaEmptyClicked(row, col);}
							);
						this.gob[cell.getRowNumber(), cell.getColNumber()].SetActive(false);
						this.gb[cell.getRowNumber(), cell.getColNumber()] = 0;
					}
				}
				// The target is rebuilt showing four times its value and gb is then raised to
				// match; the image name uses 4 * gb before gb is multiplied, so both show the same
				// figure. Example: a target holding 16 becomes 64 and adds 64 to score_normal.
				if (mergePartNumber == 10)
				{
					mergePartNumber = 1;
					Destroy(gob[this.octaRow, this.octaColumn]);
					int row = this.octaRow;
					int col = this.octaColumn;
					this.printGameBoardValue();
					this.gob[this.octaRow, this.octaColumn] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + (4 * this.gb[this.octaRow, this.octaColumn]), this.gbx[this.octaRow, this.octaColumn], this.gby[this.octaRow, this.octaColumn], this.size, this.size, () =>{
							this.NumberClicked(row, col);}
							);
					this.gb[this.octaRow, this.octaColumn] = 4 * this.gb[this.octaRow, this.octaColumn];

					PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal") + this.gb[this.octaRow, this.octaColumn]);
					UpdateScore ();


					// Appending the new cell lets the list check look for a chain merge from it.
					// After a move-triggered merge the index was left at the old Count, so it
					// points straight at this new entry.
					mergingNumbersList.Add(new Cell(this.octaRow, this.octaColumn, this.gb[this.octaRow, this.octaColumn]));
					checkListForMergingNumbers = true;
					this.numSelectedRow = -1;
					this.numSelectedCol = -1;
					this.octaRow = -1;
					this.octaColumn = -1;

					// Clearing these flags ends the merge, lets the list check resume and reopens
					// input.
					this.startMergingNumbers = false;
					this.isMovementOn = false;
					this.isMergingNumbersListProcessing = false;
					MakeAllEmptyImage();
					saveGameStateToFile();
				}
				else
				{
					mergePartNumber++;
				}
				this.timerForMovement = 0;
			}
		}

		// For Blinking The Selection
		if ((this.isNumberClicked) && (this.numSelectedRow != -1) && (this.numSelectedCol != -1) && (this.octaRow == -1) && (this.octaColumn == -1))
		{
			// timer swings between about -1 and 1 at 3 units per second, so the scale 1 + timer/5
			// pulses between 0.8 and 1.2, one full cycle taking about 1.3 s.
			if (this.timer > 1.0f)
			{
				this.operation = false;
			}
			if (this.timer < -1.0f)
			{
				this.operation = true;
			}
			if (this.operation)
			{
				this.timer = this.timer + (Time.deltaTime * 3);
			}
			else
			{
				this.timer = this.timer - (Time.deltaTime * 3);
			}
			if (this.gob[this.numSelectedRow, this.numSelectedCol] != null)
			{
				this.goi[this.numSelectedRow, this.numSelectedCol].SetActive(false);
				this.gob[this.numSelectedRow, this.numSelectedCol].transform.localScale = new Vector3(1.0f + (this.timer / 5.0f), 1.0f + (this.timer / 5.0f), 1.0f);
			}
		}

		// For Handling Path Finding And Numbers Movement
		if (this.moveANumber)
		{
			// In limited-edition builds a score above 3000 opens the limited-edition popup while a
			// move runs; the popup sets isPopupDisplayed, which blocks later clicks.
			if (BraraTix.isLimitedEdition)
			{
				if (PlayerPrefs.GetInt ("score_normal") > 3000)
				{
					this.OnLimitedEditionAction();
				}
			}
			// Clearing the selection flag stops the blink block from rescaling the moving tile.
			this.isNumberClicked = false;
			this.timerForMovement += Time.deltaTime;
			if (this.timerForMovement >= 0.005f)
			{
				if (this.currentLocationOfNumber < this.sizeOfNumberPath - 1)
				{
					// First tick only: shows the empty image at the start cell, hides the empty
					// buttons, locks input and rebuilds the moving tile at 70% scale from the
					// start cell's position.
					if (this.currentLocationOfNumber == 0 && this.partMovement == 1)
					{
						this.goi[((Cell)numberPath[0]).getRowNumber(), ((Cell)numberPath[0]).getColNumber()].SetActive(true);
						MakeAllEmptyImage();
						this.isMovementOn = true;
						movementX = this.gbx[((Cell)numberPath[currentLocationOfNumber]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber]).getColNumber()];
						movementY = this.gby[((Cell)numberPath[currentLocationOfNumber]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber]).getColNumber()];
						Destroy(this.gob[this.numSelectedRow, this.numSelectedCol]);
						this.gob[this.numSelectedRow, this.numSelectedCol] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + this.gb[this.numSelectedRow, this.numSelectedCol], this.gbx[this.numSelectedRow, this.numSelectedCol], this.gby[this.numSelectedRow, this.numSelectedCol], this.size, this.size, () =>{
							// This lambda reads the fields when clicked, not when created, unlike
							// the copied row and column values used elsewhere.
							this.NumberClicked(this.numSelectedRow, this.numSelectedCol);}
							);
						this.gob[this.numSelectedRow, this.numSelectedCol].transform.localScale = new Vector3(0.7f, 0.7f, 1.0f);
					}
					// Each segment between consecutive path cells takes five moves of one fifth:
					// ticks with partMovement 1 to 5 each move once, and the tick that finds 6
					// first steps to the next segment and moves once on it, so later segments also
					// get five. Example: from x -173 to -86 the tile advances 17.4 per move.
					if (this.partMovement == 6)
					{
						this.currentLocationOfNumber++;
						this.partMovement = 1;
					}
					this.partMovement++;
					// On the tick that reaches the last path cell nothing moves; the next tick
					// takes the else branch below.
					if (this.currentLocationOfNumber < this.sizeOfNumberPath - 1)
					{
						movementX = movementX - ((this.gbx[((Cell)numberPath[currentLocationOfNumber]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber]).getColNumber()] - this.gbx[((Cell)numberPath[currentLocationOfNumber + 1]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber + 1]).getColNumber()]) * 1.0f / 5.0f);
						movementY = movementY - ((this.gby[((Cell)numberPath[currentLocationOfNumber]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber]).getColNumber()] - this.gby[((Cell)numberPath[currentLocationOfNumber + 1]).getRowNumber(), ((Cell)numberPath[currentLocationOfNumber + 1]).getColNumber()]) * 1.0f / 5.0f);
						this.gob[this.numSelectedRow, this.numSelectedCol].transform.localPosition = new Vector2(movementX, movementY);

					}
					this.timerForMovement = 0;
				}
				else
				{
					// Commits the move: the value in the first path cell is copied to the last and
					// the first is emptied, then both cells' objects are rebuilt to match.
					this.moveANumber = false;
					this.gob[this.numSelectedRow, this.numSelectedCol].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
					this.isMovementOn = false;
					int targetRow = ((Cell)numberPath[currentLocationOfNumber]).getRowNumber();
					int targetCol = ((Cell)numberPath[currentLocationOfNumber]).getColNumber();
					int number = this.gb[((Cell)numberPath[0]).getRowNumber(), ((Cell)numberPath[0]).getColNumber()];
					this.gb[targetRow, targetCol] = number;
					this.gb[((Cell)numberPath[0]).getRowNumber(), ((Cell)numberPath[0]).getColNumber()] = 0;

					Destroy(this.gob[this.numSelectedRow, this.numSelectedCol]);
					Destroy(this.gob[targetRow, targetCol]);
					this.goi[targetRow, targetCol].SetActive(false);
					this.gob[targetRow, targetCol] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + number, this.gbx[targetRow, targetCol], this.gby[targetRow, targetCol], this.size, this.size, () =>{
						this.NumberClicked(targetRow, targetCol);}
						);
					int sourceRow = this.numSelectedRow;
					int sourceCol = this.numSelectedCol;
					this.gob[this.numSelectedRow, this.numSelectedCol] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[sourceRow, sourceCol], this.gby[sourceRow, sourceCol], this.size_empty, this.size_empty, () => {
						this.OctaEmptyClicked(sourceRow, sourceCol);}
						);
					MakeAllEmptyImage();
					this.partMovement = 1;
					this.movementX = 0;
					this.movementY = 0;
					this.tailIndex = 0;
					// A group at the target starts a merge and no new numbers are placed this
					// turn; otherwise the previewed numbers are placed.
					this.grid.updateGridValue(this.gb, MAX_ROWS, MAX_COLUMNS);
					if (grid.findIfNumberGroupExist(targetRow, targetCol))
					{
						startMergingNumbers = true;
					}
					else
					{
						AddRandomNumbersOnScreen();
					}
					saveGameStateToFile();
				}
			}
		}
	}


	/// <summary>
	/// Starts the removal animation in Update if any cell holds 1024 or 2048 and locks input until
	/// it ends; it only sets flags and leaves gb unchanged.
	/// </summary>
	private void CheckIfDisappearingNumberExist()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : CheckIfDisappearingNumberExist **********");
		}
		for(int i = 0; i < MAX_ROWS; i++)
		{
			for(int j = 0; j < MAX_COLUMNS; j++)
			{
				if (this.gb[i, j] == (1024) || this.gb[i, j] == (2048))
				{
					this.isDisappearingNumberEnabled = true;
					this.isMovementOn = true;
				}
			}
		}
	}

	/// <summary>
	/// Places the previewed numbers nextNo[0] to nextNo[randNo-1], each at a random empty cell. The
	/// list is cleared and the index reset so the list check in Update looks only at these new
	/// cells, then a fresh preview is drawn.
	/// </summary>
	private void AddRandomNumbersOnScreen()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : AddRandomNumbersOnScreen **********");
		}
		if(SettingsScreen.isButtonSoundEnabled)
		{
			BraraTix.new_numbers_added.Play();
		}
		this.mergingNumbersList.Clear();
		// putRandomNoDisplay keeps drawing random cells until it finds a 0, so it is called only
		// after this scan finds one; once the board is full the remaining numbers are dropped.
		for (int i = 0; i < randNo; i++)
		{
			bool isFreeCellExist = false;
			for (int j = 0; j < this.MAX_ROWS; j++)
			{
				for(int k = 0; k < this.MAX_COLUMNS; k++)
				{
					if (this.gb[j, k] == 0)
					{
						isFreeCellExist = true;
						break;
					}
				}
				if (isFreeCellExist)
				{
					break;
				}
			}
			if (isFreeCellExist)
			{
				this.putRandomNoDisplay(this.nextNo[i]);
			}
		}
		this.grid.updateGridValue(this.gb, this.MAX_ROWS, this.MAX_COLUMNS);
		indexOfMergingNumbersListToProcess = 0;
		checkListForMergingNumbers = true;
		this.getRandomNo();
	} 
	/// <summary>
	/// Creates the game screen panel.
	/// </summary>
	/// <returns>The game screen panel.</returns>
	public GameObject CreateGameScreenPanel(Transform parent)
	{
		// Builds the whole screen and returns its root panel. The order matters: coordinates and
		// the empty board are set up, a saved board is loaded over gb, Grid and the per-cell
		// objects are built from that gb, and initializeGameBoard then swaps in number buttons;
		// the popups come last and start hidden.
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : CreateGameScreenPanel **********");
		}
		// empty_space_x and empty_space_y come to 173, the spacing between cells of one row;
		// space_two, 87, shifts odd rows sideways by roughly half that and down by 87.
		int space = 125;
		int space_two = 87;
		int empty_size = 48;
		int empty_space_x = space + empty_size;
		int empty_space_y = space + empty_size;
		int boardRow = 0;
		int boardCol = 0;

		this.panelObject = this.commonMethods.CreateImageFullScreen(parent, "background", 100);
		this.panelObjectForPopupBkg = this.commonMethods.CreateImageFullScreenWithTransparency (parent, "black_patch", 100, 0.7f);
		this.panelObjectForPopupBkg.SetActive (false);
		this.panelObjectForPopup = this.commonMethods.CreateImageAtLocWithTransparency (parent, "white_patch", 0, 0, 0, 0, 0.0f);

		int lineWidth = 5;
		int lineGap = 87;
		// Horizontal lines
		for (int k = 0; k < 5; k++)
		{
			this.commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, k * lineGap + this.UPLIFT, 525, lineWidth);
		}
		for (int k = 0; k < 8; k++)
		{
			this.commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, -1 * k * lineGap + this.UPLIFT, 525, lineWidth);
		}
		// Vertical lines
		for (int k = 0; k < 4; k++)
		{
			this.commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", k * lineGap, 13 - lineGap - lineGap * 2 / 3 + this.UPLIFT, lineWidth, 525 + lineGap * 5);
		}
		for (int k = 0; k < 4; k++)
		{
			this.commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", -1 * k * lineGap, 13 - lineGap - lineGap * 2 / 3 + this.UPLIFT, lineWidth, 525 + lineGap * 5);
		}
		// Diagonal lines
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -220, -225 + (6 * lineGap) + this.UPLIFT, 150, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -120, -125 + (4 * lineGap) + this.UPLIFT, 400, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -30, -35 + (2 * lineGap) + this.UPLIFT, 600, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (0 * lineGap) + this.UPLIFT, 700, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (2 * lineGap) + this.UPLIFT, 700, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (4 * lineGap) + this.UPLIFT, 700, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 70, 65 - (6 * lineGap) + this.UPLIFT, 500, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 180, 175 - (8 * lineGap) + this.UPLIFT, 300, lineWidth, 45);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 225, -400 + (8 * lineGap) + this.UPLIFT, 150, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 150, -325 + (6 * lineGap) + this.UPLIFT, 370, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 50, -50 + (2 * lineGap) + this.UPLIFT, 600, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (0 * lineGap) + this.UPLIFT, 700, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (2 * lineGap) + this.UPLIFT, 700, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", 0, -5 - (4 * lineGap) + this.UPLIFT, 700, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -95, 100 - (6 * lineGap) + this.UPLIFT, 450, lineWidth, 135);
		this.commonMethods.CreateImageAtLocWithRotation (panelObject.transform, "light_grey_patch", -145, 150 - (8 * lineGap) + this.UPLIFT, 250, lineWidth, 135);

		// Top Panel
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "grey_patch", 0, 620, 900, 190);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "white_patch", 0, 526, 900, 2);

		// Bottom Panel
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "light_grey_patch", 0, -660, 900, 120);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "black_patch", 0, -600, 900, 1);

		// Home Button
		this.commonMethods.CreateButtonWithImage (panelObject.transform, "home", -320, 650 + 10, 80, 80, () => {
			this.OnHomeClicked();
		});

		// Reset Button
		this.commonMethods.CreateButtonWithImage (panelObject.transform, "reset", -210, 650 + 10, 80, 80, () => {
			this.OnResetClicked();
		});

		// Minus Seven Button
		this.commonMethods.CreateButtonWithImage (panelObject.transform, "minus_seven", -340, 450 + 10, 95, 95, () => {
			this.OnMinusSevenClicked();
		});

		// Undo Button
		this.undoButton = this.commonMethods.CreateButtonWithImage (panelObject.transform, "undo", 340, 450 + 10, 95, 95, () => {
			this.OnUndoClicked();
		});
		// The undo button starts hidden while no best score is stored; OctaEmptyClicked shows it
		// once a move begins.
		if(PlayerPrefs.GetInt("best_score_normal") == 0)
		{
			this.undoButton.SetActive(false);
		}

		// rows are 12, columns are 7
		this.gbx = new int[,] { { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two },
			                    { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two },
			                    { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two },
			                    { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two },
			                    { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two },
			                    { -1, -1 * empty_space_x, -1, 0 * empty_space_x, -1, empty_space_x, -1 },
			                    { -2 * empty_space_x + space_two, -1, -1 * empty_space_x + space_two, -1, 0 * empty_space_x + space_two, -1, empty_space_x + space_two } };

		// Row y values drop 173 per even row and sit 87 lower on each odd row: 446, 359, 273, 186
		// and so on down to -506, UPLIFT included.
		this.gby = new int[,] { { -1, 2 * empty_space_y + this.UPLIFT, -1, 2 * empty_space_y + this.UPLIFT, -1, 2 * empty_space_y + this.UPLIFT, -1 },
		                        { 2 * empty_space_y - space_two + this.UPLIFT, -1, 2 * empty_space_y - space_two + this.UPLIFT, -1, 2 * empty_space_y - space_two + this.UPLIFT, -1, 2 * empty_space_y - space_two + this.UPLIFT },
		                        { -1, empty_space_y + this.UPLIFT, -1, empty_space_y + this.UPLIFT, -1, empty_space_y + this.UPLIFT, -1 },
		                        { empty_space_y - space_two + this.UPLIFT, -1, empty_space_y - space_two + this.UPLIFT, -1, empty_space_y - space_two + this.UPLIFT, -1, empty_space_y - space_two + this.UPLIFT },
		                        { -1, 0 * empty_space_y + this.UPLIFT, -1, 0 * empty_space_y + this.UPLIFT, -1, 0 * empty_space_y + this.UPLIFT, -1 },
		                        { 0 * empty_space_y - space_two + this.UPLIFT, -1, 0 * empty_space_y - space_two + this.UPLIFT, -1, 0 * empty_space_y - space_two + this.UPLIFT, -1, 0 * empty_space_y - space_two + this.UPLIFT },
		                        { -1, -1 * empty_space_y + this.UPLIFT, -1, -1 * empty_space_y + this.UPLIFT, -1, -1 * empty_space_y + this.UPLIFT, -1 },
		                        { -1 * empty_space_y - space_two + this.UPLIFT, -1, -1 * empty_space_y - space_two + this.UPLIFT, -1, -1 * empty_space_y - space_two + this.UPLIFT, -1, -1 * empty_space_y - space_two + this.UPLIFT },
		                        { -1, -2 * empty_space_y + this.UPLIFT, -1, -2 * empty_space_y + this.UPLIFT, -1, -2 * empty_space_y + this.UPLIFT, -1 },
		                        { -2 * empty_space_y - space_two + this.UPLIFT, -1, -2 * empty_space_y - space_two + this.UPLIFT, -1, -2 * empty_space_y - space_two + this.UPLIFT, -1, -2 * empty_space_y - space_two + this.UPLIFT },
		                        { -1, -3 * empty_space_y + this.UPLIFT, -1, -3 * empty_space_y + this.UPLIFT, -1, -3 * empty_space_y + this.UPLIFT, -1 },
		                        { -3 * empty_space_y - space_two + this.UPLIFT, -1, -3 * empty_space_y - space_two + this.UPLIFT, -1, -3 * empty_space_y - space_two + this.UPLIFT, -1, -3 * empty_space_y - space_two + this.UPLIFT } };
		
		// Starting pattern with every playable cell empty; a saved game overwrites it next.
		this.gb = new int[,] { { -1, 0, -1, 0, -1, 0, -1 },	
			                   { 0, -1, 0, -1, 0, -1, 0 },
			                   { -1, 0, -1, 0, -1, 0, -1 },
			                   { 0, -1, 0, -1, 0, -1, 0 },
			                   { -1, 0, -1, 0, -1, 0, -1 },
			                   { 0, -1, 0, -1, 0, -1, 0 },
			                   { -1, 0, -1, 0, -1, 0, -1 },
			                   { 0, -1, 0, -1, 0, -1, 0 },
			                   { -1, 0, -1, 0, -1, 0, -1 },
			                   { 0, -1, 0, -1, 0, -1, 0 },
			                   { -1, 0, -1, 0, -1, 0, -1 },
			                   { 0, -1, 0, -1, 0, -1, 0 }};

		// loadGameStateFromFile writes into this gb, so it must run after the literal above and
		// before Grid is built from it.
		if (PlayerPrefs.GetString("is_normal_game_saved") == "Yes")
		{
			this.loadGameStateFromFile();
		}
		// Grid gets the board as it stands after any load.
		this.grid = new Grid(this.gb, MAX_ROWS, MAX_COLUMNS);
		this.grid.printArrayValue();
		this.gob = new GameObject[MAX_ROWS, MAX_COLUMNS];

		this.commonMethods.setFontName ("KaushanScript-Regular");
		this.commonMethods.CreateText(panelObject.transform, -280, 565, 100, 100, "Next", 45, "white");

		this.UpdateScore ();

		// Each playable cell first gets a hidden empty button; the row and col copies give each
		// lambda its own cell, since boardRow and boardCol are declared outside the loop and keep
		// changing.
		boardRow = 0;
		for(; boardRow < MAX_ROWS; boardRow ++)
		{
			boardCol = 0;
			for(; boardCol < MAX_COLUMNS; boardCol ++)
			{
				if (this.gb[boardRow, boardCol] != (-1))
				{
					int row = boardRow;
					int col = boardCol;
					this.gob[boardRow, boardCol] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[boardRow, boardCol], this.gby[boardRow, boardCol], this.size_empty, this.size_empty, () =>{
						this.OctaEmptyClicked(row, col);}
						);
					this.gob[boardRow, boardCol].SetActive(false);
				}
			}
		}
		// Every playable cell gets a visible empty image; initializeGameBoard later hides those
		// under numbers.
		goi = new GameObject[MAX_ROWS, MAX_COLUMNS];
		boardRow = 0;
		for(; boardRow < MAX_ROWS; boardRow ++)
		{
			boardCol = 0;
			for(; boardCol < MAX_COLUMNS; boardCol ++)
			{
				if (this.gb[boardRow, boardCol] != (-1))
				{
					goi[boardRow, boardCol] =this.commonMethods.CreateImageAtLoc(panelObject.transform, "octa_empty", this.gbx[boardRow, boardCol], this.gby[boardRow, boardCol], this.size_empty, this.size_empty);
					goi[boardRow, boardCol].SetActive(true);
				}
			}
		}

		// A new game starts with 10 random numbers from 1, 2, 4 and 8, written to gb only and
		// drawn by initializeGameBoard below.
		if (PlayerPrefs.GetString("is_normal_game_saved") != "Yes")
		{
			for (int i = 0; i < 10; i++)
			{
				this.putRandomNo();
			}
		}
		// Replaces the hidden empty button of each number cell with a number button.
		this.initializeGameBoard();
		isGameScreenCreated = true;
		this.grid.updateGridValue(gb, MAX_ROWS, MAX_COLUMNS);

		grid.printArrayValue();
		grid.printGridValue();
		// The first preview is drawn only after the board is in place.
		this.getRandomNo();
		printGameBoardValue();

		// The first save marks the game as saved, so later builds of the panel load it instead of
		// seeding a new board.
		if (PlayerPrefs.GetString("is_normal_game_saved") != "Yes")
		{
			PlayerPrefs.SetString("is_normal_game_saved", "Yes");
			saveGameStateToFile();
		}
		this.commonMethods.setFontName ("KaushanScript-Regular");

		// Hidden until OctaEmptyClicked finds no path; Update hides it again after one second.
		this.pathNotFoundMsg = this.commonMethods.CreateImageAtLocWithTransparency(this.panelObjectForPopup.transform, "black_patch", 0, -100, 1000, 350, 0.4f);
		this.commonMethods.CreateImageAtLocWithTransparency(this.pathNotFoundMsg.transform, "black_patch", 0, 0, 1000, 150, 0.5f);
		this.commonMethods.CreateText(this.pathNotFoundMsg.transform, 0, 0, 0, 0, "The path is blocked by other cells", 50, "red");
		this.pathNotFoundMsg.SetActive (false);

		this.commonMethods.setFontName ("KaushanScript-Regular");
		// Reset confirmation; Restart runs OnResetOkClicked and Cancel closes it.
		this.resetPopupObject = this.commonMethods.CreateImageAtLoc (this.panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		this.commonMethods.CreateImageAtLoc (this.resetPopupObject.transform, "popup", 0, 0, 650, 350);
		this.commonMethods.CreateImageAtLocWithTransparency (this.resetPopupObject.transform, "black_patch", 0, 0, 650, 350, 0.4f);
		this.commonMethods.CreateText (this.resetPopupObject.transform, 0,100, 0, 0, "Confirm Restart Your Game?", 50, "yellow");
		this.commonMethods.CreateText (this.resetPopupObject.transform, 0, 0, 0, 0, "You would loose your current score", 35, "white");
		this.commonMethods.setFontName ("Arial");
		this.commonMethods.CreateButton (this.resetPopupObject.transform, 130, -110, 220, 60, "Restart", 35, () => {
			this.OnResetOkClicked();
		});
		this.commonMethods.CreateButton (this.resetPopupObject.transform, -130, -110, 220, 60, "Cancel", 35, () => {
			this.OnResetCancelClicked();
		});
		this.resetPopupObject.SetActive (false);

		this.commonMethods.setFontName ("KaushanScript-Regular");
		this.undoPopupObject = this.commonMethods.CreateImageAtLoc (this.panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		this.commonMethods.CreateImageAtLoc (this.undoPopupObject.transform, "popup", 0, 0, 650, 350);
		this.commonMethods.CreateImageAtLocWithTransparency (this.undoPopupObject.transform, "black_patch", 0, 0, 650, 350, 0.4f);
		this.commonMethods.CreateText (this.undoPopupObject.transform, 0, 100, 0, 0, "Undo Your Last Action", 50, "yellow");
		this.commonMethods.CreateText (this.undoPopupObject.transform, 0, 25, 0, 0, "50 points will be deducted for this action", 35, "white");
		this.commonMethods.CreateText (this.undoPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining:", 35, "white");
		// OnUndoClicked destroys this text and puts the live count beside the fixed label before
		// the popup is first shown.
		this.noOfUndoAttemptsRemainingText = this.commonMethods.CreateText (this.undoPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: "+ (5-1), 35, "white");
		this.commonMethods.setFontName ("Arial");
		this.noOfUndoAttemptsRemainingButton = this.commonMethods.CreateButton (this.undoPopupObject.transform, 150, -110, 300, 60, "Undo", 35, () => {
			this.OnUndoOkClicked();
		});
		this.commonMethods.CreateButton (this.undoPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, () => {
			this.OnUndoCancelClicked();
		});
		this.undoPopupObject.SetActive (false);

		this.commonMethods.setFontName ("KaushanScript-Regular");
		this.minusSevenPopupObject = this.commonMethods.CreateImageAtLoc (this.panelObjectForPopup.transform, "popup", 0, -100, 650, 350);
		this.commonMethods.CreateImageAtLoc (this.minusSevenPopupObject.transform, "popup", 0, 0, 650, 350);
		this.commonMethods.CreateImageAtLocWithTransparency (this.minusSevenPopupObject.transform, "black_patch", 0, 0, 650, 350, 0.4f);
		this.commonMethods.CreateText (this.minusSevenPopupObject.transform, 0, 100, 0, 0, "Remove Seven Numbers", 50, "yellow");
		this.commonMethods.CreateText (this.minusSevenPopupObject.transform, 0, 25, 0, 0, "200 points will be deducted for this action", 35, "white");
		this.commonMethods.CreateText (this.minusSevenPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining:", 35, "white");
		// Replaced by OnMinusSevenClicked with the live count, as for the undo popup.
		this.noOfMinusSevenAttemptsRemainingText = this.commonMethods.CreateText (this.minusSevenPopupObject.transform, 0, -40, 0, 0, "Number of Attempts Remaining: "+ (5-1), 35, "white");
		this.commonMethods.setFontName ("Arial");
		this.noOfMinusSevenAttemptsRemainingButton = this.commonMethods.CreateButton (this.minusSevenPopupObject.transform, 150, -110, 220, 60, "Remove", 35, () => {
			this.OnMinusSevenOkClicked();
		});
		this.commonMethods.CreateButton (this.minusSevenPopupObject.transform, -150, -110, 220, 60, "Cancel", 35, () => {
			this.OnMinusSevenCancelClicked();
		});
		this.minusSevenPopupObject.SetActive (false);

		this.commonMethods.setFontName ("KaushanScript-Regular");
		// Game-over popup offering remove seven, undo, restart and home.
		this.gameOverPopupObject = this.commonMethods.CreateImageAtLoc (this.panelObjectForPopup.transform, "popup", 0, -100, 650, 450);
		this.commonMethods.CreateImageAtLoc (this.gameOverPopupObject.transform, "popup", 0, 0, 650, 450);
		this.commonMethods.CreateImageAtLocWithTransparency (this.gameOverPopupObject.transform, "black_patch", 0, 0, 650, 450, 0.4f);
		this.commonMethods.CreateText (this.gameOverPopupObject.transform, 0, 150, 0, 0, "Game Over", 50, "yellow");
		this.commonMethods.setFontName ("Arial");
		this.commonMethods.CreateButton(this.gameOverPopupObject.transform, 0, 50, 450, 60, "Remove 7 Numbers", 35, () => {
			this.OnGameOverRemove7NumbersClicked();
		});
		this.commonMethods.CreateButton(this.gameOverPopupObject.transform, 0, -40, 450, 60, "Undo Last Action", 35, () => {
			this.OnGameOverUndoLastActionClicked();
		});
		this.commonMethods.CreateButton (this.gameOverPopupObject.transform, 130, -130, 220, 60, "Restart", 35, () => {
			this.OnGameOverRestartClicked();
		});
		this.commonMethods.CreateButton (this.gameOverPopupObject.transform, -130, -130, 220, 60, "Home", 35, () => {
			this.OnGameOverHomeClicked();
		});
		this.gameOverPopupObject.SetActive (false);

		this.commonMethods.setFontName ("KaushanScript-Regular");
		// Full-screen limited-edition notice opened by OnLimitedEditionAction.
		this.limitedEditionPopupObject = this.commonMethods.CreateImageAtLoc (this.panelObjectForPopup.transform, "popup", 0, 0, 1, 1);
		this.commonMethods.CreateImageAtLocWithTransparency (this.limitedEditionPopupObject.transform, "black_patch", 0, 0, 700, 1200, 0.8f);
		this.commonMethods.CreateText (this.limitedEditionPopupObject.transform, 0, 500, 0, 0, "This is Limited Edition", 65, "red");
		this.commonMethods.CreateText (this.limitedEditionPopupObject.transform, 0, 350, 0, 0, "Download Full Version", 65, "yellow");
		this.commonMethods.CreateText (this.limitedEditionPopupObject.transform, 0, 250, 0, 0, "Free", 65, "yellow");
		this.commonMethods.CreateText (this.limitedEditionPopupObject.transform, 0, 150, 0, 0, "From Google Play", 65, "yellow");
		this.commonMethods.CreateText (this.limitedEditionPopupObject.transform, 0, -25, 0, 0, "Cell Connect 2048", 65, "green");
		this.commonMethods.CreateImageAtLoc (this.limitedEditionPopupObject.transform, "Logo_512X512", 0, -300, 400, 400);
		this.limitedEditionPopupObject.SetActive (false);
		return this.panelObject;
	}

	/// <summary>
	/// Destroy the score and its adds the new score.
	/// </summary>
	private void UpdateScore()
	{
		// The old score text is destroyed and a new one made on each call; best_score_normal is
		// raised first so the best shown is never below the score.
		Destroy (this.scoreString);
		if(PlayerPrefs.GetInt ("score_normal") > PlayerPrefs.GetInt("best_score_normal"))
		{
			PlayerPrefs.SetInt ("best_score_normal", PlayerPrefs.GetInt ("score_normal"));
		}
		this.commonMethods.setFontName ("KaushanScript-Regular");
		this.scoreString = this.commonMethods.CreateTextRightSide(panelObject.transform, 335, 650, 100, 100, "Best Score: " + PlayerPrefs.GetInt("best_score_normal") + " | Score: " + PlayerPrefs.GetInt ("score_normal"), 35, "yellow");
	}

	/// <summary>
	/// Writes gb row by row into normal_game_data: values joined by ',' and rows by '|', with no
	/// trailing separator. Example: row 0 of an empty board gives -1,0,-1,0,-1,0,-1 followed by
	/// '|'.
	/// </summary>
	private void saveGameStateToFile()
	{
		string saveThisGameState = string.Empty;
		for (int row = 0; row < MAX_ROWS; row ++)
		{
			for (int column = 0; column < MAX_COLUMNS; column ++)
			{
				if (column == MAX_COLUMNS - 1)
				{
					if (row == MAX_ROWS - 1 && column == MAX_COLUMNS - 1)
					{
						saveThisGameState = saveThisGameState + gb[row, column];
					}
					else
					{
						saveThisGameState = saveThisGameState + gb[row, column] + "|";
					}
				}
				else
				{
					saveThisGameState = saveThisGameState + gb[row, column] + ",";
				}
			}
		}
		PlayerPrefs.SetString("normal_game_data", saveThisGameState);
	}

	/// <summary>
	/// Same format as saveGameStateToFile but into normal_game_data_for_undo; OctaEmptyClicked
	/// calls it just before a move, so undo returns to the board before that move.
	/// </summary>
	private void saveGameStateForUndoToFile()
	{
		string saveThisGameState = string.Empty;
		for (int row = 0; row < MAX_ROWS; row ++)
		{
			for (int column = 0; column < MAX_COLUMNS; column ++)
			{
				if (column == MAX_COLUMNS - 1)
				{
					if (row == MAX_ROWS - 1 && column == MAX_COLUMNS - 1)
					{
						saveThisGameState = saveThisGameState + gb[row, column];
					}
					else
					{
						saveThisGameState = saveThisGameState + gb[row, column] + "|";
					}
				}
				else
				{
					saveThisGameState = saveThisGameState + gb[row, column] + ",";
				}
			}
		}
		PlayerPrefs.SetString("normal_game_data_for_undo", saveThisGameState);
	}

	/// <summary>
	/// Parses normal_game_data into gb: splitting on '|' gives rows and splitting on ',' gives
	/// columns. Any value containing '-' is read as -1, the rest through int.Parse. The string must
	/// have the shape saveGameStateToFile writes, at most 12 rows of 7 values.
	/// </summary>
	private void loadGameStateFromFile()
	{
		string saveThisGameState = PlayerPrefs.GetString("normal_game_data");
		string[] records = saveThisGameState.Split(new char[] {'|'});
		string[] nums;
		for(int row = 0; row < records.Length; row++)
		{
			nums = records[row].Split(new char[] { ',' });
			for(int column = 0; column < nums.Length; column++)
			{
				if(nums[column].Contains("-"))
				{
					gb[row, column] = -1;
				}
				else
				{
					gb[row, column] = int.Parse(nums[column]);
				}
			}
		}
	}

	/// <summary>
	/// Leaves for the menu: reloads its leaderboard, hides the banner ad and swaps the BraraTix
	/// visibility flags. It does nothing while a popup is open, so OnGameOverHomeClicked resets
	/// first, because the reset clears isPopupDisplayed.
	/// </summary>
	private void OnHomeClicked()
	{
		if ((!isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			MenuScreen.Instance.LoadLeaderboardOnMenuScreen();
			AdManager1.Instance.HideBannerAd();
			BraraTix.isGameScreen2PanelVisible = false;
			BraraTix.HideAllScreens();
			BraraTix.isMenuScreenPanelVisible = true;
			BraraTix.ShowRequiredScreen();
		}
	}

	/// <summary>
	/// Opens the reset confirmation unless another popup is showing.
	/// </summary>
	private void OnResetClicked()
	{
		if ((!isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.isPopupDisplayed = true;
			this.panelObjectForPopupBkg.SetActive (true);
			this.resetPopupObject.SetActive (true);
		}
	}

	private void OnResetCancelClicked()
	{
		if ((isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.resetPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
		}
	}

	/// <summary>
	/// Starts a new game: clears every number cell's objects, zeroes gb, seeds 10 numbers, saves
	/// and redraws, then resets scores and both attempt counts to 5 (stored as 6). Copying the new
	/// board into the undo key and hiding the undo button stop undo from bringing back the old
	/// game.
	/// </summary>
	private void OnResetOkClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			// Number cells go back to hidden empty buttons with their empty images shown before gb
			// is cleared.
			for (int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if (this.gb[i, j] != (-1) && this.gb[i, j] != 0)
					{
						Destroy(this.gob[i, j]);
						this.goi[i, j].SetActive(true);
						int row = i;
						int col = j;
						this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
							this.OctaEmptyClicked(row, col);}
							);
						this.gob[i, j].SetActive(false);
					}
				}
			}
			for(int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if (this.gb[i, j] != (-1))
					{
						this.gb[i, j] = 0;
					}
				}
			}
			for (int i = 0; i < 10; i ++)
			{
				this.putRandomNo();
			}
			saveGameStateToFile();
			this.initializeGameBoard();
			this.panelObjectForPopupBkg.SetActive (false);
			this.resetPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
			PlayerPrefs.SetInt ("score_normal", 0);
			PlayerPrefs.SetInt ("score_normal_for_undo", 0);
			PlayerPrefs.SetInt ("score_normal_on_server", 0);
			PlayerPrefs.SetString("normal_game_data_for_undo", PlayerPrefs.GetString("normal_game_data"));
			this.undoButton.SetActive(false);
			this.UpdateScore ();
			noOfMinusSevenAttemptsRemaining = 5;
			noOfUndoAttemptsRemaining = 5;
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining", 6);
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining", 6);
			this.noOfMinusSevenAttemptsRemainingButton.SetActive(true);
			this.noOfUndoAttemptsRemainingButton.SetActive(true);
		}
	}

	/// <summary>
	/// Opens the undo popup, hiding its confirm button when no attempts remain, shows the live
	/// count in red (5 on a fresh game) and shows an interstitial ad.
	/// </summary>
	private void OnUndoClicked()
	{
		if ((!isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.isPopupDisplayed = true;
			this.panelObjectForPopupBkg.SetActive (true);
			if(this.noOfUndoAttemptsRemaining <= 0)
			{
				this.noOfUndoAttemptsRemainingButton.SetActive(false);
			}
			Destroy(this.noOfUndoAttemptsRemainingText);
			this.commonMethods.setFontName ("KaushanScript-Regular");
			this.noOfUndoAttemptsRemainingText = this.commonMethods.CreateText (this.undoPopupObject.transform, 270, -40, 0, 0, "" + this.noOfUndoAttemptsRemaining, 60, "red");
			this.undoPopupObject.SetActive (true);
			AdManager1.Instance.ShowInterstitialAdImage();
		}
	}

	private void OnUndoCancelClicked()
	{
		if ((isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.undoPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
		}
	}

	/// <summary>
	/// Restores the board, score and best score saved before the last move, charges 50 points with
	/// the score floored at 0 (30 becomes 0) and spends one attempt. The undo button is hidden
	/// afterwards, so only one step back is possible until the next move saves a new snapshot.
	/// </summary>
	private void OnUndoOkClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			// Every playable cell is first reset to a hidden empty button with its empty image
			// shown, so no object from the current board survives the reload.
			for(int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if (this.gb[i, j] != -1)
					{
						Destroy(this.gob[i, j]);
						this.goi[i, j].SetActive(true);
						int row = i;
						int col = j;
						this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
							this.OctaEmptyClicked(row, col);}
							);
						this.gob[i, j].SetActive(false);
					}
				}
			}
			// The undo snapshot is copied over the current save so loadGameStateFromFile reads it
			// and the restored board stays saved.
			PlayerPrefs.SetString("normal_game_data", PlayerPrefs.GetString("normal_game_data_for_undo"));
			PlayerPrefs.SetInt ("score_normal", PlayerPrefs.GetInt ("score_normal_for_undo"));
			PlayerPrefs.SetInt ("best_score_normal", PlayerPrefs.GetInt ("best_score_normal_for_undo"));
			loadGameStateFromFile();
			if(PlayerPrefs.GetInt("score_normal") >= 50)
			{
				PlayerPrefs.SetInt("score_normal", PlayerPrefs.GetInt("score_normal") - 50);
			}
			else
			{
				PlayerPrefs.SetInt("score_normal", 0);
			}
			for (int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if (this.gb[i, j] != (-1) && this.gb[i, j] != 0)
					{
						Destroy(this.gob[i, j]);
						int row = i;
						int col = j;
						this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + gb[row, col], this.gbx[row, col], this.gby[row, col], this.size, this.size, () => {
							this.NumberClicked(row, col);}
							);
						this.gob[i, j].SetActive(true);
					}
				}
			}
			// Rebuilds each number button again and hides the empty image under it.
			this.initializeGameBoard();
			this.undoButton.SetActive(false);
			this.panelObjectForPopupBkg.SetActive (false);
			this.undoPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
			this.UpdateScore ();
			// The stored value stays one above the field, as set up in Start.
			noOfUndoAttemptsRemaining = noOfUndoAttemptsRemaining - 1;
			PlayerPrefs.SetInt("no_of_undo_attempts_remaining", noOfUndoAttemptsRemaining + 1);
		}
	}

	private void OnMinusSevenClicked()
	{
		if ((!this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.isPopupDisplayed = true;
			this.panelObjectForPopupBkg.SetActive (true);
			if(this.noOfMinusSevenAttemptsRemaining <= 0)
			{
				this.noOfMinusSevenAttemptsRemainingButton.SetActive(false);
			}
			Destroy(this.noOfMinusSevenAttemptsRemainingText);
			this.commonMethods.setFontName ("KaushanScript-Regular");
			this.noOfMinusSevenAttemptsRemainingText = this.commonMethods.CreateText (this.minusSevenPopupObject.transform, 270, -40, 0, 0, "" + this.noOfMinusSevenAttemptsRemaining, 60, "red");
			this.minusSevenPopupObject.SetActive (true);
			AdManager1.Instance.ShowInterstitialAdImage();
		}
	}

	/// <summary>
	/// Clears seven random cells holding 1, 2, 4 or 8 and charges 200 points, floored at 0, then
	/// redraws every empty cell. With fewer than seven such cells nothing is removed or charged,
	/// but an attempt is still spent. The current save is updated; the undo snapshot is left as it
	/// was.
	/// </summary>
	private void OnMinusSevenOkClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.isPopupDisplayed = false;
			this.panelObjectForPopupBkg.SetActive (false);
			this.minusSevenPopupObject.SetActive (false);
			ArrayList smallNumberCells = new ArrayList();
			int randomIndex = 0;
			int cellIndex = 0;
			int removedCount = 0;
			int smallNumberCount = 0;
			for (int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if(this.gb[i, j] >= 1 && this.gb[i, j] <= 8)
					{
						smallNumberCells.Add(new Cell(i, j, this.gb[i, j]));
						smallNumberCount++;
					}
				}
			}
			if(smallNumberCount >= 7)
			{
				// Up to 100 random picks; a pick that lands on a cell already cleared is skipped,
				// and the cap bounds the loop, so with few candidates fewer than seven may be
				// cleared in rare cases.
				for (int pick = 0; pick < 100; pick ++)
				{
					cellIndex = 0;
					randomIndex = UnityEngine.Random.Range(0, smallNumberCount);
					foreach (Cell cell in smallNumberCells)
					{
						if (randomIndex == cellIndex)
						{
							if (this.gb[cell.getRowNumber(), cell.getColNumber()] != 0)
							{
								this.gb[cell.getRowNumber(), cell.getColNumber()] = 0;
								removedCount ++;
								break;
							}
						}
						cellIndex++;
					}
					if(removedCount >= 7)
					{
						break;
					}
				}
				this.saveGameStateToFile();
				if(PlayerPrefs.GetInt("score_normal") >= 200)
				{
					PlayerPrefs.SetInt("score_normal", PlayerPrefs.GetInt("score_normal") - 200);
				}
				else
				{
					PlayerPrefs.SetInt("score_normal", 0);
				}
			}
			// Every empty cell, including ones already empty, gets a fresh hidden button and its
			// empty image shown.
			for(int i = 0; i < MAX_ROWS; i ++)
			{
				for(int j = 0; j < MAX_COLUMNS; j ++)
				{
					if (this.gb[i, j] == 0)
					{
						Destroy(this.gob[i, j]);
						this.goi[i, j].SetActive(true);
						int row = i;
						int col = j;
						this.gob[i, j] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa_empty", this.gbx[row, col], this.gby[row, col], this.size_empty, this.size_empty, () => {
							this.OctaEmptyClicked(row, col);}
							);
						this.gob[i, j].SetActive(false);
					}
				}
			}
			this.UpdateScore();
			this.noOfMinusSevenAttemptsRemaining--;
			PlayerPrefs.SetInt("no_of_minus_seven_attempts_remaining", noOfMinusSevenAttemptsRemaining + 1);
		}
	}

	private void OnMinusSevenCancelClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.isPopupDisplayed = false;
			this.panelObjectForPopupBkg.SetActive (false);
			this.minusSevenPopupObject.SetActive (false);
		}
	}

	private void OnLimitedEditionAction()
	{
		if ((!this.isPopupDisplayed))
		{
			this.isPopupDisplayed = true;
			this.panelObjectForPopupBkg.SetActive (true);
			this.limitedEditionPopupObject.SetActive (true);
		}
	}

	/// <summary>
	/// Called from the list check in Update when no empty cell remains after the listed cells are
	/// processed.
	/// </summary>
	private void OnGameOverAction()
	{
		if ((!this.isPopupDisplayed))
		{
			this.isPopupDisplayed = true;
			this.panelObjectForPopupBkg.SetActive (true);
			this.gameOverPopupObject.SetActive (true);
		}
	}

	/// <summary>
	/// isPopupDisplayed is left set here because OnResetOkClicked acts only while it is set, and
	/// the reset then clears it.
	/// </summary>
	private void OnGameOverRestartClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.gameOverPopupObject.SetActive (false);
			this.OnResetOkClicked ();
		}
	}

	/// <summary>
	/// Resets the game before leaving, so the next visit starts fresh.
	/// </summary>
	private void OnGameOverHomeClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.gameOverPopupObject.SetActive (false);
			this.OnResetOkClicked ();
			OnHomeClicked();
		}
	}

	/// <summary>
	/// isPopupDisplayed is cleared first because OnMinusSevenClicked opens its popup only when none
	/// is showing.
	/// </summary>
	private void OnGameOverRemove7NumbersClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.gameOverPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
			this.OnMinusSevenClicked ();
		}
	}

	/// <summary>
	/// isPopupDisplayed is cleared first so OnUndoClicked can open its own popup.
	/// </summary>
	private void OnGameOverUndoLastActionClicked()
	{
		if ((this.isPopupDisplayed))
		{
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.button_click1.Play();
			}
			this.panelObjectForPopupBkg.SetActive (false);
			this.gameOverPopupObject.SetActive (false);
			this.isPopupDisplayed = false;
			this.OnUndoClicked ();
		}
	}

	private void printGameBoardValue()
	{
		string msg = string.Empty;
		for (int i = 0; i < MAX_ROWS; i++)
		{
			for(int j = 0; j < MAX_COLUMNS; j++)
			{
				if (j != 0)
				{
					msg += ",";
				}
				msg += gb[i, j];
			}
			msg += "|";
		}
	}
	private void printGameDataForCurrentAndUndo()
	{ 
	}

	/// <summary>
	/// The number clicked.
	/// </summary>
	/// <param name="row">Row.</param>
	/// <param name="column">Column.</param>
	private void NumberClicked (int row, int column)
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : NumberClicked **********");
		}
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("isMovementOn: " + isMovementOn + ", row: " + row + ", column: " + column);
		}

		// Clicks are ignored while an animation runs or a popup is open.
		if (this.isMovementOn)
		{
			return;
		}

		if (this.isPopupDisplayed)
		{
			return;
		}

		if(SettingsScreen.isButtonSoundEnabled)
		{
			BraraTix.number_cell_clicked.Play();
		}
		// Any pending target is cleared, then three cases: with nothing selected this cell is
		// selected and the empty-cell buttons appear; clicking the selected cell again deselects
		// it, restores its scale and hides them; clicking another number moves the selection there
		// and resets the old tile's scale.
		this.octaRow = -1;
		this.octaColumn = -1;
		if (!this.isNumberClicked)
		{
			this.MakeAllEmptyButton();
			this.numSelectedRow = row;
			this.numSelectedCol = column;
			this.selectedNumberValue = this.gb[row, column];
			this.isNumberClicked = true;
		}
		else if ((this.numSelectedRow == row) && (this.numSelectedCol == column))
		{
			isNumberClicked = false;
			this.gob[this.numSelectedRow, this.numSelectedCol].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			this.numSelectedRow = -1;
			this.numSelectedCol = -1;
			this.selectedNumberValue = -1;
			this.MakeAllEmptyImage();
		}
		else
		{
			this.gob[this.numSelectedRow, this.numSelectedCol].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
			this.numSelectedRow = row;
			this.numSelectedCol = column;
			this.selectedNumberValue = this.gb[row, numSelectedCol];
			this.MakeAllEmptyButton();
			this.isNumberClicked = true;
		}
	}
	/// <summary>
	/// Octas the empty clicked.
	/// </summary>
	/// <param name="row">Row.</param>
	/// <param name="column">Column.</param>
	private void OctaEmptyClicked (int row, int column)
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : OctaEmptyClicked **********");
		}
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("isMovementOn: " + this.isMovementOn + ", row: " + row + ", column: " + column);
		}

		if (this.isMovementOn)
		{
			return;
		}

		if (this.isPopupDisplayed)
		{
			return;
		}

		if(SettingsScreen.isButtonSoundEnabled)
		{
			BraraTix.empty_cell_clicked.Play();
		}	
		// Asks Grid for a route from the selected number to this cell on the current board.
		// Empty-cell buttons appear only through MakeAllEmptyButton after NumberClicked records a
		// selection, so a selection is in place here.
		this.moveANumber = false;
		this.octaRow = row;
		this.octaColumn = column;

		this.grid.updateGridValue (this.gb, this.MAX_ROWS, this.MAX_COLUMNS);
		this.grid.findAbsolutePath (this.numSelectedRow, this.numSelectedCol, this.octaRow, this.octaColumn);
		if (this.grid.getPathFound ())
		{
			// The undo score is updated only when it differs from the current score; the best score
			// is saved before every move.
			if (PlayerPrefs.GetInt ("score_normal_for_undo") != PlayerPrefs.GetInt("score_normal"))
			{
				PlayerPrefs.SetInt ("score_normal_for_undo", PlayerPrefs.GetInt("score_normal"));
			}
			PlayerPrefs.SetInt ("best_score_normal_for_undo", PlayerPrefs.GetInt("best_score_normal"));

			// The undo snapshot is taken before gb changes; the move itself runs in Update once
			// moveANumber is set.
			saveGameStateForUndoToFile();
			this.undoButton.SetActive(true);
			this.numberPath = this.grid.getFinalPath();
			sizeOfNumberPath = numberPath.Count;
			this.currentLocationOfNumber = 0;
			this.moveANumber = true;
		}
		else
		{
			// No path: the selection is dropped, its tile rebuilt at normal scale, and input stays
			// locked for the second Update shows the message.
			this.isNumberClicked = false;
			this.MakeAllEmptyImage();
			int selectedRow = this.numSelectedRow;
			int selectedCol = this.numSelectedCol;
			Destroy(this.gob[this.numSelectedRow, this.numSelectedCol]);
			this.gob[this.numSelectedRow, this.numSelectedCol] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + this.gb[selectedRow, selectedCol], this.gbx[selectedRow, selectedCol], this.gby[selectedRow, selectedCol], this.size, this.size, () =>{
				this.NumberClicked(selectedRow, selectedCol);}
				);

			this.numSelectedRow = -1;
			this.numSelectedCol = -1;
			this.octaRow = -1;
			this.octaColumn = -1;
			this.selectedNumberValue = -1;
			this.isMovementOn = true;
			this.isPathNotFoundEnabled = true;
			this.pathNotFoundMsg.SetActive(true);
			if(SettingsScreen.isButtonSoundEnabled)
			{
				BraraTix.path_not_found.Play();
			}
		}
	}

	/// <summary>
	/// Row from 0 to 11; Unity's integer Random.Range excludes its upper bound.
	/// </summary>
	private int getRandomRowLocation()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : getRandomRowLocation **********");
		}
		return UnityEngine.Random.Range(0, MAX_ROWS);
	}

	/// <summary>
	/// Column from 0 to 6, upper bound excluded as above.
	/// </summary>
	private int getRandomColLocation()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : getRandomColLocation **********");
		}
		return UnityEngine.Random.Range(0, MAX_COLUMNS);
	}
	
	/// <summary>
	/// Puts one of 1, 2, 4, 8 at a random empty cell by retrying random positions; exactly half of
	/// the 84 positions are unused slots and get rejected. It loops until it finds a 0, so an empty
	/// cell must exist. It changes gb only; initializeGameBoard draws the result.
	/// </summary>
	private void putRandomNo()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : putRandomNo **********");
		}
		int i = UnityEngine.Random.Range(0, 4);
		while(true)
		{
			int row = this.getRandomRowLocation();
			int col = this.getRandomColLocation();
			if(this.gb[row, col] != -1 && this.gb[row, col] == 0)
			{
				this.gb[row, col] = this.num[i];
				break;
			}
		}
	}

	/// <summary>
	/// Rebuilds the button of every number cell from gb and hides the empty image beneath it; empty
	/// cells are left as they are.
	/// </summary>
	private void initializeGameBoard()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : initializeGameBoard **********");
		}
		for(int i = 0; i < MAX_ROWS; i ++)
		{
			for(int j = 0; j < MAX_COLUMNS; j ++)
			{
				if (this.gb[i, j] != (-1) && this.gb[i, j] != 0)
				{
					int row = i;
					int col = j;
					Destroy(this.gob[row, col]);
					this.goi[row, col].SetActive(false);
					this.gob[row, col] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + this.gb[i, j], this.gbx[i, j], this.gby[i, j], this.size, this.size, () =>{
						this.NumberClicked(row, col);}
						);
				}
			}
		}
	}

	/// <summary>
	/// Makes empty cells clickable targets by swapping each empty image for its button;
	/// MakeAllEmptyImage below does the reverse.
	/// </summary>
	private void MakeAllEmptyButton()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : MakeAllEmptyButton **********");
		}
		for(int i = 0; i < MAX_ROWS; i ++)
		{
			for(int j = 0; j < MAX_COLUMNS; j ++)
			{
				if (this.gb[i, j] == 0)
				{
					this.goi[i, j].SetActive(false);
					this.gob[i, j].SetActive(true);
				}
			} 
		}
	}

	/// <summary>
	/// Returns empty cells to the non-clickable image state after a selection ends or a move
	/// starts.
	/// </summary>
	private void MakeAllEmptyImage()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : MakeAllEmptyImage **********");
		}
		for(int i = 0; i < MAX_ROWS; i ++)
		{
			for(int j = 0; j < MAX_COLUMNS; j ++)
			{
				if (this.gb[i, j] == 0)
				{
					this.gob[i, j].SetActive(false);
					this.goi[i, j].SetActive(true);
				}
			} 
		}
	}

	/// <summary>
	/// Puts number at a random empty cell, draws its button and adds the cell to mergingNumbersList
	/// so Update checks it for a group. It retries until it hits a 0, so callers must make sure one
	/// exists.
	/// </summary>
	private void putRandomNoDisplay(int number)
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : putRandomNoDisplay **********");
		}
		while(true)
		{
			int row = this.getRandomRowLocation();
			int col = this.getRandomColLocation();
			if(this.gb[row, col] != -1 && this.gb[row, col] == 0)
			{
				this.gb[row, col] = number;
				Destroy(this.gob[row, col]);
				this.goi[row, col].SetActive(false);
				this.gob[row, col] = this.commonMethods.CreateButtonWithImage(panelObject.transform, "octa" + this.gb[row, col], this.gbx[row, col], this.gby[row, col], this.size, this.size, () =>{
					this.NumberClicked(row, col);}
					);
				mergingNumbersList.Add(new Cell(row, col,  this.gb[row, col]));
				break;
			}
		}
	}

	/// <summary>
	/// Draws a new preview into nextNo and redraws the small images in the top bar. randNo is set
	/// to 7 before the loop, so seven numbers are drawn and placed at x -130 to 350, 80 apart, at y
	/// 565.
	/// </summary>
	private void getRandomNo()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : getRandomNo **********");
		}
		Destroy (this.nextNo1);
		Destroy (this.nextNo2);
		Destroy (this.nextNo3);
		Destroy (this.nextNo4);
		Destroy (this.nextNo5);
		Destroy (this.nextNo6);
		Destroy (this.nextNo7);
		int locX;
		int size = 55;
		int positionY = 525 + 40;
		int randomNo;
		int tempTen = UnityEngine.Random.Range(1, 11);
		if (tempTen >= 1 && tempTen <= 5)
		{
			this.randNo = 5;
		}
		if (tempTen >= 6 && tempTen <= 8)
		{
			this.randNo = 4;
		}
		if (tempTen >= 9)
		{
			this.randNo = 3;
		}
		this.randNo = 7;
		for(int i = 1; i <= randNo; i++)
		{
			randomNo = this.getOneNo ();
			this.nextNo[i - 1] = randomNo;
			if (this.randNo == 7)
			{
				switch (i)
				{
				case 1:
					locX = -130;
					this.nextNo1 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 2:
					locX = -50;
					this.nextNo2 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 3:
					locX = 30;
					this.nextNo3 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 4:
					locX = 110;
					this.nextNo4 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 5:
					locX = 190;
					this.nextNo5 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 6:
					locX = 270;
					this.nextNo6 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 7:
					locX = 350;
					this.nextNo7 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				}
			}
			else if (this.randNo == 5)
			{
				switch (i)
				{
				case 1:
					locX = -200;
					this.nextNo1 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 2:
					locX = -100;
					this.nextNo2 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 3:
					locX = 0;
					this.nextNo3 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 4:
					locX = 100;
					this.nextNo4 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 5:
					locX = 200;
					this.nextNo5 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				}
			}
			else if (this.randNo == 4)
			{
				switch (i)
				{
				case 1:
					locX = -150;
					this.nextNo1 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 2:
					locX = -50;
					this.nextNo2 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 3:
					locX = 50;
					this.nextNo3 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 4:
					locX = 150;
					this.nextNo4 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				}
			}
			else
			{
				switch (i)
				{
				case 1:
					locX = -100;
					this.nextNo1 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 2:
					locX = 0;
					this.nextNo2 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				case 3:
					locX = 100;
					this.nextNo3 = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "octa" + randomNo, locX, positionY, size, size);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Uniform pick from num, so 1, 2, 4 and 8 each have a one-in-four chance.
	/// </summary>
	private int getOneNo()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : getOneNo **********");
		}
		int i = UnityEngine.Random.Range(0, 4);
		return this.num [i];
	}

	/// <summary>
	/// Creates a congratulation popup on the board panel with an Exit button that calls exitGame.
	/// </summary>
	private void gameEndMesg()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : gameEndMesg **********");
		}
		GameObject popUp = this.commonMethods.CreateImageAtLoc (this.panelObject.transform, "popup", 0, -100, 750, 350);
		this.commonMethods.CreateText (popUp.transform, 0, 120, 0, 0, "Congratulations", 42, "blue");
		this.commonMethods.CreateText (popUp.transform, -50, 70, 0, 0, "The Game has ended", 30, "blue");
		this.commonMethods.CreateButton (popUp.transform, 200, -200, 200, 60, "Exit", 24, () => {
			this.exitGame();
		});
	}

	/// <summary>
	/// Exits the game.
	/// </summary>
	public void exitGame()
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : exitGame **********");
		}
		// Quits only on Android and only while Escape, the Android back key, is held at the moment
		// of the call; on other platforms it does nothing.
		if(Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.Quit();
				return;
			}
		}
	}

	/// <summary>
	/// Draws a score text, a Next label, three preview placeholders and 42 empty octagon images at
	/// the cell positions without UPLIFT onto panelObject, which must already exist; it sets no
	/// board state and returns the same panel.
	/// </summary>
	public GameObject CreateGameScreenPanelDelete(Transform parent)
	{
		if(BraraTix.isDebuggerOn)
		{
			Debug.Log ("********** GameScreen2 : CreateGameScreenPanelDelete **********");
		}
		int space = 125;
		int space_two = 87;
		int empty_size = 48;
		int empty_space_y = space + empty_size;
		int empty_space_x = space + empty_size;
		// row
		this.commonMethods.CreateText(panelObject.transform, 325, 525, 100, 100, "0", 60, "blue");
		this.commonMethods.CreateText (panelObject.transform, 0, 525, 100, 100, "Next", 45, "black");

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * 100, 460, 60, 60);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * 100, 460, 60, 60);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * 100, 460, 60, 60);

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, 2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, 2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, 2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, 2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, 2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", empty_space_x, 2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", empty_space_x + space_two, 2 * empty_space_y - space_two, space, space);
		

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, 1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, 1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, 1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, 1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, 1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x, 1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x + space_two, 1 * empty_space_y - space_two, space, space);
		

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, 0 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, 0 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, 0 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, 0 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, 0 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x, 0 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x + space_two, 0 * empty_space_y - space_two, space, space);
		
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, -1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, -1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, -1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, -1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, -1 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x, -1 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x + space_two, -1 * empty_space_y - space_two, space, space);
		

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, -2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, -2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, -2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, -2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, -2 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x, -2 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x + space_two, -2 * empty_space_y - space_two, space, space);
		

		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -2 * empty_space_x + space_two, -3 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x, -3 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", -1 * empty_space_x + space_two, -3 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x, -3 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 0 * empty_space_x + space_two, -3 * empty_space_y - space_two, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x, -3 * empty_space_y, space, space);
		this.commonMethods.CreateImageAtLoc (panelObject.transform, "octagon_empty", 1 * empty_space_x + space_two, -3 * empty_space_y - space_two, space, space);
		
		
		return this.panelObject;
	} 
}
