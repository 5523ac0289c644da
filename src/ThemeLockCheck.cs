/*
 * Reads the saved count of unlocked levels from PlayerPrefs when the component starts, hides the
 * lock overlay of every theme that count has reached, and then animates a theme strip and five
 * level objects into a layout chosen by the same count. Start does the lock pass first and then
 * calls NextTheme, which reads the key again itself instead of taking it as an argument, so both
 * passes work from the same stored number. Counts fall into bands of five (2–5, 6–10, 11–15,
 * 16–20, 21–25), and the lock thresholds in Start are the first counts of bands 2 to 5. Each band
 * slides the object named Thems to its own x offset and gives one level object the 0.8 scale while
 * its neighbours get 0.45. Counts below 2 or above 25 match no band and leave the layout as the
 * scene has it.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once, before the component's first frame update, and that is the only entry
/// point in this class; everything else runs from it synchronously within that one call.
/// </summary>
public class ThemeLockCheck : MonoBehaviour
{

    /// <summary>
    /// Scene references assigned in the Inspector. Theme2Lock to Theme5Lock are only ever switched
    /// off here, once the count reaches that theme's band, and nothing turns them back on. level1
    /// to level5 are the objects NextTheme activates, scales and moves; levelK is the focused one
    /// in the K-th band, so level1 leads for counts 2–5 and level5 for 21–25.
    /// </summary>
    public GameObject Theme2Lock, Theme3Lock, Theme4Lock, Theme5Lock, level1, level2, level3, level4, level5;

    /// <summary>
    /// The four checks are separate ifs, not an else-if chain, so every threshold the count has
    /// passed applies at once: a count of 13 passes 6 and 11, hiding Theme2Lock and Theme3Lock
    /// while Theme4Lock and Theme5Lock keep whatever state they have in the scene.
    /// </summary>
    void Start()
    {
        int unlockedLevel;
        // GetInt returns 0 when the key has never been saved, so with no saved progress the count
        // is below every threshold, no lock is hidden, and NextTheme finds no branch either. This
        // class only reads the key; it never writes it.
        unlockedLevel = PlayerPrefs.GetInt("TotalUnlockedLevels");
        // 6 is the first count of band 2, the same count at which NextTheme moves its focus from
        // level1 to level2, so the theme that unlocks and the level object that takes the 0.8
        // scale change at the same step.
        if (unlockedLevel >= 6)
        {
            Theme2Lock.SetActive(false);
        }
        // 11 starts band 3; from this count on NextTheme focuses level3 and moves level1 far away,
        // so Theme3Lock disappears together with that shift.
        if (unlockedLevel >= 11)
        {
            Theme3Lock.SetActive(false);
        }
        // 16 starts band 4, matching the first NextTheme branch that switches level5 on and
        // focuses level4.
        if (unlockedLevel >= 16)
        {
            Theme4Lock.SetActive(false);
        }
        // 21 is the last threshold. Any count above it still hides Theme5Lock, including counts
        // past 25 for which NextTheme has no branch and leaves the layout untouched.
        if (unlockedLevel >= 21)
        {
            Theme5Lock.SetActive(false);
        }
        // Runs after the lock pass in the same call, so the lock changes and the start of the
        // layout tweens happen together before the first rendered frame.
        NextTheme();
    }

    /// <summary>
    /// Picks one layout from the count through an exact-match else-if chain over 2 to 25. Each
    /// branch starts iTween tweens that all share a 0.5 second duration, a 0.1 second delay and
    /// linear easing, so the strip and the level objects move and resize together as one motion.
    /// With islocal true, positions and scales are relative to each object's parent. All branches
    /// inside a band are identical; the focused object is level[(count - 1) / 5 + 1] with integer
    /// division, so a count of 13 gives 12 / 5 = 2 and focuses level3.
    /// </summary>
    void NextTheme()
    {
        int unlockedLevel;
        // Read again instead of passed in from Start. With no saved key this is 0; 0, 1 and any
        // value above 25 fall through every branch, so no tween starts and every object keeps its
        // scene position and scale.
        unlockedLevel = PlayerPrefs.GetInt("TotalUnlockedLevels");
        // Looked up by name on every call, so the strip must be named exactly Thems in the scene;
        // GameObject.Find only returns active objects and gives null when nothing matches.
        GameObject Thems = GameObject.Find("Thems");

        if (unlockedLevel == 2)
        {
            // Band 1 (counts 2–5). Only x is passed, so the strip slides horizontally to local x =
            // -50 and keeps its y and z; later bands use -65, -85, -115 and -135, each step
            // further in the negative direction.
            iTween.MoveTo(Thems, iTween.Hash("x", -50, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // level1 to level3 are switched on before their tweens begin, so they are visible
            // while moving; level4 is neither activated nor tweened in this band.
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            // level5 is kept off in every band before 16; it is the only object this band switches
            // off.
            level5.SetActive(false);
            // level1 is the focused object here: 0.8 on x and y, the size every band gives its
            // focused object. z scale is not passed, so it stays as it is.
            iTween.ScaleTo(level1, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Moves level1 to local (226, -132). No other level object is tweened in this band, so
            // level2 and level3 are shown with whatever position and scale they already have.
            iTween.MoveTo(level1, iTween.Hash("x", 226, "y", -132, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 3)
        {
            // Count 3: (3 - 1) / 5 = 0 in integer division, still band 1, and this block is the
            // same as the one for count 2. Every count from 2 to 5 runs this identical block, so a
            // change to the band-1 layout has to be made in all four branches to keep them in
            // step.
            iTween.MoveTo(Thems, iTween.Hash("x", -50, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);
            iTween.ScaleTo(level1, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 226, "y", -132, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 4)
        {
            // Count 4 gives the same band-1 layout: strip at x = -50 and level1 at 0.8 scale on
            // (226, -132).
            iTween.MoveTo(Thems, iTween.Hash("x", -50, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);
            iTween.ScaleTo(level1, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 226, "y", -132, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 5)
        {
            // Count 5 is the last value of band 1; one more unlock sends the layout to the band-2
            // branch and makes Start hide Theme2Lock.
            iTween.MoveTo(Thems, iTween.Hash("x", -50, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);
            iTween.ScaleTo(level1, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 226, "y", -132, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 6)
        {
            // Band 2 (counts 6–10): the strip goes to x = -65, 15 further than band 1's -50.
            iTween.MoveTo(Thems, iTween.Hash("x", -65, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // The same three objects as in band 1 are switched on. level4 is tweened below without
            // being activated here, so whether it shows depends on the active state it already
            // has.
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            // level5 is still kept off in this band.
            level5.SetActive(false);

            // level1, the previous band's focus, shrinks from 0.8 to 0.45 and moves to local (17,
            // -280), left of and below the new focus at (298, -96).
            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level2 takes the focused 0.8 scale at local (298, -96).
            iTween.ScaleTo(level2, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level3 sits at 0.45 on the far side of the focus, at local (602, 36), right of and
            // above level2.
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level4 goes to (1570, 583) at 0.45, the largest coordinates any branch uses; in this
            // band x and y both grow from level1 to level4.
            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 7)
        {
            // Count 7: (7 - 1) / 5 = 1, band 2, so this block repeats the count-6 layout with
            // level2 focused.
            iTween.MoveTo(Thems, iTween.Hash("x", -65, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 8)
        {
            // Count 8 repeats the band-2 layout. Each MoveTo and ScaleTo starts from the object's
            // current local values, so an object that already sits at its target shows no visible
            // motion.
            iTween.MoveTo(Thems, iTween.Hash("x", -65, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 9)
        {
            // Count 9 is still band 2: strip at -65, level2 at 0.8 on (298, -96).
            iTween.MoveTo(Thems, iTween.Hash("x", -65, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 10)
        {
            // Count 10 is the last count with level2 focused; at 11 this chain switches to band 3
            // and Start also hides Theme3Lock.
            iTween.MoveTo(Thems, iTween.Hash("x", -65, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 11)
        {
            // Band 3 (counts 11–15): the strip goes to x = -85.
            iTween.MoveTo(Thems, iTween.Hash("x", -85, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // level2 to level4 are switched on. level1 is not switched off in this band; it stays
            // in its current active state and is moved far away below.
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            // level5 stays off until band 4 starts at 16.
            level5.SetActive(false);

            // level2, the previous focus, drops to 0.45 at local (73, -308).
            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level3 becomes the focus: 0.8 at local (373, -111).
            iTween.ScaleTo(level3, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level4 is the next object past the focus, at 0.45 on local (689, 28).
            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level1 is shrunk to 0.45 and sent to (-2000, -1200), much further left and lower
            // than any other target in this branch.
            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 12)
        {
            // Count 12: (12 - 1) / 5 = 2, band 3, the same block as count 11.
            iTween.MoveTo(Thems, iTween.Hash("x", -85, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 13)
        {
            // Count 13 gives the band-3 layout, matching Start hiding Theme2Lock and Theme3Lock
            // for this count.
            iTween.MoveTo(Thems, iTween.Hash("x", -85, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 14)
        {
            // Count 14 repeats the band-3 layout with level3 focused.
            iTween.MoveTo(Thems, iTween.Hash("x", -85, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 15)
        {
            // Count 15 is the last count of band 3; at 16 level5 is switched on and the focus
            // moves to level4.
            iTween.MoveTo(Thems, iTween.Hash("x", -85, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 16)
        {
            // Band 4 (counts 16–20): the strip goes to x = -115.
            iTween.MoveTo(Thems, iTween.Hash("x", -115, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            // level5 is switched on from this band onward. level1 and level2 are neither activated
            // nor deactivated, only moved.
            level5.SetActive(true);
            // level3, the previous focus, shrinks to 0.45 at local (222, -292).
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level4 is focused: 0.8 at local (524, -96).
            iTween.ScaleTo(level4, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level5 takes the 0.45 slot past the focus, at local (842, 46).
            iTween.ScaleTo(level5, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level2 goes to (-1280, -900) while level1 below keeps the (-2000, -1200) target from
            // band 3, so the earlier objects still fall in order to the lower left: level1 lowest,
            // then level2.
            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 17)
        {
            // Count 17: (17 - 1) / 5 = 3, band 4, the same block as count 16.
            iTween.MoveTo(Thems, iTween.Hash("x", -115, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 18)
        {
            // Count 18 repeats the band-4 layout with level4 at 0.8 on (524, -96).
            iTween.MoveTo(Thems, iTween.Hash("x", -115, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 19)
        {
            // Count 19 is still band 4; only the count-to-band mapping decides the layout, not the
            // exact count.
            iTween.MoveTo(Thems, iTween.Hash("x", -115, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 20)
        {
            // Count 20 is the last count with level4 focused; at 21 Start hides Theme5Lock and
            // this chain moves to band 5.
            iTween.MoveTo(Thems, iTween.Hash("x", -115, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 21)
        {
            // Band 5 (counts 21–25): the strip goes to x = -135, the largest offset of any band.
            iTween.MoveTo(Thems, iTween.Hash("x", -135, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Only level4 and level5 are switched on; this band switches nothing off, so level1 to
            // level3 keep the active state they already have.
            level4.SetActive(true);
            level5.SetActive(true);

            // level4, the previous focus, shrinks to 0.45 at local (390, -213).
            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level5 is the final focus: 0.8 at local (722, -39). No object is placed after it at
            // 0.45, unlike the earlier bands.
            iTween.ScaleTo(level5, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level2 keeps band 4's target of (-1280, -900).
            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level3 is added to the lower left at (-540, -680), so x and y fall from level3
            // through level2 to level1.
            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // level1 keeps the same (-2000, -1200) target it has had in every band since 11.
            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 22)
        {
            // Count 22: (22 - 1) / 5 = 4, band 5, the same block as count 21.
            iTween.MoveTo(Thems, iTween.Hash("x", -135, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        else if (unlockedLevel == 23)
        {
            // Count 23 repeats the band-5 layout with level5 focused.
            iTween.MoveTo(Thems, iTween.Hash("x", -135, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 24)
        {
            // Count 24 is still band 5: strip at -135, level5 at 0.8 on (722, -39).
            iTween.MoveTo(Thems, iTween.Hash("x", -135, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (unlockedLevel == 25)
        {
            // Count 25 is the highest count with a branch; any larger saved count reaches no
            // branch, so no tween starts and the objects keep their scene positions.
            iTween.MoveTo(Thems, iTween.Hash("x", -135, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.8, "y", 0.8, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", .45, "y", .45, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Last tween of the chain; like every other tween here it starts after the 0.1 second
            // delay and ends 0.5 seconds later, together with the rest of the band-5 motion.
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", .1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
    }
}
