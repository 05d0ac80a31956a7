/*
 * Builds the static layout of a game screen as a UI panel. It has a full-screen background, a text
 * set to "0", a "Next" label, three small empty octagons under that label, and a lattice of 58
 * larger empty octagons. Every element is created as a child of the background, so the caller only
 * has to place, show or destroy the returned object. Start publishes the component through the
 * static Instance. CreateGameScreenPanel does not depend on Start having run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Facebook.Unity;
using UnityEngine.UI;

public class GameScreen3 : MonoBehaviour {
    /// <summary>
    /// Set in Start, so it stays null until this component's Start has run. The last GameScreen3 to
    /// start replaces any earlier one.
    /// </summary>
    public static GameScreen3 Instance { get; set; }
    /// <summary>
    /// Each component owns its own helper instance, and every element of the panel below is created
    /// through it.
    /// </summary>
    CommonMethods commonMethods = new CommonMethods();

    void Start() {
        GameScreen3.Instance = this;
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Every call creates a fresh background and a full set of children, and nothing is cached
    /// between calls. This class keeps no reference to the individual octagons or texts, only to
    /// what the caller stores from the return value.
    /// </summary>
    public GameObject CreateGameScreenPanel(Transform parent) {
        GameObject bg = commonMethods.CreateImageFullScreen(parent, "background", 100);
        // Text initialised to "0" in blue at x 325, level with the "Next" label at x 0. Nothing in
        // this class updates it later.
        commonMethods.CreateText(bg.transform, 325, 525, 100, 100, "0", 60, "blue");
        commonMethods.CreateText(bg.transform, 0, 525, 100, 100, "Next", 45, "black");
        // Three 60-sized octagons 100 apart (x -100, 0, 100) sit below the "Next" label. They are
        // smaller than the 100-sized board octagons that follow.
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -100, 460, 60, 60);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0, 460, 60, 60);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 100, 460, 60, 60);

        // Both spacings come to 140. Full rows put octagons at (k * 140, r * 140) for k from -2 to
        // 2. Offset rows shift by +70 in x and -70 in y, so each offset octagon sits halfway along
        // the diagonal between full-row octagons (k, r) and (k + 1, r - 1). Example: k = -2, r = 2
        // gives (-280, 280), and its offset partner is (-210, 210).
        int interval = 130 + 10;
        int vInterval = 130 + 10;
        // The top band holds only the four offset octagons at y = 3 * 140 - 70 = 350, with no full
        // row at 420. The board therefore starts with a half row at x -210, -70, 70 and 210.
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, 3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, 3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, 3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, 3 * vInterval - 70, 100, 100);

        // Each band of nine calls from here on is one full row of five octagons interleaved with
        // the four offset octagons just below it. Bands run from r = 2 down to r = -3: six bands
        // and 54 octagons, or 58 with the top half row.
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, 2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, 2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, 2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, 2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, 2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, 2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, 2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, 2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, 2 * vInterval, 100, 100);

        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, 1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, 1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, 1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, 1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, 1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, 1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, 1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, 1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, 1 * vInterval, 100, 100);

        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, 0 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, 0 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, 0 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, 0 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, 0 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, 0 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, 0 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, 0 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, 0 * vInterval, 100, 100);

        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, -1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, -1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, -1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, -1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, -1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, -1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, -1 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, -1 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, -1 * vInterval, 100, 100);

        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, -2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, -2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, -2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, -2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, -2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, -2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, -2 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, -2 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, -2 * vInterval, 100, 100);

        // Last band, r = -3. Full octagons sit at y -420 and their offset partners at y -490, the
        // lowest point of the board.
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval, -3 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -2 * interval + 70, -3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval, -3 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", -1 * interval + 70, -3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval, -3 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 0 * interval + 70, -3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval, -3 * vInterval, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 1 * interval + 70, -3 * vInterval - 70, 100, 100);
        commonMethods.CreateImageAtLoc(bg.transform, "octagon_empty", 2 * interval, -3 * vInterval, 100, 100);

        // Returned so the caller holds the panel root. Any later lookup of a single octagon has to
        // go through this object's children.
        return bg;
    }

}
