/*
 * Registers itself with GameManager, moves the camera onto the chosen camPos and then detaches it,
 * and places the character at its start point. The level is activated at once when tutoShown is
 * "false", and otherwise after 3 s.
 */
using UnityEngine;

public class LevelsManager : MonoBehaviour
{
    public GameObject[] levls,startPos,camPos;
    public GameObject tutoreialObj;
    public int []nextEnemyCount;
    public int selectedCam;
    void OnEnable()
    {

    }
    void Start()
    {
        
        GameManager._instance._levelManager = this;
        CameraEffect._instance.transform.parent = camPos[selectedCam].transform;
        CameraEffect._instance.transform.localPosition = Vector3.zero;
        CameraEffect._instance.transform.localRotation = Quaternion.Euler(Vector3.zero);
        // selectedLevel % 5 picks the slot. Example: level 7 uses index 2. startPos and levls need
        // at least five entries.
        CharacterControl._instance.transform.position = startPos[StaticVariables.selectedLevel % 5].transform.position;
        CharacterControl._instance.target = startPos[StaticVariables.selectedLevel % 5].transform.position;
        // Detaching after it was zeroed under camPos leaves the camera at that world pose, now
        // free of the parent.
        CameraEffect._instance.transform.parent = null;
        if(StaticVariables.tutoShown =="false")
        {
            levls[StaticVariables.selectedLevel % 5].SetActive(true);
        }
        else
        {
            Invoke("After", 3);
        }
        if (StaticVariables.tutoShown == "false")
        {
            tutoreialObj.gameObject.SetActive(true);

        }
    }
    void After()
    {
        levls[StaticVariables.selectedLevel % 5].SetActive(true);
    }
}
