/*
 * Holds one grid cell's row, column and integer value, plus links to up to eight neighbouring
 * cells by compass direction and to a previous and a next cell, so cells can be walked either as a
 * grid or as a chain. Every link starts null and changes only through its setter. The class never
 * connects cells itself, so whoever builds the structure must wire both directions: setting A's
 * east cell to B leaves B's west cell untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cell
{
    int rowNumber;
    int colNumber;
    /// <summary>
    /// Stays 0 when the default or the two-argument constructor is used.
    /// </summary>
    int cellValue;
     /// <summary>
     /// Null means there is no neighbour in that direction, or it has not been wired yet.
     /// </summary>
     Cell cellN ;
     Cell cellE ;
     Cell cellW ;
     Cell cellS ;
     Cell cellNE;
     Cell cellNW;
     Cell cellSE;
     Cell cellSW;
     /// <summary>
     /// The previous/next chain is separate from the eight neighbour links, and nothing here keeps
     /// the two consistent.
     /// </summary>
     Cell previousCell;
     Cell nextCell;

    /// <summary>
    /// Row, column and value keep their default of 0 here.
    /// </summary>
    public Cell()
    {
        cellN = null;
        cellE = null;
        cellW = null;
        cellS = null;
        cellNE = null;
        cellNW = null;
        cellSE = null;
        cellSW = null;
        previousCell = null;
        nextCell = null;
    }
    public Cell(int rowNumber, int colNumber, int cellValue)
    {
        this.rowNumber = rowNumber;
        this.colNumber = colNumber;
        this.cellValue = cellValue;
        cellN = null;
        cellE = null;
        cellW = null;
        cellS = null;
        cellNE = null;
        cellNW = null;
        cellSE = null;
        cellSW = null;
        previousCell = null;
        nextCell = null;
    }

    /// <summary>
    /// Leaves the value at 0 until setCellValue is called.
    /// </summary>
    public Cell(int rowNumber, int colNumber)
    {
        this.rowNumber = rowNumber;
        this.colNumber = colNumber;
        cellN = null;
        cellE = null;
        cellW = null;
        cellS = null;
        cellNE = null;
        cellNW = null;
        cellSE = null;
        cellSW = null;
        previousCell = null;
        nextCell = null;
    }

    /// <summary>
    /// Overwrites only this cell's link; the other cell's next link must be set separately.
    /// </summary>
    public void setPreviousCell(Cell cell)
    {
        this.previousCell = cell;
    }
    public Cell getPreviousCell()
    {
        return this.previousCell;
    }
    public void setNextCell(Cell cell)
    {
        this.nextCell = cell;
    }

    public Cell getNextCell()
    {
        return this.nextCell;
    }
    public void setRowNumber(int rowNumber)
    {
        this.rowNumber = rowNumber;
    }
    public void setColNumber(int colNumber)
    {
        this.colNumber = colNumber;
    }
    public void setCellValue(int cellValue)
    {
        this.cellValue = cellValue;
    }
    public int getRowNumber()
    {
        return this.rowNumber;
    }
    public int getColNumber()
    {
        return this.colNumber;
    }
    public int getCellValue()
    {
        return this.cellValue;
    }
    /// <summary>
    /// One-sided: the given cell's south link is not set to point back here.
    /// </summary>
    public void setCellN(Cell cell)
    {
        cellN = cell;
    }
    public Cell getCellN()
    {
        return this.cellN;
    }
    public void setCellE(Cell cell)
    {
        cellE = cell;
    }
    public Cell getCellE()
    {
        return this.cellE;
    }
    public void setCellW(Cell cell)
    {
        cellW=cell;
    }
    public Cell getCellW()
    {
        return this.cellW;
    }
    public void setCellS(Cell cell)
    {
        cellS=cell;
    }
    public Cell getCellS()
    {
        return this.cellS;
    }
    public void setCellNE(Cell cell)
    {
        cellNE=cell;
    }
    public Cell getCellNE()
    {
        return this.cellNE;
    }
    public void setCellNW(Cell cell)
    {
        cellNW=cell;
    }
    public Cell getCellNW()
    {
        return this.cellNW;
    }
    public void setCellSE(Cell cell)
    {
        cellSE=cell;
    }
    public Cell getCellSE()
    {
        return this.cellSE;
    }
    public void setCellSW(Cell cell)
    {
        cellSW=cell;
    }
    public Cell getCellSW()
    {
        return this.cellSW;
    }
}
