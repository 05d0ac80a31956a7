/*
 * Tests Grid's path search and its group finding on boards built from (row, col, value) tiles,
 * where 0 is an empty cell. Each test builds a new Grid, calls findAbsolutePath or
 * findIfNumberGroupExist, and reads the result back through getPathFound, getFinalPath or
 * getNumberGroup.
 */
using System.Collections;
using System.Linq;
using Xunit;

public class GridTests
{
    static Grid GridOf(params (int row, int col, int value)[] tiles)
    {
        return new Grid(Board.Grid(tiles), 12, 7);
    }

    static (int, int)[] Path(Grid grid)
    {
        // getFinalPath is untyped, so its cells are cast before each one becomes a (row, col)
        // pair, kept in path order.
        return grid.getFinalPath().Cast<Cell>().Select(c => (c.getRowNumber(), c.getColNumber())).ToArray();
    }

    [Fact]
    public void NoPathLeadsIntoAClosedCell()
    {
        // Target (0,1) is empty, but each of its in-range neighbours, (1,0), (1,2), (2,1) and
        // (0,3), holds a tile, so no route can enter it.
        Grid grid = GridOf((0, 1, 0), (0, 3, 2), (2, 1, 4), (1, 0, 2), (1, 2, 4), (11, 6, 16));
        grid.findAbsolutePath(11, 6, 0, 1);
        Assert.False(grid.getPathFound());
        Assert.Empty(grid.getFinalPath());
    }

    [Fact]
    public void ADiagonalNeighbourIsOneStepAway()
    {
        Grid grid = GridOf((0, 1, 8));
        grid.findAbsolutePath(0, 1, 1, 2);
        Assert.True(grid.getPathFound());
        // The path lists the start cell as well as the target, so a one-step move gives two
        // entries.
        Assert.Equal(new[] { (0, 1), (1, 2) }, Path(grid));
    }

    [Fact]
    public void APathGoesTheLongWayRoundAWallThroughEmptyCellsOnly()
    {
        // Rows 4 and 5 are full but for the cell at (5,6), so a tile above the wall must go round
        // its right-hand end to reach (8,1) below it.
        (int, int, int)[] wall = Board.Cells().Where(c => (c.row == 4 || c.row == 5) && c != (5, 6)).Select(c => (c.row, c.col, 4)).ToArray();
        Grid grid = GridOf(wall.Append((0, 1, 2)).ToArray());
        grid.findAbsolutePath(0, 1, 8, 1);
        Assert.True(grid.getPathFound());
        (int row, int col)[] path = Path(grid);
        Assert.Equal((0, 1), path.First());
        Assert.Equal((8, 1), path.Last());
        Assert.Contains((5, 6), path);
        // Built from the wall alone, so a 0 here means the cell was empty before the move. The
        // loop starts at 1 because the start cell holds the moving tile.
        int[,] gb = Board.Grid(wall);
        for (int i = 1; i < path.Length; i++)
        {
            Assert.Equal(0, gb[path[i].row, path[i].col]);
            int rows = System.Math.Abs(path[i].row - path[i - 1].row);
            int cols = System.Math.Abs(path[i].col - path[i - 1].col);
            Assert.True((rows, cols) == (1, 1) || (rows, cols) == (2, 0) || (rows, cols) == (0, 2), "not neighbours: " + path[i - 1] + " " + path[i]);
        }
    }

    [Fact]
    public void FourEqualTouchingTilesMakeAGroupAndThreeDoNot()
    {
        // (4,1) is two columns from (4,3) and (3,4) is diagonal to it, but (0,5) touches none of
        // them, so only three connect.
        Grid three = GridOf((4, 3, 2), (4, 1, 2), (3, 4, 2), (0, 5, 2));
        Assert.False(three.findIfNumberGroupExist(4, 3));

        // With the fourth tile at (2,5), diagonal to (3,4), the four form a chain even though
        // (2,5) does not touch (4,3).
        Grid four = GridOf((4, 3, 2), (4, 1, 2), (3, 4, 2), (2, 5, 2));
        Assert.True(four.findIfNumberGroupExist(4, 3));
        Assert.Equal(4, four.getNumberGroup().Count);

        Grid mixed = GridOf((4, 3, 2), (4, 1, 2), (3, 4, 2), (2, 3, 4));
        Assert.False(mixed.findIfNumberGroupExist(4, 3));
    }

    [Fact]
    public void TilesOver512NeverMakeAGroup()
    {
        // (4,1), (4,5) and (2,3) each neighbour (4,3), so these two boards differ only in the
        // value.
        Grid big = GridOf((4, 3, 1024), (4, 1, 1024), (4, 5, 1024), (2, 3, 1024));
        Assert.False(big.findIfNumberGroupExist(4, 3));

        Grid highest = GridOf((4, 3, 512), (4, 1, 512), (4, 5, 512), (2, 3, 512));
        Assert.True(highest.findIfNumberGroupExist(4, 3));
    }
}
