/*
 * A five-entry level picker works like a carousel, and the local x of the scene object named
 * "Levels" serves as its only state. LvlSelNext and LvlSelPrev read that x, match it against a
 * fixed ladder of values (-50, -65, -85, -115, -135) and tween the parent one step along the
 * ladder. In each step they toggle the level cards' visibility and tween each card to a hard-coded
 * position and scale. The featured card grows to 0.9, its neighbours shrink to 0.45, and the rest
 * are parked far away. Because the state lives in the transform, both methods depend on the parent
 * resting exactly on a ladder value when a button is pressed.
 */
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using UnityEngine.UI;

/// <summary>
/// Meant to be wired to the previous and next buttons. It needs no setup beyond the five card
/// references, since Start and Update do nothing.
/// </summary>
public class Btnprevnext : MonoBehaviour
{
    /// <summary>
    /// The five level cards, assigned in the Inspector. Each transition calls SetActive, ScaleTo
    /// and MoveTo on them directly, so none may be left unassigned.
    /// </summary>
    public GameObject level1;
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Advances one card. The parent x maps to the featured card as -50 to level1, -65 to level2,
    /// -85 to level3, -115 to level4 and -135 to level5. At -135 no branch matches, so Next on the
    /// last card does nothing. Any x off the ladder, such as mid-tween during the 0.1 s delay plus
    /// 0.5 s move, also does nothing.
    /// </summary>
    public void LvlSelNext()
    {
        // Looked up by name on every press. GameObject.Find returns null when no active object is
        // called "Levels", and reading its transform would then throw.
        GameObject parentObject = GameObject.Find("Levels");
        // Exact float comparison: the value must equal the ladder entry precisely for this branch
        // to run.
        if (parentObject.transform.localPosition.x == -50)
        {
            // Every tween in this class uses the same 0.5 s linear move after a 0.1 s delay in
            // local space, so the parent and all cards finish together. Only x is given, so the
            // parent's y and z stay put.
            iTween.MoveTo(parentObject, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Cards must be active before they are tweened. Level4 is not switched on here but is
            // still moved to its parking spot.
            level1.SetActive(true);
            level2.SetActive(true);
            level3.SetActive(true);

            // Level5 is hidden and not tweened while the first card is being left.
            level5.SetActive(false);

            // Worked step from -50: level1 shrinks to 0.45 on the left, level2 becomes the 0.9
            // centre card, and level3 takes the right slot.
            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 298, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 602, "y", 36, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level4 sits at (1570,583), the upper-right parking spot that LvlSelPrev also uses
            // for it at the first two positions.
            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (parentObject.transform.localPosition.x == -65)
        {

            iTween.MoveTo(parentObject, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level2.SetActive(true);
            level3.SetActive(true);
            // Level4 is switched on here because it moves into the right-hand slot at (689,28).
            level4.SetActive(true);

            level5.SetActive(false);

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 373, "y", -111, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 689, "y", 28, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level1 is parked at (-2000,-1200) to the lower left. Every later state keeps it
            // there.
            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (parentObject.transform.localPosition.x == -85)
        {

            iTween.MoveTo(parentObject, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            level4.SetActive(true);
            // Level5 becomes visible for the first time, in the right slot at (842,46).
            level5.SetActive(true);

            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 524, "y", -96, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 842, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level2 joins level1 in lower-left parking at (-1280,-900). The two cards keep
            // distinct spots rather than stacking.
            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (parentObject.transform.localPosition.x == -115)
        {

            iTween.MoveTo(parentObject, iTween.Hash("x", -135, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level4.SetActive(true);
            level5.SetActive(true);
            

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 390, "y", -213, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 722, "y", -39, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", -1280, "y", -900, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level3 parks at (-540,-680), the nearest of the three lower-left spots.
            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", -540, "y", -680, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", -2000, "y", -1200, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        


    }


    /// <summary>
    /// Mirror of LvlSelNext, walking the same ladder backwards from -135 to -50. At -50 no branch
    /// matches, so Prev on the first card does nothing. The same exact-match rule applies, so a
    /// press during a running tween is ignored.
    /// </summary>
    public void LvlSelPrev()
    {
        // Same name lookup and null risk as in LvlSelNext.
        GameObject parentObject = GameObject.Find("Levels");
        // Back to the first card: level1 returns to the 0.9 centre card and level2 becomes its
        // right neighbour.
        if (parentObject.transform.localPosition.x == -65)
        {
            iTween.MoveTo(parentObject, iTween.Hash("x", -50, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level1.SetActive(true);
            level2.SetActive(true);
            // Level5 is hidden again, undoing the activation made when moving from -85 to -115.
            level5.SetActive(false);
            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 559, "y", 22, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level1, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 226, "y", -132, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Level3 goes to (1145,379), between the right slot and level4's upper-right parking.
            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 1145, "y", 379, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

        }
        else if (parentObject.transform.localPosition.x == -85)
        {

            iTween.MoveTo(parentObject, iTween.Hash("x", -65, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Level1 is reactivated because a later Prev branch may have hidden it.
            level1.SetActive(true);
            level3.SetActive(true);
            level2.SetActive(true);
            level5.SetActive(false);

            iTween.ScaleTo(level1, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level1, iTween.Hash("x", 17, "y", -280, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(level2, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 326, "y", -99, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 641, "y", 32, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Level4 goes back to upper-right parking at (1570,583).
            iTween.MoveTo(level4, iTween.Hash("x", 1570, "y", 583, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

           

        }
        else if (parentObject.transform.localPosition.x == -115)
        {
            iTween.MoveTo(parentObject, iTween.Hash("x", -85, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            // Level1 is hidden here rather than tweened. It keeps whatever transform it already
            // had, normally the lower-left parking spot.
            level1.SetActive(false);
            level3.SetActive(true);
            level4.SetActive(true);
            // Level2 is reactivated because the branch from -135 hides it.
            level2.SetActive(true);
            

            iTween.ScaleTo(level2, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level2, iTween.Hash("x", 73, "y", -308, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level3, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 377, "y", -99, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level4, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 699, "y", 34, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level5 is sent further up-right to (2074,856), beyond level4's parking spot.
            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 2074, "y", 856, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }
        else if (parentObject.transform.localPosition.x == -135)
        {

            iTween.MoveTo(parentObject, iTween.Hash("x", -115, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            level3.SetActive(true);
            // Level1 and level2 are hidden but not moved. They only reappear when a later branch
            // activates them again.
            level1.SetActive(false);
            level4.SetActive(true);
            level2.SetActive(false);
            iTween.ScaleTo(level3, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level3, iTween.Hash("x", 222, "y", -292, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            // Level4's centre position here, (559,-87), is not the (524,-96) used when LvlSelNext
            // reaches the same state. The card's final resting point therefore depends on which
            // button led there.
            iTween.ScaleTo(level4, iTween.Hash("x", 0.9, "y", 0.9, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level4, iTween.Hash("x", 559, "y", -87, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));

            iTween.ScaleTo(level5, iTween.Hash("x", 0.45, "y", 0.45, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
            iTween.MoveTo(level5, iTween.Hash("x", 860, "y", 46, "time", 0.5f, "delay", 0.1f, "islocal", true, "easetype", iTween.EaseType.linear));
        }

        
        
    }

}
