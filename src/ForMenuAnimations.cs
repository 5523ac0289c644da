/*
 * Drives the show and hide steps of one menu page, chosen by _page. OnEnable saves each button's
 * anchored position and collapses the title, title background fill, down bar, view rect and
 * buttons so they start hidden. PlayAnimations sends the forward or reverse case to the matching
 * handler. Forward handlers record the page in MenuManager._instance._currentPage. Most reverse
 * handlers fire the "Reverse" trigger on bgBoard's Animator and call After by Invoke, which
 * deactivates the object; OnDisable then puts the buttons back at the positions OnEnable saved and
 * makes the texts transparent again.
 */
using UnityEngine;
using UnityEngine.UI;


public class ForMenuAnimations : MonoBehaviour {
    
   
    public Pages _page;
    public Image title;
    public Image titleBG;
    public Image bgBoard;
    public GameObject[] buttons;
    public GameObject[] texts;
    public GameObject downBar;
    public GameObject viewRect;
    public bool reverse;
    /// <summary>
    /// Saved anchored positions, one per entry of buttons. They are filled in OnEnable and read
    /// back in OnDisable, so buttons must not grow while the object is active.
    /// </summary>
    Vector3[] pos;
    /// <summary>
    /// Down bar and title anchored positions, captured for the ThemeSelection and Upgrades pages. A
    /// y of 0 means not yet captured.
    /// </summary>
    public Vector2 pos1,pos2;
    /// <summary>
    /// Static, so the count is shared by every instance and kept across page openings. The upgrade
    /// handler counts up and shows the pop-up on every third opening.
    /// </summary>
    public static int UpgradePageCount = 0;
    public GameObject UpgaradePopUp;
    void OnEnable()
    {
        pos = new Vector3[buttons.Length];
        for (int i = 0; i < buttons.Length; i++)
        {
            pos[i] = buttons[i].GetComponent<RectTransform>().anchoredPosition;
        }
        if (titleBG != null)
        {
            titleBG.fillAmount = 0;
        }
        if(downBar!=null)
        {
            downBar.transform.localScale = Vector3.zero;
        }
        if(title!=null)
        {
            title.transform.localScale = Vector3.zero;
        }
        if(viewRect!=null)
        {
            viewRect.transform.localScale = Vector3.zero;
        }
       
                // X and z scale go to 0 and y stays 1, so each button is squashed flat sideways
                // rather than shrunk to a point.
                for (int i = 0; i < buttons.Length; i++)
                {
                    buttons[i].transform.localScale = new Vector3(0, 1, 0);
                }
        if (_page == Pages.ThemeSelection || _page == Pages.Upgrades)
        {
            // Captures only while pos1.y is 0. A down bar whose real anchored y is 0 is therefore
            // captured again on each enable.
            if(pos1.y==0)
            {
                pos1 = downBar.GetComponent<RectTransform>().anchoredPosition;
                pos2 = title.GetComponent<RectTransform>().anchoredPosition;
            }
        }
    }
   
