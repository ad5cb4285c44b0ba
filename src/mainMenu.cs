/*
 * Draws the main menu over a 1280 by 800 layout scaled to the screen. Play shows an interstitial
 * and loads the scene after this one in build order, two buttons open external links, and a Sound
 * button is drawn. In Update, a timer counts down from 0.5 seconds; the first time it reaches
 * zero, it clears bol and restarts at 2.
 */
using UnityEngine;
using System.Collections;

public class mainMenu : MonoBehaviour {


	public GUIStyle MoreGameS;	
	public Rect RateUs;
	public GUIStyle RateUsS;

	public Rect MoreGame;

	public GUIStyle SoundS;
	public Rect Sound;

	public GUIStyle PlayButtonS;
	public Rect PlayButton;

	public GUIStyle imageBackS;
	public Rect imageBack;


	public bool bol;
	public float addtimer;

	public float native_width=1280f;
	public float native_height=800f;
	// Use this for initialization
	IEnumerator Start () {
		addtimer=0.5f;
		bol = true;
		yield return null;
	}
	
	// Update is called once per frame
	void Update () {
		addtimer-=Time.deltaTime;

		// Once bol is false this branch never runs again, so addtimer keeps falling below zero.
		if(addtimer <= 0 && bol)
		{

			bol=false;
			addtimer=2;
		}

	}
	void OnGUI()
	{
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

		GUI.Box (imageBack, string.Empty, imageBackS);

		if (GUI.Button (PlayButton, string.Empty, PlayButtonS)) {
						AdHandler.singleton.ShowInterstitial ();
			// Loads the build index one above the menu's own, for example from index 0 to index 1.
			Application.LoadLevel (Application.loadedLevel + 1);
		}
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		if(GUI.Button (MoreGame, string.Empty, MoreGameS)) {
			Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleStudio");
		}
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		if (GUI.Button (Sound, string.Empty, SoundS)) {
		}
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		if (GUI.Button (RateUs, string.Empty, RateUsS)) {

			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");

		}
		
	}


}
