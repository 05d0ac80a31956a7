/*
 * Builds a game board panel out of static images: a full-screen background, a "0" text, a "Next"
 * label above three small octagons, and a board of four rows of large octagons. Each row has three
 * octagons at x = -212, 0 and 212, plus two more shifted 106 right and 106 down between them,
 * which gives a staggered lattice. Start must run before CreateGameScreenPanel, because it creates
 * the CommonMethods helper and sets the static Instance. No element on the panel is given a click
 * handler.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GameScreen1 : MonoBehaviour
{
    private CommonMethods commonMethods;
    void Start()
    {
        Instance = this;
        commonMethods = new CommonMethods();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public static GameScreen1 Instance { get; set; }

    public GameObject CreateGameScreenPanel(Transform parent)
    {
        GameObject panelObject = commonMethods.CreateImageFullScreen(parent, "background", 100);

        // Placed at the top right, (325, 525), 60-point blue text.
        commonMethods.CreateText(panelObject.transform, 325, 525, 100, 100, "0", 60, "blue");
        commonMethods.CreateText(panelObject.transform, 0, 525, 100, 100, "Next", 45, "black");

        // Three 60-pixel octagons in a row at x = -100, 0 and 100, y = 460, below the "Next"
        // label.
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -100, 460, 60, 60);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 00, 460, 60, 60);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 100, 460, 60, 60);

        // 212 is the grid spacing. The 106 offsets used below are half of it, which puts each
        // shifted octagon at the centre of the square formed by four main ones.
        int x, y;
        x = 212;
        y = 212;

        //1st row
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x, y, 150, 150);
        // Worked example for the first row: main octagons at (-212,212), (0,212) and (212,212);
        // shifted ones at (-106,106) and (106,106). The diagonal gap is 106·√2 ≈ 150, so each
        // shifted 150-pixel octagon just touches its diagonal neighbours.
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x + 106, y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x, y, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x + 106, y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", x, y, 150, 150);

        //2nd row
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x, 0 * y, 150, 150);
        // Each row uses the same pattern with y scaled by 1, 0, -1 and -2, giving main rows at
        // 212, 0, -212 and -424 and shifted octagons at 106, -106, -318 and -530.
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x + 106, 0 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x, 0 * y, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x + 106, 0 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", x, 0 * y, 150, 150);

        //3rd row
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x, -1 * y, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x + 106, -1 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x, -1 * y, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x + 106, -1 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", x, -1 * y, 150, 150);

        //4th row
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x, -2 * y, 150, 150);
        // The fourth row's shifted octagons, at y = -530, sit below the last main row, with no
        // main row under them.
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", -1 * x + 106, -2 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x, -2 * y, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", 0 * x + 106, -2 * y - 106, 150, 150);
        commonMethods.CreateImageAtLoc(panelObject.transform, "octagon_empty", x, -2 * y, 150, 150);

        return panelObject;
    }

    /// <summary>
    /// Only writes a log line; its row and column arguments are not read in the body.
    /// </summary>
    void OctaClicked(int OctaRow, int OctaColumn)
    {
        Debug.Log("Inside OctaClicked");
    }
}
