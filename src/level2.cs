/*
 * Runs a carousel of six level panels held in arrayButtons, with checkVariable as the index of the
 * one on screen. Start shows panel 0 and hides the other five, then caches saved progress from
 * PlayerPrefs. Next and previous fade the current panel out and its neighbour in, wrapping between
 * 5 and 0, and open a 2-second moveCheck window that Update counts down. Level1 to Level6 each
 * load a fixed scene by name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class level2 : MonoBehaviour
{
    #region Vars
    public GUIStyle levelLeftLocked;
	public int LevelReached4;
	public int LevelReached3;
	public int LevelReached2;
	public int LevelReached1;
	public int LevelReached5;
	public int LevelReached6;
	public GameObject target;
	/// <summary>
	/// Index of the shown panel, kept in 0..5 by the wrap checks in Next and previous.
	/// </summary>
	public int checkVariable;
	/// <summary>
	/// Needs at least six entries, each with a CanvasGroup, because Start indexes 0 to 5 directly.
	/// </summary>
	public GameObject[] arrayButtons;
	public bool movedLeft;
	public bool movecheck2;
	public bool moveCheck;
	public float movetimer = 1.0f;


	public float native_width = 1280;
    public float native_height = 800;
    #endregion

    void Start()
    {
		arrayButtons [0].GetComponent<CanvasGroup> ().alpha = 1;
		// Hidden panels start at alpha 0 and non-interactable so that fadeIn raises them from
		// fully transparent.
		arrayButtons [1].GetComponent<CanvasGroup> ().alpha = 0;
		arrayButtons [1].GetComponent<CanvasGroup> ().interactable = false;
		arrayButtons [2].GetComponent<CanvasGroup> ().interactable = false;
		arrayButtons [3].GetComponent<CanvasGroup> ().interactable = false;
		arrayButtons [4].GetComponent<CanvasGroup> ().interactable = false;
		arrayButtons [5].GetComponent<CanvasGroup> ().interactable = false;
		arrayButtons [2].GetComponent<CanvasGroup> ().alpha = 0;
		arrayButtons [3].GetComponent<CanvasGroup> ().alpha = 0;
		arrayButtons [4].GetComponent<CanvasGroup> ().alpha = 0;
		arrayButtons [5].GetComponent<CanvasGroup> ().alpha = 0;
		arrayButtons [0].SetActive (true);
		arrayButtons [1].SetActive (false);
		arrayButtons [2].SetActive (false);
		arrayButtons [3].SetActive (false);
		arrayButtons [4].SetActive (false);
		arrayButtons [5].SetActive (false);
		// A missing key reads as 0.
		LevelReached4 = PlayerPrefs.GetInt ("SavedLevel4");
		LevelReached3 = PlayerPrefs.GetInt ("SavedLevel3");
		LevelReached2 = PlayerPrefs.GetInt ("SavedLevel2");
		LevelReached5 = PlayerPrefs.GetInt ("SavedLevel5");
		LevelReached6 = PlayerPrefs.GetInt ("SavedLevel6");
		LevelReached1 = PlayerPrefs.GetInt ("SavedLevel1");
       
    }

    #region Update
    void Update()
    {
		// The countdown runs only while moveCheck is set. For example, Next sets movetimer to 2,
		// and about 2 seconds later it reaches 0 or below, clearing moveCheck.
		if (moveCheck) {
			movetimer -= Time.deltaTime;
		}
		if (movetimer <= 0) {
			moveCheck = false;
		}       
    }

	public void previous()
	{
		// The fade-out coroutine reads checkVariable before it changes below, so it grabs the
		// current panel; fadeIn starts after the change and grabs the new one.
		StartCoroutine (fadeOut());
		movetimer = 2;
		moveCheck = true;
		checkVariable--;
		// For example, previous from panel 0 gives -1, which wraps to 5.
		if (checkVariable < 0)
		{
			checkVariable = 5;
		}
		StartCoroutine (fadeIn());
			
	}
	public void Next()
	{
		movecheck2 = true;
		StartCoroutine (fadeOut());
		movetimer = 2;
		moveCheck = true;
		checkVariable++;
		// For example, Next from panel 5 gives 6, which wraps to 0.
		if (checkVariable > 5)
		{
			checkVariable = 0;
		}
		StartCoroutine (fadeIn());
	}
	/// <summary>
	/// Alpha rises 0.05 per frame, so about 20 frames from 0 to 1. The panel is made interactable
	/// and activated only after the fade ends.
	/// </summary>
	IEnumerator fadeIn()
	{
		CanvasGroup canGroupFadeIn = arrayButtons [checkVariable].GetComponent<CanvasGroup>();
		while (canGroupFadeIn.alpha < 1.0f) {
			canGroupFadeIn.alpha += 0.05f;
			yield return null;
		}
		canGroupFadeIn.interactable = true;
		arrayButtons [checkVariable].SetActive (true);
		yield return null;
	}

	IEnumerator fadeOut()
	{
		// The object is held in a local, so the index change made right after StartCoroutine does
		// not redirect this fade.
		GameObject fadeButton = arrayButtons [checkVariable];
		CanvasGroup canGroupFade = fadeButton.GetComponent<CanvasGroup>();
		while (canGroupFade.alpha > 0.0f) {
			canGroupFade.alpha -= 0.05f;
			yield return null;
		}
		canGroupFade.interactable = false;
		// Deactivates the panel only after it is fully transparent.
		fadeButton.SetActive (false);
		yield return null;
	}

	#endregion
	public void Level1()
	{
		// The Level1 to Level6 names here do not follow the scene order used by LevelSelection;
		// for example, Level1 loads "wellscene".
		Application.LoadLevel ("wellscene");
	}
	public void Level2()
	{
		Application.LoadLevel ("gameplaydesert");
	}
	public void Level3()
	{
		Application.LoadLevel ("gameplay");
	}
	public void Level4()
	{
		Application.LoadLevel ("gameplay2");
	}
	public void Level5()
	{
		Application.LoadLevel ("gameplaydesert2");
	}
	public void Level6()
	{
		Application.LoadLevel ("wellscene2");
	}

}
