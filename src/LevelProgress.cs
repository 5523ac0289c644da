/*
 * Shows a random background and a random hint, then loads the scene named by loadLevelName
 * asynchronously; "NewMenu" is used when no name is set. Update copies the load progress into the
 * fill bar and the "Loading N%" label.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class LevelProgress : MonoBehaviour
{
    public Text loadingText;
    public Image ProgressBar;
    public Image loadingBG;
    AsyncOperation async;
    public static string loadLevelName;
    public GameObject[] textDisplay;
    public Sprite[] _images;
    void Start()
    {
        // The integer Random.Range leaves out its upper bound, so the index runs from 0 to
        // Length-1. An empty array makes the index fail.
        loadingBG.sprite = _images[Random.Range(0, _images.Length)];
        textDisplay[Random.Range(0,textDisplay.Length)].SetActive(true);
        Time.timeScale = 1;
        if (loadLevelName==null)
        {
            loadLevelName = "NewMenu";
        }
        ProgressBar.fillAmount = 0;
        StartCoroutine(LoadLevel(loadLevelName));
    }
    IEnumerator LoadLevel(string Level)
    {
        async = Application.LoadLevelAsync(Level);
        yield return async;
    }
    void Update()
    {
        if(async!=null)
        {
            if(async.progress>=1.2f)
            {
                ProgressBar.fillAmount = async.progress*15;
            }
            else
            {
                ProgressBar.fillAmount = async.progress;
            }
            // Example: a fill of 0.45 gives "Loading 45%".
            loadingText.text = "Loading " + (int)(ProgressBar.fillAmount*100)+"%";
        }
    }
    public void PrivacyPolicy()
    {
        Application.OpenURL("http://studio.example/p/privacy-policy.html");
    }
}
