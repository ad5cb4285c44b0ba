/*
 * Draws a scaled failure screen once the static isComplete flag is raised. It shows an
 * interstitial ad the first time, then offers Home, Restart and, when spawnButtonCheck is set,
 * Next buttons. Start clears the shared static flags, because statics keep their values across
 * scene loads. Home and Restart pick a branch by the loaded scene's name, write a fixed set of
 * PlayerPrefs values for that scene, restore Time.timeScale, and then load either scene index 0 or
 * the current scene again. Next stores 1 under l1 instead of 0 and reloads the current scene.
 */
using UnityEngine;

public class levelFailed : MonoBehaviour {

	/// <summary>
	/// Static, so every script shares it, and OnGUI draws nothing until it is true. Its value
	/// survives a scene load, which is why Start sets it back to false.
	/// </summary>
	public static bool isComplete;

	public GUIStyle pauseMenuS;
	/// <summary>
	/// These Rects are given in the 1280 by 800 reference space set by native_width and
	/// native_height. OnGUI stretches them to the real screen through GUI.matrix.
	/// </summary>
	public Rect pauseMenu;
	
	public GUIStyle pauseHomeS;
	/// <summary>
	/// Switched on in each OnGUI call while the screen is showing, and off again by the gameplay
	/// branches before they leave the scene.
	/// </summary>
	public GameObject cameraLevel;

	public Rect pauseHome;
	
	public GUIStyle pauseRestartS;
	public Rect pauseRestart;
	
	public GUIStyle pauseNextS;
	public Rect pauseNext;


	/// <summary>
	/// Static; when it is true, OnGUI also draws the Next button. Start clears it, so it stays
	/// false unless something sets it after the scene loads.
	/// </summary>
	public static bool spawnButtonCheck=false;

	public bool bol2;
	public bool videoBol;

	/// <summary>
	/// Reference resolution that every GUI Rect in this class is authored for.
	/// </summary>
	public float native_width=1280f;
	public float native_height=800f;
	/// <summary>
	/// Guards the interstitial so it is requested once per failure screen rather than on every
	/// OnGUI call.
	/// </summary>
	public bool bol=true;
	// Use this for initialization
	void Start () {
		
		// Re-arms the one-time interstitial guard and the video flags each time the scene starts.
		bol = true;
		bol2=videoBol=true;
		// Static fields keep their values through Application.LoadLevel, so both are cleared here
		// on every scene start.
		spawnButtonCheck=false;


		isComplete = false;
	}
	
