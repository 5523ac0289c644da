using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// This component destroys the associated game object when all particle systems have
/// stopped emitting and all particles are dead.
/// </summary>
[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
	public bool OnlyDeactivate;
	
	void OnEnable()
	{
		StartCoroutine("CheckIfAlive");
	}
	
	/// <summary>
	/// This polls every 0.5 s, so removal can lag up to half a second after the last particle dies.
	/// IsAlive(true) also counts child systems. After a deactivation, re-enabling restarts the
	/// check through OnEnable.
	/// </summary>
	IEnumerator CheckIfAlive ()
	{
		while(true) {
			yield return new WaitForSeconds(0.5f);
			if(!GetComponent<ParticleSystem>().IsAlive(true))
			{
				if(OnlyDeactivate) {
					this.gameObject.SetActive(false);
				} else {
					GameObject.Destroy(this.gameObject);
				}
				break;
			}
		}
	}
}
