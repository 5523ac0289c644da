/*
 * Plays a timed entrance for the menu page and then keeps it moving. Start staggers every entrance
 * tween, from the belt at 0.1 s to the store button at 4 s, then after 4 s hands over to two
 * self-repeating Invoke loops: one swaps the shines' widths and rocks the belt, the other pulses
 * the two characters.
 */
using UnityEngine;

public class MenuPageAnims : MonoBehaviour {

	public GameObject MenuBelt;
	public GameObject MenuTyre1;
	public GameObject MenuTyre2;
	public GameObject MenuShine1;
	public GameObject MenuShine2;
	public GameObject WrestlingTitle;
	public GameObject ChamTitle;
	public GameObject PlayBtn;
	public GameObject StoreBtn;
	public GameObject Char1;
	public GameObject Char2;

	// Use this for initialization
	void Start () {

		// MoveFrom and ScaleFrom jump each object to the given values and tween it back to where
		// it sits in the scene, so the scene layout is the end state.
		iTween.MoveFrom(MenuBelt, iTween.Hash("x", 3000, "y", -500f, "time", 0.8f, "delay", 0.1f, "easetype", iTween.EaseType.easeOutBack));	
		iTween.MoveFrom(MenuTyre1, iTween.Hash("x", 3000, "y", 2000, "time", 0.8f, "delay", 0.5f, "easetype", iTween.EaseType.easeOutBack));	
		iTween.MoveFrom(MenuTyre2, iTween.Hash("x", 3000, "y", 2000, "time", 0.8f, "delay", 1f, "easetype", iTween.EaseType.easeOutBack));	

		iTween.ScaleFrom(WrestlingTitle, iTween.Hash("x", 0, "y", 0, "time", 0.8f, "delay", 1.5f, "easetype", iTween.EaseType.easeOutBack));	

		iTween.ScaleFrom(ChamTitle, iTween.Hash("x", 0, "y", 0, "time", 0.8f, "delay", 2f, "easetype", iTween.EaseType.easeOutBack));	

		// Only x is given, so the shines grow in width while keeping their height.
		iTween.ScaleFrom(MenuShine1, iTween.Hash("x", 0, "time", 2.2f, "delay", 2.2f, "easetype", iTween.EaseType.easeOutBack));	
		iTween.ScaleFrom(MenuShine2, iTween.Hash("x", 0, "time", 2.2f, "delay", 2.8f, "easetype", iTween.EaseType.easeOutBack));	

		iTween.MoveFrom(Char1, iTween.Hash("x", -2000, "time", 0.5f, "delay", 3f, "easetype", iTween.EaseType.easeOutBack));	
		iTween.MoveFrom(Char2, iTween.Hash("x", 3000, "time", 0.5f, "delay", 3.5f, "easetype", iTween.EaseType.easeOutBack));	
	
		iTween.MoveFrom(PlayBtn, iTween.Hash("y", -1000, "time", 0.8f, "delay", 3.8f, "easetype", iTween.EaseType.easeOutBack));	
		iTween.MoveFrom(StoreBtn, iTween.Hash("y", -1000, "time", 0.8f, "delay", 4f, "easetype", iTween.EaseType.easeOutBack));	

		// Both loops are started by method name string, so renaming these methods stops them; 4 s
		// is when Char2's entrance (3.5 s delay plus 0.5 s) ends.
		Invoke("SetShinesScale1", 4f);
		Invoke("SetCharScale1", 4f);
		

	}

	/// <summary>
	/// Each step runs 1.5 s tweens and calls the other step 1.6 s later, leaving a 0.1 s hold; the
	/// shines trade widths of 1 and 1.6 while the belt tilts to -10, then +10 degrees.
	/// </summary>
	void SetShinesScale1()
	{
		iTween.ScaleTo(MenuShine1, iTween.Hash("x", 1f, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	
		iTween.ScaleTo(MenuShine2, iTween.Hash("x", 1.6f, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	

		iTween.RotateTo(MenuBelt, iTween.Hash("z", -10, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	
		Invoke("SetShinesScale2", 1.6f);
	}

	void SetShinesScale2()
	{
		iTween.ScaleTo(MenuShine1, iTween.Hash("x", 1.6f, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	
		iTween.ScaleTo(MenuShine2, iTween.Hash("x", 1f, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	

		iTween.RotateTo(MenuBelt, iTween.Hash("z", 10, "time", 1.5f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	

		Invoke("SetShinesScale1", 1.6f);
	}

	/// <summary>
	/// The characters pulse in opposite phase, one at 0.55 while the other is at 0.5.
	/// </summary>
	void SetCharScale1()
	{
		iTween.ScaleTo(Char1, iTween.Hash("x", 0.55f, "y", 0.55f, "time", 0.8f, "delay", 0.1f, "easetype", iTween.EaseType.linear));	
		iTween.ScaleTo(Char2, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 0.8f, "delay", 0.1f, "easetype", iTween.EaseType.linear));	

		Invoke("SetCharScale2", 0.9f);
	}

	void SetCharScale2()
	{
		iTween.ScaleTo(Char1, iTween.Hash("x", 0.5f, "y", 0.5f, "time", 0.9f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	
		iTween.ScaleTo(Char2, iTween.Hash("x", 0.55f, "y", 0.55f, "time", 0.9f, "delay", 0.0f, "easetype", iTween.EaseType.linear));	

		// The 0.9 s tweens end as the next step fires, so both characters reach their scale.
		Invoke("SetCharScale1", 0.9f);
	}

}
