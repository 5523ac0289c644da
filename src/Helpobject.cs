/*
 * Plays a timed help sequence by switching scene objects on and off. Start shows image1 and
 * hanuman1 and hides the rest; after that, each Call method shows the next object, hides the
 * previous one and schedules the next step with Invoke. The chain ends in Callmenu, which opens
 * NewMenu about 82.95 s after Start (2.5 + 7 + 8.5 + 5.5 + 8 + 7.5 + 12.5 + 1.5 + 0.45 + 5.5 + 8.5
 * + 11 + 4.5).
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Helpobject : MonoBehaviour {

	
	/// <summary>
	/// Assigned in the Inspector. Start touches every field, so any field left empty throws before
	/// the first Invoke is scheduled and the sequence never starts.
	/// </summary>
	public GameObject image1;
	public GameObject hanuman1;
	public GameObject hanuman2;
	public GameObject hanuman3;
	public GameObject hanuman4;
	public GameObject ram1;
	public GameObject ram2;
	public GameObject ram3;
	public GameObject ram4;
	public GameObject ram5;
	public GameObject helpimage2;
	public GameObject helpimage3;
	public GameObject hanuman5;
	public GameObject hanuman6;
	public GameObject hanuman7;
	public GameObject hanuman8;
	void Start () 
	{
		image1.SetActive(true);
		helpimage2.SetActive(false);
		helpimage3.SetActive(false);
		hanuman1.SetActive(true);
		hanuman2.SetActive(false);
		hanuman3.SetActive(false);
		hanuman4.SetActive(false);
		hanuman5.SetActive(false);
		hanuman6.SetActive(false);
		hanuman7.SetActive(false);
		hanuman8.SetActive(false);
		ram1.SetActive(false);
		ram2.SetActive(false);
		ram3.SetActive(false);
		ram4.SetActive(false);
		ram5.SetActive(false);
		Invoke("Callram1", 2.5f);
	}

	void Callram1()
	{
		ram1.SetActive(true);
		hanuman1.SetActive(false);
		Invoke("Callhanuman2", 7f);
	}

	void Callhanuman2()
	{
		ram1.SetActive(false);
		hanuman2.SetActive(true);
		Invoke("Callram2", 8.5f);
	}

	void Callram2()
	{
		ram2.SetActive(true);
		hanuman2.SetActive(false);
		Invoke("Callram3", 5.5f);
	}

	void Callram3()
	{
		ram3.SetActive(true);
		ram2.SetActive(false);
		Invoke("Callram4", 8f);
	}

	void Callram4()
	{
		ram4.SetActive(true);
		ram3.SetActive(false);
		Invoke("Callram5", 7.5f);
	}

	void Callram5()
	{
		ram5.SetActive(true);
		ram4.SetActive(false);
		Invoke("Callhanuman3", 12.5f);
	}

	void Callhanuman3()
	{
		hanuman3.SetActive(true);
		ram5.SetActive(false);
		Invoke("Callhanuman4", 1.5f);
	}

	/// <summary>
	/// From here on, hanuman3 and hanuman4 stay active while hanuman5 to hanuman8 appear one after
	/// another, and the backdrop changes from image1 to helpimage2 and then to helpimage3.
	/// </summary>
	void Callhanuman4()
	{
		hanuman4.SetActive(true);
		ram5.SetActive(false);
		image1.SetActive(false);
		helpimage2.SetActive(true);
		Invoke("Callhanuman5", 0.45f);
	}

	void Callhanuman5()
	{
		hanuman5.SetActive(true);
		Invoke("Callhanuman6", 5.5f);
	}

	void Callhanuman6()
	{
		helpimage2.SetActive(false);
		helpimage3.SetActive(true);
		hanuman5.SetActive(false);
		hanuman6.SetActive(true);
		Invoke("Callhanuman7", 8.5f);
	}

	void Callhanuman7()
	{
		hanuman6.SetActive(false);
		hanuman7.SetActive(true);
		Invoke("Callhanuman8", 11f);
	}
	void Callhanuman8()
	{
		hanuman7.SetActive(false);
		hanuman8.SetActive(true);
		Invoke("Callmenu", 4.5f);
	}

	void Callmenu()
	{
		SceneManager.LoadScene("NewMenu");
	}

	/// <summary>
	/// Leaves for NewMenu at once; the scene change destroys this object, and Unity drops its
	/// pending Invoke calls with it.
	/// </summary>
	public void SkipButton()
	{
		SceneManager.LoadScene("NewMenu");
	}
}
