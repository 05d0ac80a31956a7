/*
 * Models a board of integer cells and answers two questions about it. The first is whether a cell
 * belongs to a connected group of at least four equal values; the second is the shortest route
 * through empty cells between two positions. The constructor wraps the int array in Cell objects
 * and links each one to up to eight neighbours: straight ones two indices away, diagonal ones one
 * index away. findIfNumberGroupExist fills numberGroup with a depth-first flood fill.
 * findAbsolutePath fills finalPath with a layered breadth-first search over probablePath, then
 * clears the predecessor links it set. updateGridValue refreshes values between searches without
 * rebuilding links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Grid  {
    /// <summary>
    /// The array given to the constructor. updateGridValue never replaces it, and printArrayValue
    /// is the only later reader.
    /// </summary>
    private int[,] gb;
    private int row;
    private int col;
    /// <summary>
    /// Cell wrappers indexed [row, col]. Neighbour links point between these same objects and are
    /// fixed after construction.
    /// </summary>
    private Cell[,] gbCell;
    private int selectedRow;
    private int selectedCol;
    /// <summary>
    /// Rebuilt on every findAbsolutePath call. It is null before the first call and empty when no
    /// route was found.
    /// </summary>
    private ArrayList finalPath;
    private Boolean pathFound = false;
    private int destinationRow;
    private int destinationColumn;
    /// <summary>
    /// Maps each reached Cell to the layer, the number of steps from the source, at which it was
    /// first reached.
    /// </summary>
    private Hashtable probablePath;
    /// <summary>
    /// Used as a set: the keys are the group's cells and every value is 0.
    /// </summary>
    private Hashtable numberGroup;

    /// <summary>
    /// gb must be at least row by col. A cell holding -1 gets no outgoing links, but its neighbours
    /// still link to it, so both searches can land on a -1 cell and must reject it by value.
    /// Example with row = col = 5: (2,2) links E (2,4), W (2,0), N (0,2), S (4,2), NE (1,3), NW
    /// (1,1), SE (3,3) and SW (3,1). Corner (0,0) gets only E (0,2), S (2,0) and SE (1,1).
    /// </summary>
    public Grid(int[,] gb, int row, int col) {
        if (BraraTix.isDebuggerOn) Debug.Log("********** Grid : Grid **********");
        this.gb = gb;
        this.row = row;
        this.col = col;
        gbCell = new Cell[row, col];
        probablePath = new Hashtable();
        numberGroup = new Hashtable();
        pathFound = false;
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                gbCell[i,j] = new Cell();
                gbCell[i,j].setRowNumber(i);
                gbCell[i,j].setColNumber(j);
                gbCell[i,j].setCellValue(gb[i,j]);
            }
        }
        // Linking needs a second pass because every neighbour must already exist in gbCell when it
        // is referenced.
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                //East
                if (gbCell[i,j].getCellValue() != -1 && j <= col - 1 - 2) {
                    gbCell[i, j].setCellE(gbCell[i, j + 2]);
                }
                //West
                if (gbCell[i,j].getCellValue() != -1 && j >= 2) {
                    gbCell[i, j].setCellW(gbCell[i, j - 2]);
                }
                //North
                if (gbCell[i,j].getCellValue() != -1 && i >= 2) {
                    gbCell[i, j].setCellN(gbCell[i-2, j]);
                }
                //South
                if (gbCell[i,j].getCellValue() != -1 && i <= row - 1 - 2) {
                    gbCell[i, j].setCellS(gbCell[i + 2, j]);
                }
                //NorthEast
                if (gbCell[i,j].getCellValue() != -1 && i >= 1 && j <= col - 1 - 1) {
                    gbCell[i, j].setCellNE(gbCell[i - 1, j + 1]);
                }
                //NorthWest
                if (gbCell[i,j].getCellValue() != -1 && i >= 1 && j >= 1) {
                    gbCell[i, j].setCellNW(gbCell[i - 1, j - 1]);
                }
                //SouthEast
                if (gbCell[i,j].getCellValue() != -1 && i <= row - 1 - 1 && j <= col - 1 - 1) {
                    gbCell[i, j].setCellSE(gbCell[i + 1, j + 1]);
                }
                //SouthWest
                if (gbCell[i,j].getCellValue() != -1 && i <= row - 1 - 1 && j >= 1) {
                    gbCell[i, j].setCellSW(gbCell[i + 1, j - 1]);
                }
            }
        }
    }

    /// <summary>
    /// Clears the predecessor links set by addEmptyToProbablePath, so the next search cannot follow
    /// stale links into an old route.
    /// </summary>
    private void resetPreviousCell() {
        if (BraraTix.isDebuggerOn) Debug.Log("********** Grid : resetPreviousCell **********");
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                gbCell[i,j].setPreviousCell(null);
            }
        }
    }

    /// <summary>
    /// destRow and destCol must be inside the board. The seed cell is counted towards the four, and
    /// any value qualifies, 0 included. A value above 512 stops the fill at once, and a -1 seed has
    /// no links, so both give a count of 1 and false. Example: an 8 at (2,2) with 8s at (2,4),
    /// (1,5) and (0,6) chains E, NE, NE to four cells and returns true.
    /// </summary>
    public Boolean findIfNumberGroupExist(int destRow, int destCol) {
        if (BraraTix.isDebuggerOn) Debug.Log("********** Grid : findIfNumberGroupExist **********");
        numberGroup.Clear();
        numberGroup.Add(gbCell[destRow, destCol], 0);
        findNumberGroup(gbCell[destRow, destCol]);
        if (numberGroup.Count >= 4) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each equal-valued neighbour not yet in numberGroup is added before recursing. Every cell is
    /// therefore entered at most once, and the recursion depth is bounded by the group size.
    /// </summary>
    private void findNumberGroup(Cell cell) {
        if (cell.getCellValue() > 512) return;
        //North
        if (cell.getCellN() != null && cell.getCellN().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellN().getRowNumber(), cell.getCellN().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellN().getRowNumber(), cell.getCellN().getColNumber()], 0);
            findNumberGroup(cell.getCellN());
        }
        //South
        if (cell.getCellS() != null && cell.getCellS().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellS().getRowNumber(), cell.getCellS().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellS().getRowNumber(), cell.getCellS().getColNumber()], 0);
            findNumberGroup(cell.getCellS());
        }
        //East
        if (cell.getCellE() != null && cell.getCellE().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellE().getRowNumber(), cell.getCellE().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellE().getRowNumber(), cell.getCellE().getColNumber()], 0);
            findNumberGroup(cell.getCellE());
        }
        //West
        if (cell.getCellW() != null && cell.getCellW().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellW().getRowNumber(), cell.getCellW().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellW().getRowNumber(), cell.getCellW().getColNumber()], 0);
            findNumberGroup(cell.getCellW());
        }

        //SouthWest
        if (cell.getCellSW() != null && cell.getCellSW().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellSW().getRowNumber(), cell.getCellSW().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellSW().getRowNumber(), cell.getCellSW().getColNumber()], 0);
            findNumberGroup(cell.getCellSW());
        }
        //SouthEast
        if (cell.getCellSE() != null && cell.getCellSE().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellSE().getRowNumber(), cell.getCellSE().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellSE().getRowNumber(), cell.getCellSE().getColNumber()], 0);
            findNumberGroup(cell.getCellSE());
        }
        //NorthEast
        if (cell.getCellNE() != null && cell.getCellNE().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellNE().getRowNumber(), cell.getCellNE().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellNE().getRowNumber(), cell.getCellNE().getColNumber()], 0);
            findNumberGroup(cell.getCellNE());
        }
        //NorthWest
        if (cell.getCellNW() != null && cell.getCellNW().getCellValue() == cell.getCellValue() && !checkIfExistInNumberGroup(cell.getCellNW().getRowNumber(), cell.getCellNW().getColNumber())) {
            numberGroup.Add(gbCell[cell.getCellNW().getRowNumber(), cell.getCellNW().getColNumber()], 0);
            findNumberGroup(cell.getCellNW());
        }
    }

    /// <summary>
    /// Matches on row and column by scanning every key rather than by hash lookup, so each test
    /// costs one pass over the group.
    /// </summary>
    private Boolean checkIfExistInNumberGroup(int row, int col) {
        Boolean found = false;
        ICollection groupCells = numberGroup.Keys;
        foreach (Cell c in groupCells) {
            if (c.getRowNumber() == row && c.getColNumber() == col) {
                found = true;
                break;
            }
        }
        return found;
    }

    /// <summary>
    /// Indices must be inside the board. The source is seeded at layer 0 whatever its value, but
    /// every later cell must hold 0, so a non-empty destination is reached only when it equals the
    /// source. Callers read the results afterwards through getPathFound and getFinalPath.
    /// resetPreviousCell can run last because finalPath already holds the Cell objects themselves.
    /// </summary>
    public void findAbsolutePath(int sourceRow, int sourceCol, int destRow, int destCol) {
        if (BraraTix.isDebuggerOn) Debug.Log("********** Grid : findAbsolutePath **********");
        finalPath = new ArrayList();
        probablePath.Clear();
        pathFound = false;

        destinationRow = destRow;
        destinationColumn = destCol;

        probablePath.Add(gbCell[sourceRow, sourceCol], 0);
        findPath(0);
        resetPreviousCell();
    }

    /// <summary>
    /// Expands every cell of the given layer into its empty neighbours at layer + 1, checks for the
    /// destination, then recurses with the next layer. It stops once the destination is reached or
    /// after layer 100. A layer that adds nothing does not stop it, so an unreachable destination
    /// goes through all 101 layers.
    /// </summary>
    private void findPath(int circularLayer) {
        if (circularLayer > 100) return;

        if (!pathFound) {
            // New cells go into a copy because adding to probablePath while enumerating its Keys
            // would throw InvalidOperationException. The copy also carries all earlier layers, so
            // the already-reached test sees them.
            Hashtable tempProbablePath = copyFromProbablePath();

            ICollection cells = probablePath.Keys;
            // Hashtable order is unspecified. When two cells of one layer can both reach a new
            // cell, which one becomes its predecessor, and so which of several equally short
            // routes comes back, is not fixed.
            foreach (Cell c in cells) {
                if ((int)probablePath[c] == circularLayer) {
                    addEmptyToProbablePath(c.getCellNE(), c, circularLayer, tempProbablePath);                    
                    addEmptyToProbablePath(c.getCellNW(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellSE(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellSW(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellN(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellE(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellW(), c, circularLayer, tempProbablePath);
                    addEmptyToProbablePath(c.getCellS(), c, circularLayer, tempProbablePath);
                }
            }

            copyToProbablePath(tempProbablePath);
            checkIfDestinationIsAvailable();

            if (!pathFound) {
                circularLayer++;
                findPath(circularLayer);
            }
        }
    }

    /// <summary>
    /// Walks predecessor links back from the destination, at most 100 cells, and stops at the
    /// source, whose predecessor is never set during a search. It then reverses the list so
    /// finalPath runs from source to destination. Example: source (2,2), destination (2,6), with
    /// (2,4) and (2,6) empty. Layer 0 adds (2,4), layer 1 adds (2,6), and the walk (2,6), (2,4),
    /// (2,2) reverses to (2,2), (2,4), (2,6).
    /// </summary>
    private void checkIfDestinationIsAvailable() {
        ICollection cells = probablePath.Keys;
        foreach (Cell c in cells) {
            if (c.getRowNumber() == destinationRow && c.getColNumber() == destinationColumn) {
                pathFound = true;
                Cell pathCell = c;
                for (int i = 0; i < 100; i++) {
                    if (pathCell != null) {
                        finalPath.Add(pathCell);
                    }
                    else {
                        break;
                    }
                    pathCell = pathCell.getPreviousCell();
                }
                finalPath.Reverse();
            }
        }
    }

    private Hashtable copyFromProbablePath() {
        Hashtable tempProbablePath = new Hashtable();
        ICollection cells = probablePath.Keys;
        foreach (Cell c in cells) {
            tempProbablePath.Add(c, probablePath[c]);
        }
        return tempProbablePath;
    }

    private void copyToProbablePath(Hashtable tempProbablePath) {
        probablePath.Clear();

        ICollection cells = tempProbablePath.Keys;
        foreach (Cell c in cells) {
            probablePath.Add(c, tempProbablePath[c]);
        }
    }

    /// <summary>
    /// Only cells holding 0 are entered, which excludes numbered cells and -1 cells. A cell already
    /// present from any layer keeps its first predecessor and layer.
    /// </summary>
    private void addEmptyToProbablePath(Cell cell, Cell previousCell, int circularLayer, Hashtable tempProbablePath) {
        if (cell != null && cell.getCellValue() == 0) {
            if (!checkIfCellExists(cell, tempProbablePath)) {
                cell.setPreviousCell(previousCell);
                tempProbablePath.Add(cell, circularLayer + 1);
            }
        }
    }

    /// <summary>
    /// Compares by row and column over every key, with no early exit.
    /// </summary>
    private Boolean checkIfCellExists(Cell cellCheck, Hashtable tempProbablePath) {
        Boolean found = false;
        ICollection cells = tempProbablePath.Keys;
        foreach (Cell c in cells) {
            if (c.getRowNumber() == cellCheck.getRowNumber() && c.getColNumber() == cellCheck.getColNumber()) {
                found = true;
            }
        }
        return found;
    }

    private void printProbablePath() {
        ICollection cells = probablePath.Keys;
        foreach (Cell c in cells) {
        }
    }

    /// <summary>
    /// Copies new values into the existing cells. Links stay as built, so a cell that was -1 at
    /// construction still has no outgoing links after it receives another value. row and col must
    /// not exceed the constructor's sizes.
    /// </summary>
    public void updateGridValue(int[,] gb, int row, int col) {
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                gbCell[i, j].setCellValue(gb[i, j]);
            }
        }
    }

    private void showContentOfHashtable() {
        ICollection cells = probablePath.Keys;
        foreach (Cell c in cells) {
        }
    }

    private void showPath(ArrayList path) {
        string result = string.Empty;
        foreach (Cell c in path) {
            result += "[" + c.getRowNumber() + ", " + c.getColNumber() + "]";
        }
    }

    /// <summary>
    /// Builds row-major text from gb, with commas between columns, | between rows and no trailing
    /// separator. Example: [[1,2],[3,4]] gives "1,2|3,4".
    /// </summary>
    public void printArrayValue() {
        string print = string.Empty;
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                if (j != col - 1) {
                    print += gb[i, j] + ",";
                }
                else if (i == row - 1 && j == col - 1) {
                    print += gb[i, j];
                }
                else {
                    print += gb[i, j] + "|";
                }

            }
        }
    }

    /// <summary>
    /// Same layout built from the cell values, except that every row ends with |. Example:
    /// [[1,2],[3,4]] gives "1,2|3,4|".
    /// </summary>
    public void printGridValue() {
        string print = string.Empty;
        for (int i = 0; i < row; i++) {
            for (int j = 0; j < col; j++) {
                if (j != col - 1) {
                    print += gbCell[i, j].getCellValue() + ",";
                }
                else {
                    print += gbCell[i, j].getCellValue() + "|";
                }
            }
        }
    }

    public void setSelectedRow(int selectedRow) {
        this.selectedRow = selectedRow;
    }

    public void setSelectedCol(int selectedCol) {
        this.selectedCol = selectedCol;
    }

    /// <summary>
    /// The list from the most recent findAbsolutePath call, or null if none has run.
    /// </summary>
    public ArrayList getFinalPath() {
        return finalPath;
    }

    public Boolean getPathFound() {
        return pathFound;
    }

    /// <summary>
    /// Returns the live table, which the next findIfNumberGroupExist clears and refills.
    /// </summary>
    public Hashtable getNumberGroup() {
        return numberGroup;
    }
}