    void Start()
    {
       
        // Start runs once, after the first OnEnable, so the texts begin transparent. OnDisable
        // does the same for every later showing.
        for(int i=0;i<texts.Length;i++)
        {
            Color val = texts[i].GetComponent<Text>().color;
            texts[i].GetComponent<Text>().color = new Color(val.r, val.g, val.b, 0.0f);
        }
    }
    private void OnDisable()
    {
        // Restores the full scale and the saved positions, so the next OnEnable reads the
        // untouched layout rather than a moved one.
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].transform.localScale = new Vector3(1, 1, 1);
            buttons[i].GetComponent<RectTransform>().anchoredPosition = pos[i];
        }
        for (int i = 0; i < texts.Length; i++)
        {
            Color val = texts[i].GetComponent<Text>().color;
            texts[i].GetComponent<Text>().color = new Color(val.r, val.g, val.b,0.0f);
        }
    }
    /// <summary>
    /// The reverse parameter, not the field with the same name, selects the handler. The
    /// levelComplete and levelFail pages ignore it.
    /// </summary>
    public void PlayAnimations(bool reverse)
    {
        switch (_page)
        {
            case Pages.Menu:
                if (reverse == true)
                {
                    OnMenuPageReverse();
                }
                else
                    OnMenuPageCall();
                break;
            case Pages.Settings:
                if (reverse == true)
                {
                    OnSettingsPageReverse();
                }
                else
                    OnSettingsPageCall();
                break;
            case Pages.Store:
                if (reverse == true)
                {
                    OnStorePageReverse();
                }
                else
                    OnStorePageCall();
                break;
            case Pages.ThemeSelection:
                if(reverse==true)
                {
                    OnThemeSelctionBack();
                }
                else
                OnThemeSelctionCall();
                break;
            case Pages.LevlSelection:
                if (reverse == true)
                {
                    OnLevelSelPageReverse();
                }
                else
                    OnLevelSelPageCall();
                break;
            case Pages.Upgrades:
                if (reverse == true)
                {
                    OnUpgradePageReverse();
                }
                else
                    OnUpgradePageCall();
                break;
            case Pages.levelComplete:
                OnLevelCompleteCall();
                break;
            case Pages.levelFail:
                OnLevelFailCall();
                break;
            case Pages.coinStore:
                if (reverse == true)
                {
                    OnCoinPageReverse();
                }
                else
                    OnCoinPageCall();
                break;
        }
    }
    void OnCoinPageCall()
    {
        MenuManager._instance._currentPage = Pages.coinStore;
        viewRect.transform.localScale = Vector3.zero;
    }
    void OnCoinPageReverse()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        // After deactivates the object 0.8 s later, which leaves the triggered Animator time to
        // play. Calling it sooner would cut the animation off.
        Invoke("After", 0.8f);
    }
    void OnLevelCompleteCall()
    {
        // Sets timeScale back to 1, so time runs normally if it was slowed or paused.
        Time.timeScale = 1;
       
    }
    void OnLevelCompleteReverse()
    {

    }
    void OnLevelFailCall()
    {
        
        bgBoard.gameObject.transform.localScale = Vector3.zero;
        // The board is hidden at once. The view's Image is enabled 1.8 s later by AfterVIew.
        Invoke("AfterVIew", 1.8f);
    }
    void AfterVIew()
    {
        viewRect.GetComponent<Image>().enabled = true;
    }
    void OnLevelFailReverse()
    {

    }

    void ChangeAlphaVal1(float Val)
    {
        title.color = new Color(1, 1, 1, Val);
    }
    void FillAmount(float Val)
    {
    }
    /// <summary>
    /// The title starts fully transparent at triple scale. This method does not bring it back to
    /// full scale or alpha.
    /// </summary>
    public void OnMenuPageCall()
    {
        MenuManager._instance._currentPage = Pages.Menu;
        title.color= new Color(1, 1, 1, 0);
        title.enabled = true;
        title.transform.localScale = new Vector3(3, 3, 1);
    }
    public void OnMenuPageReverse()
    {
        title.enabled = false;
        
        Invoke("After", 0.5f);
    }
    /// <summary>
    /// Deactivating the object runs OnDisable, which resets the buttons and texts for the next
    /// showing.
    /// </summary>
    void After()
    {
        gameObject.SetActive(false) ;
    }
    void OnSettingsPageCall()
    {
        MenuManager._instance._currentPage = Pages.Settings;
    }
    void OnSettingsPageReverse()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        Invoke("After", 0.8f);

    }
    /// <summary>
    /// Changes only the alpha of each text and keeps its red, green and blue values.
    /// </summary>
    void ChangeAlphaVal(float val)
    {
        for (int i = 0; i < texts.Length; i++)
        {
            Color Val = texts[i].GetComponent<Text>().color;
            texts[i].GetComponent<Text>().color = new Color(Val.r, Val.g, Val.b, val);
        }
    }
    void OnLevelSelPageCall()
    {

        MenuManager._instance._currentPage = Pages.LevlSelection;
    }
    void OnLevelSelPageReverse()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        Invoke("After", 0.8f);

    }
    void OnStorePageCall()
    {
        MenuManager._instance._currentPage = Pages.Store;
    }
    void OnStorePageReverse()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        Invoke("After", 0.8f);
    }
    void OnUpgradePageCall()
    {
        MenuManager._instance._currentPage = Pages.Upgrades;
        // Example: openings one and two only count up. The third shows the pop-up and resets the
        // count to 0, so the sixth shows it again.
        UpgradePageCount++;
        if(UpgradePageCount==3)
        {
            UpgaradePopUp.gameObject.SetActive(true);
            UpgradePageCount = 0;
        }
        // Keeps the captured x values but puts both elements at local y 0.
        downBar.transform.localPosition = new Vector2(pos1.x, 0);
        title.transform.localPosition = new Vector2(pos2.x, 0);
    }
    void OnUpgradePageReverse()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        // The pop-up is hidden right away, while the page object itself stays active for another
        // 0.8 s.
        UpgaradePopUp.gameObject.SetActive(false);
        Invoke("After", 0.8f);
    }
        void OnThemeSelctionCall()
    {
        MenuManager._instance._currentPage = Pages.ThemeSelection;
        downBar.transform.localPosition = Vector2.zero;
        title.transform.localPosition = Vector2.zero;
    }
    void TitleAlphaChange(float Val)
    {
    }
    void OnThemeSelctionBack()
    {
        bgBoard.GetComponent<Animator>().SetTrigger("Reverse");
        Invoke("After", 0.8f);
    }
}
