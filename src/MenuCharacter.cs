/*
 * Onjump detaches the object and moves it to a fixed point over 0.5 s. HitParticleOnFlipHit passes
 * the call on to MenuManager.
 */
using UnityEngine;

public class MenuCharacter : MonoBehaviour {
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    void Onjump()
    {
        transform.parent = null;
        iTween.MoveTo(gameObject, iTween.Hash("x",  -2.29f, "y", 30, "z", 16.5f, "time", 0.5f, "easeType", iTween.EaseType.linear));
    }
    void HitParticleOnFlipHit()
    {
        MenuManager._instance.HitParticles();
    }
}
