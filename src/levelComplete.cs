/*
 * Shows an end-of-level overlay through Unity's immediate-mode GUI while the static flag
 * isComplete is true, and turns its buttons into scene changes. On every OnGUI pass it scales the
 * GUI to a 1280 by 800 design space, requests an AdHandler interstitial once, activates
 * cameraLevel, then draws a backdrop box and the pauseHome, pauseRestart, pauseNext and pole
 * buttons. pauseHome, pauseRestart and pauseNext each look up the current scene by name and write
 * that scene's fixed block of PlayerPrefs keys. They then set Time.timeScale back to 1 and load
 * build index 0, the current index or the next index. Start clears the flag and rearms the ad
 * request each time the scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelComplete : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every instance and survives scene loads. This class only
	/// ever sets it to false (in Start and in several button branches), so the overlay appears only
	/// when code outside this class sets it to true.
	/// </summary>
	public static bool isComplete;

	/// <summary>
	/// Width of the design space that every Rect below is authored in. Together with native_height
	/// it gives the scale factors computed in OnGUI.
	/// </summary>
	public float native_width = 1280;

	public GUIStyle pauseMenuS;
	/// <summary>
	/// Rects are in design-space units, not pixels. On a 1920 by 1080 screen, for example, a rect
	/// 100 wide and 50 tall is drawn 150 by 67.5 pixels (100 × 1.5 and 50 × 1.35).
	/// </summary>
	public Rect pauseMenu;

	public GUIStyle pauseHomeS;
	/// <summary>
	/// Activated on every GUI pass while the level is complete, and deactivated again in the
	/// branches that clear isComplete before loading a scene.
	/// </summary>
	public GameObject cameraLevel;
	public Rect pauseHome;

	public GUIStyle pauseRestartS;
	public Rect pauseRestart;

	public GUIStyle pauseNextS;
	public Rect pauseNext;

	public GUIStyle poleS;
	public Rect pole;

	/// <summary>
	/// Height of the design space. A 1280 by 800 screen gives scale 1 on both axes, so rects map
	/// one to one onto pixels.
	/// </summary>
	public float native_height = 800;

	public bool bol;

	/// <summary>
	/// Runs once when the scene loads, so each load starts with the overlay hidden and one
	/// interstitial request available. Because the flag is static, a true value left over from an
	/// earlier scene is cleared here.
	/// </summary>
	void Start () {

		bol = true;
		isComplete = false;
	}
	
	void Update () {  

	}
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event such as layout and repaint.
	/// Everything inside therefore executes repeatedly while isComplete stays true, which is why
	/// the ad call needs the bol guard.
	/// </summary>
	void OnGUI()
	{

		// While the flag is false nothing is drawn and cameraLevel is left as it is.
		if (isComplete)
		{

			// bol starts true in Start and is set false the first time the overlay draws, so the
			// interstitial is requested once per load.
			if (bol) {

				bol = false;
				AdHandler.singleton.ShowInterstitial ();

			}
			// SetActive(true) on an already active object changes nothing, so calling it on every
			// pass simply keeps the camera on while the overlay shows.
			cameraLevel.SetActive (true);
			// Screen.width is an int and native_width a float, so the division is done in floating
			// point: 1920 / 1280 gives 1.5 rather than 1.
			float rx = Screen.width / native_width;
			float ry = Screen.height / native_height;
			// The TRS matrix has no translation or rotation and scales x by rx and y by ry
			// separately, so layouts stretch per axis and aspect ratio is kept only on 16:10
			// screens. GUI.depth 0 sets this script's draw order against other scripts' OnGUI;
			// lower values draw on top.
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1)); GUI.depth = 0;
			// The box has no text, so everything it shows comes from the pauseMenuS style.
			GUI.Box(pauseMenu, string.Empty, pauseMenuS);

			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1)); GUI.depth = 0;
			// GUI.Button returns true only in the pass that handles the click, so this block runs
			// once per click. The scene checks below are separate ifs rather than else-ifs, but
			// loadedLevelName holds one name, so at most one block runs. A scene matching none of
			// them writes nothing and loads nothing.
			if (GUI.Button(pauseHome, string.Empty, pauseHomeS))
			{
				// For gameplaydesert this sets l1 and writes the six L1 floats (L1C1x, L1C1y,
				// L1C1z, L1R1x, L1R1y, L1R1z), then goes to build index 0. The same values for
				// this scene are written again under pauseRestart and pauseNext, so a change to
				// any of them has to be made in all three places.
				if (Application.loadedLevelName == "gameplaydesert")
				{

					// l1 is set to 0 in every scene block of all three buttons, though its
					// position among the float writes varies.
					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					// Time.timeScale is global and is not reset by loading a scene. It is set back
					// to 1 before the load so the next scene does not inherit a stopped or slowed
					// clock.
					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					// Build index 0 is the first scene in the build settings list. Which scene
					// that is depends on the project's build order, not on this code.
					Application.LoadLevel (0);



				}
				// gameplay writes l1 and only the L2 group. Any stored L1 keys are left as they
				// are.
				if (Application.loadedLevelName == "gameplay")
				{


					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (0);

				}
				// gameplay2 writes the L1, L2 and L3 groups plus l1. The L1 and L2 values are the
				// same ones gameplaydesert and gameplay write.
				if (Application.loadedLevelName == "gameplay2")
				{



					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
				

					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					Time.timeScale = 1;
					Application.LoadLevel (0);



				}
				// gameplaydesert2 writes l1 and the L4 group only.
				if (Application.loadedLevelName == "gameplaydesert2")
				{



					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);

					Time.timeScale = 1;
					Application.LoadLevel (0);



				}
				// wellscene writes l1 and groups L1 through L5. Its L1 to L4 values match those
				// written by the scenes above. If one scene's copy is changed and the others are
				// not, the stored key ends up depending on which scene was finished last.
				if (Application.loadedLevelName == "wellscene")
				{


					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					PlayerPrefs.SetInt ("l1", 0);

					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);

					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);
					
					Time.timeScale = 1;
					Application.LoadLevel (0);


				}
				// wellscene2 writes l1 and every group from L1 to L6, the largest block.
				if (Application.loadedLevelName == "wellscene2")
				{




					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					PlayerPrefs.SetInt ("l1", 0);

					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);

					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);

					PlayerPrefs.SetFloat ("L6C1x", -29.76204f);
					PlayerPrefs.SetFloat ("L6C1y", 624.2f);
					PlayerPrefs.SetFloat ("L6C1z", 657.6768f);
					PlayerPrefs.SetFloat ("L6R1x", 0f);
					PlayerPrefs.SetFloat ("L6R1y", 0.3654327f);
					PlayerPrefs.SetFloat ("L6R1z", 0f);

					Time.timeScale = 1;
					Application.LoadLevel (0);


				}



			}
			GUI.depth = 0;
			// GUI.matrix keeps its assigned value until changed, so reassigning the same scale
			// before each control keeps every control in the one design space.
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			// For each scene, pauseRestart writes the same PlayerPrefs values as pauseHome; the
			// scene it loads is what differs.
			if (GUI.Button(pauseRestart, string.Empty, pauseRestartS))
			{
				if (Application.loadedLevelName == "gameplaydesert")
				{

					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					// Application.loadedLevel is the build index of the scene now open, so this
					// reloads it. Start then runs on the reloaded scene and hides the overlay
					// again.
					Application.LoadLevel (Application.loadedLevel);



				}
				if (Application.loadedLevelName == "gameplay")
				{


					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel);

				}
				// Same L1, L2 and L3 block as gameplay2 under pauseHome.
				if (Application.loadedLevelName == "gameplay2")
				{



					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					


					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel);

				}
				if (Application.loadedLevelName == "gameplaydesert2")
				{



					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel);

				}
				// Same L1 to L5 block as wellscene under pauseHome.
				if (Application.loadedLevelName == "wellscene")
				{


					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					PlayerPrefs.SetInt ("l1", 0);

					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0);

					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);
					
					Time.timeScale = 1;

					Application.LoadLevel (Application.loadedLevel);


				}
				if (Application.loadedLevelName == "wellscene2")
				{




					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
				
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);
					
					PlayerPrefs.SetInt ("l1", 0);
					
					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);
					
					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);

					PlayerPrefs.SetFloat ("L6C1x", -29.76204f);
					PlayerPrefs.SetFloat ("L6C1y", 624.2f);
					PlayerPrefs.SetFloat ("L6C1z", 657.6768f);
					PlayerPrefs.SetFloat ("L6R1x", 0f);
					PlayerPrefs.SetFloat ("L6R1y", 0.3654327f);
					PlayerPrefs.SetFloat ("L6R1z", 0f);


					Time.timeScale = 1;
					Application.LoadLevel (Application.loadedLevel);

				}

			}
			GUI.depth = 0;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			// For each scene, pauseNext writes the same per-scene values a third time and then
			// moves forward in build order.
			if (GUI.Button(pauseNext, string.Empty, pauseNextS))
			{
				if (Application.loadedLevelName == "gameplaydesert")
				{
					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					// loadedLevel + 1 picks the following entry in build settings; from index 2,
					// for example, it loads index 3. This depends on the scenes being listed in
					// play order and on a next entry existing.
					Application.LoadLevel (Application.loadedLevel + 1);
					
				}
				if (Application.loadedLevelName == "gameplay")
				{


					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel + 1);
				}
				// Same L1, L2 and L3 block as gameplay2 under pauseHome.
				if (Application.loadedLevelName == "gameplay2")
				{
					

					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
				

					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel + 1);



				}
				if (Application.loadedLevelName == "gameplaydesert2")
				{



					PlayerPrefs.SetInt ("l1", 0);
					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);

					Time.timeScale = 1;
					isComplete = false;
					cameraLevel.SetActive (false);
					Application.LoadLevel (Application.loadedLevel + 1);



				}
				// Same L1 to L5 block as wellscene under pauseHome.
				if (Application.loadedLevelName == "wellscene")
				{


					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);

					PlayerPrefs.SetInt ("l1", 0);

					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);

					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);
					
					Time.timeScale = 1;

					Application.LoadLevel (Application.loadedLevel + 1);


				}
				// Same L1 to L6 block as wellscene2 under pauseHome.
				if (Application.loadedLevelName == "wellscene2")
				{




					PlayerPrefs.SetFloat ("L1C1x", 681f);
					PlayerPrefs.SetFloat ("L1C1y", 34.28f);
					PlayerPrefs.SetFloat ("L1C1z", 601.19f);
					PlayerPrefs.SetFloat ("L1R1x", 0f);
					PlayerPrefs.SetFloat ("L1R1y", 267f);
					PlayerPrefs.SetFloat ("L1R1z", 0f);
					
					PlayerPrefs.SetFloat ("L2C1x", 1020f);
					PlayerPrefs.SetFloat ("L2C1y", .1082f);
					PlayerPrefs.SetFloat ("L2C1z", 1630f);
					PlayerPrefs.SetFloat ("L2R1x", 360f);
					PlayerPrefs.SetFloat ("L2R1y", 204f);
					PlayerPrefs.SetFloat ("L2R1z", -.0032f);
					
					PlayerPrefs.SetFloat ("L3C1x", 906.02f);
					PlayerPrefs.SetFloat ("L3C1y", 600.66f);
					PlayerPrefs.SetFloat ("L3C1z", 988.33f);
					PlayerPrefs.SetFloat ("L3R1x", 1.845f);
					PlayerPrefs.SetFloat ("L3R1y", 255.04f);
					PlayerPrefs.SetFloat ("L3R1z", 359.08f);
					
					PlayerPrefs.SetInt ("l1", 0);
					
					PlayerPrefs.SetFloat ("L4C1x", 343.08f);
					PlayerPrefs.SetFloat ("L4C1y", 391.88f);
					PlayerPrefs.SetFloat ("L4C1z", 268.49f);
					PlayerPrefs.SetFloat ("L4R1x", 0f);
					PlayerPrefs.SetFloat ("L4R1y", 4.432f);
					PlayerPrefs.SetFloat ("L4R1z", 0f);
					
					PlayerPrefs.SetFloat ("L5C1x", 77.93f);
					PlayerPrefs.SetFloat ("L5C1y", 190.34f);
					PlayerPrefs.SetFloat ("L5C1z", 724.2f);
					PlayerPrefs.SetFloat ("L5R1x", 0f);
					PlayerPrefs.SetFloat ("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat ("L5R1z", 0f);

					PlayerPrefs.SetFloat ("L6C1x", -29.76204f);
					PlayerPrefs.SetFloat ("L6C1y", 624.2f);
					PlayerPrefs.SetFloat ("L6C1z", 657.6768f);
					PlayerPrefs.SetFloat ("L6R1x", 0f);
					PlayerPrefs.SetFloat ("L6R1y", 0.3654327f);
					PlayerPrefs.SetFloat ("L6R1z", 0f);

					Time.timeScale = 1;
					Application.LoadLevel (0);


				}
			}

			GUI.depth = 0;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
			// Drawn under the same scale matrix as the other controls, with its look taken from
			// poleS.
			if (GUI.Button(pole, string.Empty, poleS))
			{
			}
		}
	}
}
