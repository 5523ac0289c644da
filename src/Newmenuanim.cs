/*
 * Cycles a highlight over three buttons forever: after a 0.5 s start delay, each step scales one
 * button to 1.1 and the other two to 1, then calls the next step 0.9 s later, going play,
 * settings, store and back to play.
 */
using UnityEngine;

public class Newmenuanim : MonoBehaviour {

	public GameObject play;
	public GameObject settings;
	public GameObject store;

	void Start ()
	{
		Invoke ("Btnplay", 0.5f);
	}

	void Btnplay ()
	{
		iTween.ScaleTo(play, iTween.Hash("x", 1.1f, "y", 1.1f, "delay", 0.1f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(settings, iTween.Hash("x", 1f, "y", 1f, "delay", 0.1f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(store, iTween.Hash("x", 1f, "y", 1f, "delay", 0.1f, "easetype", iTween.EaseType.linear));

		Invoke ("Btnsettings", 0.9f);
	}

	void Btnsettings ()
	{
		iTween.ScaleTo(play, iTween.Hash("x", 1f, "y", 1f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(settings, iTween.Hash("x", 1.1f, "y", 1.1f, "delay", 0f, "easetype", iTween.EaseType.linear));
		// The button that was not highlighted before gets a 0.1 s delay, so it settles a moment
		// after the other two start.
		iTween.ScaleTo(store, iTween.Hash("x", 1f, "y", 1f, "delay", 0.1f, "easetype", iTween.EaseType.linear));

		Invoke ("Btnstore", 0.9f);
	}

	void Btnstore ()
	{
		iTween.ScaleTo(play, iTween.Hash("x", 1f, "y", 1f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(store, iTween.Hash("x", 1.1f, "y", 1.1f, "delay", 0f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(settings, iTween.Hash("x", 1f, "y", 1f, "delay", 0.1f, "easetype", iTween.EaseType.linear));
		
		Invoke ("Btnplay", 0.9f);
	}

}
