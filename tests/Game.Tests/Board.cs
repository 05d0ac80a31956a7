using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The classic board as the game saves it: 12 rows of 7 slots, -1 where a slot is no cell, 0 for
/// an empty cell. Even rows hold cells at odd columns, odd rows at even columns.
/// </summary>
public static class Board
{
    public static bool IsCell(int row, int col)
    {
        return (row + col) % 2 == 1;
    }

    public static int[,] Grid(params (int row, int col, int value)[] tiles)
    {
        int[,] gb = new int[12, 7];
        for (int i = 0; i < 12; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                gb[i, j] = IsCell(i, j) ? 0 : -1;
            }
        }
        foreach ((int row, int col, int value) in tiles)
        {
            gb[row, col] = value;
        }
        return gb;
    }

    /// <summary>The saved form: values joined by ',' in a row and rows by '|'.</summary>
    public static string Saved(params (int row, int col, int value)[] tiles)
    {
        int[,] gb = Grid(tiles);
        return string.Join("|", Enumerable.Range(0, 12).Select(i => string.Join(",", Enumerable.Range(0, 7).Select(j => gb[i, j]))));
    }

    /// <summary>Where the classic screen draws a cell.</summary>
    public static string At(int row, int col)
    {
        int x = row % 2 == 0 ? (col - 3) / 2 * 173 : (col / 2 - 2) * 173 + 87;
        int y = 446 - row / 2 * 173 - row % 2 * 87;
        return "(" + x + "," + y + ")";
    }

    public static List<(int row, int col)> Cells()
    {
        List<(int, int)> cells = new List<(int, int)>();
        for (int i = 0; i < 12; i++)
        {
            for (int j = 0; j < 7; j++)
            {
                if (IsCell(i, j))
                {
                    cells.Add((i, j));
                }
            }
        }
        return cells;
    }
}
