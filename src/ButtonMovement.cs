using UnityEngine;

/// <summary>
/// Offsets a UI element by half the screen when enabled, then tweens it back to its resting spot.
/// </summary>
public class ButtonMovement : MonoBehaviour {
    public bool xDir;
    public bool fromLeft;
    public bool yDir;
    public bool fromTop;
    public bool alphaTexture;
    public float delay,time;
    public iTween.EaseType _easeType;
    private float xval;
    private float yval;
    private RectTransform _thisRECT;

    void OnEnable ()
    {
        _thisRECT = transform.GetComponent<RectTransform>();
        Vector2 Val = _thisRECT.anchoredPosition;
        if (xDir)
        {
            if(fromLeft)
            {
                // Half the screen width is in pixels; under a scaling canvas this is not half the
                // canvas width, so the start offset varies with resolution.
                Val.x -= Screen.width/2;
            }
            else
            {
                Val.x += Screen.width/2;
            }
            
        }
        if(yDir)
        {
            if (fromTop)
            {
                Val.y -= (Screen.height / 2);
            }
            else
            {
                Val.y += Screen.height / 2;
            }
        }
        Vector2 pivot = _thisRECT.pivot;
        // A pivot of exactly 1 sends the element to half the screen size; any other pivot sends
        // it back to where it was placed, read before the offset is written.
        if (pivot.x==1)
        {
            xval = Screen.width/2;
        }
        else
        {
            xval = _thisRECT.anchoredPosition.x;
        }
        if(pivot.y==1)
        {
            yval = Screen.height / 2;
        }
        else
        {
            yval = _thisRECT.anchoredPosition.y;
        }
        _thisRECT.anchoredPosition = Val;
        // Local coordinates are used because the target values come from anchoredPosition and
        // screen halves, not world space.
        iTween.MoveTo(gameObject, iTween.Hash("x", xval, "y", yval,"easetype",_easeType, "delay",delay,"time",time,"islocal",true));


    }
    void Start()
    { 
        
    }
    // Update is called once per frame
    void Update () {
		
	}
}