	// Update is called once per frame
	void Update () {


	}
	void OnGUI()
	{

		if (isComplete) {
			// OnGUI can run several times per frame, once for each layout and repaint event.
			// Clearing the flag before the first request turns those runs into a single
			// ShowInterstitial call.
			if (bol) {
				bol=false;
				AdHandler.singleton.ShowInterstitial ();
			}


			cameraLevel.SetActive(true);
			// Scale factors from the reference size to the screen. For example, a 1920 by 1080
			// screen gives rx = 1920 / 1280 = 1.5 and ry = 1080 / 800 = 1.35, so a Rect at x 100
			// lands at x 150. Width and height scale separately, so other aspect ratios stretch
			// the layout.
			float rx = Screen.width / native_width;
			float ry = Screen.height / native_height;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			GUI.depth=0;
			// The background box is drawn before the buttons, so the buttons appear on top of it.
			GUI.Box (pauseMenu, string.Empty, pauseMenuS);
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			GUI.depth=0;
			
			// Home button. Each check compares against a different scene name, so at most one
			// branch runs, and in any other scene the click does nothing.
			if (GUI.Button (pauseHome, string.Empty, pauseHomeS)) {

				// Writes fixed values under l1 and the L1C1 and L1R1 x, y and z keys, then leaves
				// for scene index 0.
				if(Application.loadedLevelName=="gameplaydesert"){
				PlayerPrefs.SetInt ("l1",0);
				PlayerPrefs.SetFloat ("L1C1x",681f);
				PlayerPrefs.SetFloat ("L1C1y",34.28f);
				PlayerPrefs.SetFloat ("L1C1z",601.19f);
				PlayerPrefs.SetFloat ("L1R1x",0f);
				PlayerPrefs.SetFloat ("L1R1y",267f);
				PlayerPrefs.SetFloat ("L1R1z",0f);



			
					// Time.timeScale is global and persists across scene loads, so it is set back
					// to 1 before loading. The static flag and the camera are reset as well.
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);

				Application.LoadLevel(0);
				}

				
				// Same steps for this scene, but with only the L2 group of keys.
				if(Application.loadedLevelName=="gameplay"){
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);

					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(0);
				}
				
				// Writes the L1, L2 and L3 groups together, plus l1 = 0.
				if(Application.loadedLevelName=="gameplay2"){
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(0);
				}
				
				// Writes only the L4 group, plus l1 = 0.
				if(Application.loadedLevelName=="gameplaydesert2"){
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(0);
				}
				
				
				
				// Writes every group from L1 to L5, plus l1 = 0.
				if(Application.loadedLevelName=="wellscene"){


					
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					PlayerPrefs.SetFloat ("L5C1x",77.93f);
					PlayerPrefs.SetFloat ("L5C1y",190.34f);
					PlayerPrefs.SetFloat ("L5C1z",724.2f);
					PlayerPrefs.SetFloat ("L5R1x",0f);
					PlayerPrefs.SetFloat ("L5R1y",202.5653f);
					PlayerPrefs.SetFloat ("L5R1z",0f);
					
					// This branch restores timeScale and loads scene 0 without touching isComplete
					// or cameraLevel.
					Time.timeScale=1;
					Application.LoadLevel(0);

						}
			
			
				// Writes every group from L1 to L6, the largest set here, plus l1 = 0. It then
				// loads scene 0 the same way the wellscene branch does.
				if(Application.loadedLevelName=="wellscene2"){
					
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					PlayerPrefs.SetFloat ("L5C1x",77.93f);
					PlayerPrefs.SetFloat ("L5C1y",190.34f);
					PlayerPrefs.SetFloat ("L5C1z",724.2f);
					PlayerPrefs.SetFloat ("L5R1x",0f);
					PlayerPrefs.SetFloat ("L5R1y",202.5653f);
					PlayerPrefs.SetFloat ("L5R1z",0f);
					PlayerPrefs.SetFloat ("L6C1x",-29.76204f);
					PlayerPrefs.SetFloat ("L6C1y",624.2f);
					PlayerPrefs.SetFloat ("L6C1z",657.6768f);
					PlayerPrefs.SetFloat ("L6R1x",0f);
					PlayerPrefs.SetFloat ("L6R1y",0.3654327f);
					PlayerPrefs.SetFloat ("L6R1z",0f);



					
					Time.timeScale=1;
					Application.LoadLevel(0);

					
				}
					}
			
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			GUI.depth=0;
			// Restart button. Its branches write the same keys as the matching Home branches, but
			// they reload the current scene index instead of scene 0.
			if(GUI.Button(pauseRestart,string.Empty,pauseRestartS)){

				if(Application.loadedLevelName=="gameplaydesert"){
					
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					// Application.loadedLevel is the build index of the running scene, so this
					// restarts it. Start then runs again in the fresh scene and clears the static
					// flags.
					Application.LoadLevel(Application.loadedLevel);
				}
				
				
				if(Application.loadedLevelName=="gameplay"){
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(Application.loadedLevel);
				}
				
				// Same L1 to L3 key set as the gameplay2 Home branch.
				if(Application.loadedLevelName=="gameplay2"){
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(Application.loadedLevel);
				}
				
				// Same L4 key set as the gameplaydesert2 Home branch.
				if(Application.loadedLevelName=="gameplaydesert2"){
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					
					
					Time.timeScale=1;
					isComplete=false;
					cameraLevel.SetActive(false);
					
					Application.LoadLevel(Application.loadedLevel);
				}
				

					
					

				// Writes L1 to L5 like its Home counterpart, and again resets only timeScale
				// before reloading.
				if(Application.loadedLevelName=="wellscene"){
					
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					PlayerPrefs.SetFloat ("L5C1x",77.93f);
					PlayerPrefs.SetFloat ("L5C1y",190.34f);
					PlayerPrefs.SetFloat ("L5C1z",724.2f);
					PlayerPrefs.SetFloat ("L5R1x",0f);
					PlayerPrefs.SetFloat ("L5R1y",202.5653f);
					PlayerPrefs.SetFloat ("L5R1z",0f);
					
					Time.timeScale=1;
					Application.LoadLevel(Application.loadedLevel);
					
				}
				
				
				// Writes L1 to L6 before reloading the current scene.
				if(Application.loadedLevelName=="wellscene2"){
					
					PlayerPrefs.SetFloat ("L1C1x",681f);
					PlayerPrefs.SetFloat ("L1C1y",34.28f);
					PlayerPrefs.SetFloat ("L1C1z",601.19f);
					PlayerPrefs.SetFloat ("L1R1x",0f);
					PlayerPrefs.SetFloat ("L1R1y",267f);
					PlayerPrefs.SetFloat ("L1R1z",0f);
					PlayerPrefs.SetFloat ("L2C1x",1020f);
					PlayerPrefs.SetFloat ("L2C1y",0.1082f);
					PlayerPrefs.SetFloat ("L2C1z",1630f);
					PlayerPrefs.SetFloat ("L2R1x",360f);
					PlayerPrefs.SetFloat ("L2R1y",204f);
					PlayerPrefs.SetFloat ("L2R1z",-0.0032f);
					PlayerPrefs.SetFloat ("L3C1x",906.02f);
					PlayerPrefs.SetFloat ("L3C1y",600.66f);
					PlayerPrefs.SetFloat ("L3C1z",988.33f);
					PlayerPrefs.SetFloat ("L3R1x",1.845f);
					PlayerPrefs.SetFloat ("L3R1y",255.04f);
					PlayerPrefs.SetFloat ("L3R1z",359.08f);
					PlayerPrefs.SetInt ("l1",0);
					PlayerPrefs.SetFloat ("L4C1x",343.08f);
					PlayerPrefs.SetFloat ("L4C1y",391.88f);
					PlayerPrefs.SetFloat ("L4C1z",268.49f);
					PlayerPrefs.SetFloat ("L4R1x",0f);
					PlayerPrefs.SetFloat ("L4R1y",4.432f);
					PlayerPrefs.SetFloat ("L4R1z",0f);
					PlayerPrefs.SetFloat ("L5C1x",77.93f);
					PlayerPrefs.SetFloat ("L5C1y",190.34f);
					PlayerPrefs.SetFloat ("L5C1z",724.2f);
					PlayerPrefs.SetFloat ("L5R1x",0f);
					PlayerPrefs.SetFloat ("L5R1y",202.5653f);
					PlayerPrefs.SetFloat ("L5R1z",0f);
					PlayerPrefs.SetFloat ("L6C1x",-29.76204f);
					PlayerPrefs.SetFloat ("L6C1y",624.2f);
					PlayerPrefs.SetFloat ("L6C1z",657.6768f);
					PlayerPrefs.SetFloat ("L6R1x",0f);
					PlayerPrefs.SetFloat ("L6R1y",0.3654327f);
					PlayerPrefs.SetFloat ("L6R1z",0f);
					
					
					
					
					Time.timeScale=1;
					Application.LoadLevel(Application.loadedLevel);
					
					
				}
			}
			
			

			// Next is drawn only while the static spawnButtonCheck is true.
			if(spawnButtonCheck)
			{

				GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
				GUI.depth=0;
				if(GUI.Button(pauseNext,string.Empty,pauseNextS)){

					if(videoBol)
					{
						videoBol=false;
					}
					Time.timeScale=1;
					// Home and Restart write 0 here, but Next stores 1 under l1. It writes none of
					// the per-level key groups and reloads the current scene.
					PlayerPrefs.SetInt ("l1",1);
					Application.LoadLevel(Application.loadedLevel);
				}
			}
			
		
		
		}
	}

}
