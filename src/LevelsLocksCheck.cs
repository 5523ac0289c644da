/*
 * Shows the five stage icons of the selected theme with their locks, then slides and resizes the
 * strip so the stage matching the unlocked total sits enlarged. Start reads the saved theme number
 * and a running total of unlocked stages from PlayerPrefs, hides each lock the total has reached,
 * and then calls NextLevel. NextLevel reads the same two keys again, caps the total at the end of
 * the theme's block of five, and picks one of four fixed arrangements that iTween animates. Stages
 * are counted across themes in blocks of five, so theme n owns totals 5n-4 to 5n, and the same
 * five icon and lock objects serve whichever theme is chosen. Neither method writes anything back
 * to PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Runs as a Unity component on a scene object. All its state lives in the nine Inspector-set
/// references below, and the two PlayerPrefs keys are read fresh each time instead of being kept in
/// fields.
/// </summary>
public class LevelsLocksCheck : MonoBehaviour
{
    /// <summary>
    /// Overlays for stages two to five of the current theme. Stage one has no lock field, so it
    /// always shows as open. Locks are only ever switched off in this class, so each must start
    /// active in the scene for a locked stage to look locked. Each one is used without a null check
    /// once its threshold is met.
    /// </summary>
    public GameObject Level2Lock, Level3Lock, Level4Lock, Level5Lock; 
    /// <summary>
    /// The five stage icons, indexed by slot within the theme rather than by global stage number:
    /// level2 is the second stage of whichever theme is selected. Only NextLevel moves, scales or
    /// toggles them; Start never touches them.
    /// </summary>
    public GameObject level1, level2, level3, level4, level5; 

    // Start is called before the first frame update
    void Start()
    {
        // Theme numbers 1 to 5 are handled below. Any other value, including the 0 that GetInt
        // returns when the key was never written, skips all five branches and leaves every lock as
        // the scene has it.
        int SelectedTheme = PlayerPrefs.GetInt("SelectedTheme");
        // One total is shared by all themes, so it has to be read against the theme's offset:
        // theme n starts at global stage 5n-4, which puts Aqua's first stage at 6 and Space's at
        // 21.
        int TotalUnlockedLevels = PlayerPrefs.GetInt("TotalUnlockedLevels");

        // Forest

        if (SelectedTheme == 1)
        {
            // For Forest the threshold equals the stage number. The four tests are separate ifs,
            // not a chain, so a total of 4 clears Level2Lock, Level3Lock and Level4Lock in turn
            // and leaves only Level5Lock showing.
            if (TotalUnlockedLevels >= 2)
            {
                // SetActive(false) hides the lock together with any children it has. Nothing in
                // this class turns a lock back on, so the result holds for as long as the scene
                // stays loaded.
                Level2Lock.SetActive(false); 
            }

            // Third Forest stage. It is reached only at 3 or above, so a total of 2 still leaves
            // this lock and the two after it visible.
            if (TotalUnlockedLevels >= 3)
            {
                Level3Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 4)
            {
                Level4Lock.SetActive(false);
            }

            // Reached at 5, the last Forest stage. Any higher total, for example one earned in
            // Aqua, also satisfies it, so Forest stays fully open once later themes are reached.
            if (TotalUnlockedLevels >= 5)
            {
                Level5Lock.SetActive(false);
            }
        }

        // Aqua

        else if (SelectedTheme == 2)
        {
            // Aqua shifts every threshold by 5, which makes its second stage global stage 7. A
            // total of exactly 6 clears no lock here and leaves only Aqua's first stage open.
            if (TotalUnlockedLevels >= 7)
            {
                Level2Lock.SetActive(false);
            }

            // 8 is 5 + 3, Aqua's third stage. A total of 7 stops before this test, so Level3Lock
            // to Level5Lock remain shown.
            if (TotalUnlockedLevels >= 8)
            {
                Level3Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 9)
            {
                Level4Lock.SetActive(false);
            }

            // 10 closes Aqua's block. This is the same value NextLevel caps the total to while
            // Aqua is shown.
            if (TotalUnlockedLevels >= 10)
            {
                Level5Lock.SetActive(false);
            }
        }

        // Volcano

        else if (SelectedTheme == 3)
        {
            // Volcano adds 10, giving thresholds 12 to 15. A total from an earlier block, such as
            // 9, fails all four tests and keeps every Volcano lock visible.
            if (TotalUnlockedLevels >= 12)
            {
                Level2Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 13)
            {
                Level3Lock.SetActive(false);
            }

            // 14 is 10 + 4. With a total of 14, Level2Lock to Level4Lock are cleared and only
            // Level5Lock remains.
            if (TotalUnlockedLevels >= 14)
            {
                Level4Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 15)
            {
                Level5Lock.SetActive(false);
            }
        }

        //Ice

        else if (SelectedTheme == 4)
        {
            // Ice adds 15, so its second stage is 17 and its fifth is 20. A total of 16 opens only
            // the first Ice stage, which has no lock object.
            if (TotalUnlockedLevels >= 17)
            {
                Level2Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 18)
            {
                Level3Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 19)
            {
                Level4Lock.SetActive(false);
            }

            // 20 closes Ice's block. Any larger total also clears this lock, because the test is
            // >=.
            if (TotalUnlockedLevels >= 20)
            {
                Level5Lock.SetActive(false);
            }
        }

        // Space

        else if (SelectedTheme == 5)
        {
            // Space adds 20. Its last threshold, 25, is the highest in Start and also the largest
            // value the cap in NextLevel can produce (5 times 5).
            if (TotalUnlockedLevels >= 22)
            {
                Level2Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 23)
            {
                Level3Lock.SetActive(false);
            }

            if (TotalUnlockedLevels >= 24)
            {
                Level4Lock.SetActive(false);
            }

            // 25 opens the final Space stage. Beyond this point no branch in either method depends
            // on a larger total.
            if (TotalUnlockedLevels >= 25)
            {
                Level5Lock.SetActive(false);
            }
        }

        // The layout runs after the locks are set, and both use the same saved total. A total
        // past the selected theme's range focuses its last stage. Viewing Forest with a total of 8
        // centres level5, the same as Forest with 5.
        NextLevel();
    }

    /// <summary>
    /// Picks one of four fixed layouts from TotalUnlockedLevels, first lowered to the selected
    /// theme's last stage when it is past it. The enlarged slot is the total's position inside its
    /// block of five. Totals 2, 7, 12, 17 and 22 centre level2, totals 3, 8, 13, 18 and 23 centre
    /// level3, and so on up to level5. Some totals match no branch: 1, 6, 11, 16 and 21, and 0
    /// (what PlayerPrefs returns for a missing key). For those, every icon keeps the position,
    /// scale and active state it has in the scene.
    /// </summary>
    void NextLevel()
    {
        // Read again here instead of being passed in from Start. Start calls this method directly
        // with nothing in between, so both reads see the same values.
        int TotalUnlockedLevels = PlayerPrefs.GetInt("TotalUnlockedLevels");
        int SelectedTheme = PlayerPrefs.GetInt("SelectedTheme");
        // Caps the total at the selected theme's last global stage, 5n. Worked example: Ice (4)
        // with a total of 23 becomes 20, so the branch for 20 runs and level5 is focused, not the
        // Space layout for 23. With theme 0 the cap is 0, so any positive total becomes 0.
        if (TotalUnlockedLevels > SelectedTheme * 5)
        {
            // The cap only ever lowers the value; it never raises it.
            TotalUnlockedLevels = SelectedTheme * 5;
        }

        // GameObject.Find matches by exact name and returns only an active object, so the
        // container called Levels must be active when this runs. It is looked up on every call
        // rather than stored, and each layout below tweens only its local x.
        GameObject target = GameObject.Find("Levels");

        // FOREST

        if (TotalUnlockedLevels == 2)
        {
            // This is the first of four arrangements, and its numbers recur unchanged for totals
            // 7, 12, 17 and 22. The container shift grows leftward as the focused slot moves
            // right: -65, -85, -115, -135. Every tween in a branch has time 0.5 and delay 0.1, so
            // all of them start and end together.
            iTween.MoveTo(target, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // Slots one to three are switched on for this view. level4 is never toggled here, so
            // it keeps whatever active state it had and is only moved far out to (1570, 583).
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            // level5 is the only icon this arrangement switches off. The arrangements for
            // positions four and five switch it back on.
            level5.SetActive(false);

            // Side icons are scaled to 0.45 and the focused one to 0.9, twice as large. Only x and
            // y are passed to ScaleTo.
            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level1 goes to the lower left at (17, -280). Read left to right, the visible icons
            // climb: y is -280, -96 and then 36.
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level2 is the focused stage in this arrangement, the second in its block, and it is
            // the only icon given 0.9.
            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // Move and scale for the same icon run as two separate tweens with equal timing, so
            // the icon reaches its full size exactly as it arrives.
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level3 becomes the right-hand neighbour at (602, 36), the highest of the three
            // visible icons.
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level4 gets the side scale but is sent to (1570, 583), well past level3, which takes
            // it out of the three-icon row without deactivating it.
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // Second arrangement, also used for 8, 13, 18 and 23. Here level3 is focused, with level2
        // on its left and level4 on its right.
        if (TotalUnlockedLevels == 3)
        {
            // The container sits 20 further left than in the first arrangement, following the
            // focus one slot to the right.
            iTween.MoveTo(target, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level1 is not switched off here. It is moved to (-2000, -1200) instead, and level5
            // is switched off as in the first arrangement.
            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            // level2 drops from focus to left neighbour: 0.45 at (73, -308).
            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level3 takes the 0.9 focus size at (373, -111).
            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level4 becomes the right neighbour at (689, 28), returning from the far position the
            // first arrangement gives it.
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level1 still receives the side scale even while parked. (-2000, -1200) is the same
            // parking point the later arrangements use for level1.
            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // Third arrangement, also used for 9, 14, 19 and 24. Here level4 is focused between level3
        // and level5.
        if (TotalUnlockedLevels == 4)
        {
            // Container at -115, 30 beyond the previous arrangement.
            iTween.MoveTo(target, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // This arrangement only switches objects on. level5 becomes active again, and level1
            // and level2 keep their active state and are moved to far negative positions.
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);

            // level3 shrinks to a left neighbour at (222, -292).
            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level4 is enlarged to 0.9 at (524, -96).
            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level5 is the right neighbour at (842, 46). It is the last slot, so nothing is moved
            // in beyond it.
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // Parked icons line up down and to the left, with level2 at (-1280, -900) nearer than
            // level1 at (-2000, -1200).
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // Fourth arrangement, also used for 10, 15, 20 and 25. Any total cut down by the cap lands
        // here, because the cap always produces a multiple of five. level5 is focused with level4
        // on its left and no right neighbour.
        if (TotalUnlockedLevels == 5)
        {
            // Container at -135, the farthest left of the four shifts.
            iTween.MoveTo(target, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // Only level4 and level5 are switched on. level1 to level3 keep their active state and
            // are parked instead.
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level4 becomes the left neighbour at (390, -213).
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level5 gets the focus size 0.9 at (722, -39).
            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level3 takes the nearest parking point, (-540, -680). The three parked icons sit
            // progressively farther out in the order level3, level2, level1.
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // level1 goes to the same far point as in the second and third arrangements, so it
            // ends in the same place whichever of those three runs.
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // AQUA


        if (TotalUnlockedLevels == 7)
        {
            // Aqua's second stage, global 7 = 5 + 2. This copies the arrangement for total 2, so
            // the Aqua view focuses its own level2.
            iTween.MoveTo(target, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            // level5 is switched off again, as in the Forest copy of this arrangement.
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 8 = 5 + 3. Identical to the arrangement for 3, focusing level3 and parking level1.
        if (TotalUnlockedLevels == 8)
        {
            iTween.MoveTo(target, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 9 = 5 + 4. Copies the arrangement for 4 and focuses level4.
        if (TotalUnlockedLevels == 9)
        {
            iTween.MoveTo(target, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level3.SetActive(true);
            level4.SetActive(true);
            // level5 is reactivated for the Aqua view in case an earlier arrangement or the scene
            // left it off.
            level5.SetActive(true);

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 10 = 5 + 5, the end of Aqua's block. Viewing Aqua with any higher total is capped into
        // this branch.
        if (TotalUnlockedLevels == 10)
        {
            iTween.MoveTo(target, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // VOLCANO

        if (TotalUnlockedLevels == 12)
        {
            // Volcano's second stage, 12 = 10 + 2. Same arrangement as totals 2 and 7.
            iTween.MoveTo(target, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 13 = 10 + 3. Focuses level3, matching totals 3 and 8.
        if (TotalUnlockedLevels == 13)
        {
            iTween.MoveTo(target, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 14 = 10 + 4. Focuses level4, matching totals 4 and 9.
        if (TotalUnlockedLevels == 14)
        {
            iTween.MoveTo(target, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 15 = 10 + 5, where Volcano views with larger totals end up after the cap.
        if (TotalUnlockedLevels == 15)
        {
            iTween.MoveTo(target, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // ICE

        if (TotalUnlockedLevels == 17)
        {
            // Ice's second stage, 17 = 15 + 2. Repeats the first arrangement.
            iTween.MoveTo(target, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 18 = 15 + 3. Repeats the second arrangement, with level1 parked far to the lower left.
        if (TotalUnlockedLevels == 18)
        {
            iTween.MoveTo(target, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 19 = 15 + 4. Repeats the third arrangement.
        if (TotalUnlockedLevels == 19)
        {
            iTween.MoveTo(target, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 20 = 15 + 5. Ice views with larger totals are capped into this branch.
        if (TotalUnlockedLevels == 20)
        {
            iTween.MoveTo(target, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // SPACE 

        if (TotalUnlockedLevels == 22)
        {
            // Space's second stage, 22 = 20 + 2. Same first arrangement as for 2, 7, 12 and 17.
            iTween.MoveTo(target, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 23 = 20 + 3. Focuses level3.
        if (TotalUnlockedLevels == 23)
        {
            iTween.MoveTo(target, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level2.SetActive(true);
            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 24 = 20 + 4. Focuses level4 and reactivates level5.
        if (TotalUnlockedLevels == 24)
        {
            iTween.MoveTo(target, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level3.SetActive(true);
            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }

        // 25 = 20 + 5, the highest total any branch handles. The cap for Space is also 25, so a
        // larger saved total lands here too.
        if (TotalUnlockedLevels == 25)
        {
            iTween.MoveTo(target, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            level4.SetActive(true);
            level5.SetActive(true);

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            // As in every fifth-position branch, level3 is parked nearest and level1 farthest.
            // These are the final tweens, so all motion ends 0.6 s after they are started.
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));

            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal",
                true,
                "easetype", iTween.EaseType.linear));
        }
    }
}
