/*
 * Runs a car's fuel countdown, draws its fuel readout and pause menu with Unity's immediate-mode
 * GUI, and moves the car between stored checkpoints through PlayerPrefs. Start records the spawn
 * point in the static init object. If PlayerPrefs key "l1" is 1, it then moves the car to the
 * checkpoint stored for the current scene name and clears the flag. Update drains the static fuel
 * value from pedal input and flags low fuel, then failure. OnGUI scales every rect from a 1280x800
 * layout and pauses by setting Time.timeScale. Its Home, Restart and next buttons write checkpoint
 * keys and load a scene, so the "l1" flag carries a checkpoint request from OnGUI to Start in the
 * reloaded scene.
 */
using UnityEngine;

public class FuelScript : MonoBehaviour
{
	/// <summary>
	/// Design resolution that all GUI rects are laid out in. OnGUI divides the real screen size by
	/// these two values to get its scale, so a 1920x1200 screen gives rx = ry = 1.5 and a rect at
	/// x=100 is drawn at x=150.
	/// </summary>
	public float native_width = 1280;
	public float native_height = 800;

	/// <summary>
	/// Start sets it true, OnGUI clears it on the first paused frame, and Resume sets it back to
	/// true.
	/// </summary>
	public bool bol;

	/// <summary>
	/// Update reads the input value of these pedal controllers every frame, so both must be
	/// assigned before play starts.
	/// </summary>
	public RCCUIController gasPedalUI;
	public RCCUIController brakePedalUI;
	/// <summary>
	/// Static, so the value is shared by every instance and read without an instance reference.
	/// Start puts it back to 100 on each scene load.
	/// </summary>
	public static float fuel; // fuel
	/// <summary>
	/// Static and read by ResetCar; Start sets it to an object at the car's start position.
	/// </summary>
	public static GameObject init; // initial position
	/// <summary>
	/// All Rect fields are in the 1280x800 design space; the matrix built in OnGUI scales them to
	/// the screen.
	/// </summary>
	public Rect fuelRect;
	public Rect fuelRectButton; // fuel button rect
	public GUIStyle fuelS; // fuel text
	public GUIStyle fuelSButton; // fuel button
	public Rect pauseButton; // pause button rect
	public GUIStyle pauseButtonS; // pause button
	public Rect pauseNext; // pause next button rect
	public GUIStyle pauseNextS; // pause next button
	/// <summary>
	/// Set by Update once fuel reaches zero. In the shown code only Start clears it, so the warning
	/// box stays up for the rest of the scene.
	/// </summary>
	public bool fuelLow; //low fuel warning
	public Rect fuelLowRect; // low fuel rect
	public GUIStyle fuelLowS; // low fuel style
	public GUIStyle fuelLowS2; // low fuel style on time
	/// <summary>
	/// True while the pause menu is open. Flipped by the pause button, and flipped back by Resume.
	/// </summary>
	public bool pauseCheck; // check pause
	/// <summary>
	/// Start sets it true and the first press of the next button clears it.
	/// </summary>
	public bool videoBol; // check next video.
	public bool fuelLowBlink; // blinking of fuel ( low fuel )
	public Rect Pause; // pause background rect
	public Rect Home; // home button rect
	public Rect Restart; // restart button rect
	public Rect Resume; // resume button rect
	public GUIStyle PauseS; // pause style
	public GUIStyle HomeS; // home style
	public GUIStyle RestartS; // style
	public GUIStyle ResumeS; // style

	/// <summary>
	/// The spawn point must be captured before any checkpoint move, which is why init is filled
	/// first.
	/// </summary>
	void Start()
	{
		fuelLow = fuelLowBlink = false;
		bol = videoBol = true;
		pauseCheck = false;
		// A new object is created on every scene load, and the static reference is overwritten so
		// ResetCar always uses the current scene's copy.
		init = new GameObject("init");
		// Captured before the checkpoint restore below, so ResetCar sends the car to the scene's
		// placed spawn point, not to a restored checkpoint.
		init.transform.position = transform.position;
		// change checkpoint level - RESPAWN
		if(PlayerPrefs.GetInt("l1")==1){
			// Each block matches one scene name and reads position from L<n>C1x/y/z and Euler
			// angles from L<n>R1x/y/z. Keys that were never written read as 0, which would put the
			// car at the world origin with no rotation.
			if(Application.loadedLevelName== "gameplaydesert"){ // Level 1
				float x = PlayerPrefs.GetFloat("L1C1x");
				float y = PlayerPrefs.GetFloat("L1C1y");
				float z= PlayerPrefs.GetFloat("L1C1z");
				float rotX = PlayerPrefs.GetFloat("L1R1x");
				float rotY = PlayerPrefs.GetFloat("L1R1y");
				float rotZ = PlayerPrefs.GetFloat("L1R1z");
				// Clearing the flag at once means a later plain reload uses the spawn point unless
				// the flag is set again.
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
			if(Application.loadedLevelName == "gameplay"){ // Level 2
				float x = PlayerPrefs.GetFloat("L2C1x");
				float y = PlayerPrefs.GetFloat("L2C1y");
				float z= PlayerPrefs.GetFloat("L2C1z");
				float rotX = PlayerPrefs.GetFloat("L2R1x");
				float rotY = PlayerPrefs.GetFloat("L2R1y");
				float rotZ = PlayerPrefs.GetFloat("L2R1z");
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
			if(Application.loadedLevelName== "gameplay2"){ // Level 3
				float x = PlayerPrefs.GetFloat("L3C1x");
				float y = PlayerPrefs.GetFloat("L3C1y");
				float z= PlayerPrefs.GetFloat("L3C1z");
				float rotX = PlayerPrefs.GetFloat("L3R1x");
				float rotY = PlayerPrefs.GetFloat("L3R1y");
				float rotZ = PlayerPrefs.GetFloat("L3R1z");
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
			if(Application.loadedLevelName== "gameplaydesert2"){ // Level 4
				float x = PlayerPrefs.GetFloat("L4C1x");
				float y = PlayerPrefs.GetFloat("L4C1y");
				float z= PlayerPrefs.GetFloat("L4C1z");
				float rotX = PlayerPrefs.GetFloat("L4R1x");
				float rotY = PlayerPrefs.GetFloat("L4R1y");
				float rotZ = PlayerPrefs.GetFloat("L4R1z");
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
			if(Application.loadedLevelName== "wellscene"){ // Level 5
				float x = PlayerPrefs.GetFloat("L5C1x");
				float y = PlayerPrefs.GetFloat("L5C1y");
				float z= PlayerPrefs.GetFloat("L5C1z");
				float rotX = PlayerPrefs.GetFloat("L5R1x");
				float rotY = PlayerPrefs.GetFloat("L5R1y");
				float rotZ = PlayerPrefs.GetFloat("L5R1z");
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
			if(Application.loadedLevelName== "wellscene2"){ // Level 6
				float x = PlayerPrefs.GetFloat("L6C1x");
				float y = PlayerPrefs.GetFloat("L6C1y");
				float z= PlayerPrefs.GetFloat("L6C1z");
				float rotX = PlayerPrefs.GetFloat("L6R1x");
				float rotY = PlayerPrefs.GetFloat("L6R1y");
				float rotZ = PlayerPrefs.GetFloat("L6R1z");
				PlayerPrefs.SetInt("l1",0);
				transform.position = new Vector3(x,y,z);
				transform.rotation = Quaternion.Euler
					( new Vector3(rotX,rotY,rotZ));
			}
		}
		// Assigned after the checkpoint restore, so every load, including a checkpoint resume,
		// starts with 100 fuel.
		fuel=100;
	}
	// Update is called once per frame
	void Update()
	{
        
		// Gas wins over brake; the brake is only counted when gas input is exactly 0. Drain is 2
		// units per second times the pedal input, or 1 per second when neither pedal is used. For
		// example, gas input 0.5 with deltaTime 0.02 removes 0.02 per frame, which is 1 unit per
		// second. Time.deltaTime is 0 while timeScale is 0, so pausing stops the drain.
		if(gasPedalUI.input != 0)
			fuel -= 2*gasPedalUI.input * Time.deltaTime;
		else if(brakePedalUI.input != 0)
			fuel -= 2*brakePedalUI.input * Time.deltaTime;
		else
			fuel -= Time.deltaTime;
		
		// Fuel may go negative. Between 0 and -15 the car can still drive, which is 15 seconds
		// when idle or 7.5 seconds at full gas.
		if(fuel<=0 && fuel > -15f) // 15 second second chance !
			fuelLow=true;
		// Once fuel reaches -15 and keeps falling, this assignment repeats on every later frame.
		if(fuel <= -15)
			levelFailed.isComplete=true;
	}
	
	/// <summary>
	/// Needs init from Start. Moves the car to init and sets its rotation to identity. The two
	/// checks after that treat an X or Z angle strictly between 60 and 300 degrees as tilted and
	/// apply the same reset.
	/// </summary>
	public void ResetCar(){
		transform.rotation = Quaternion.identity;
		transform.position = init.transform.position;
		if (transform.eulerAngles.z < 300 && transform.eulerAngles.z > 60){
			transform.rotation = Quaternion.identity;
			transform.position = init.transform.position;
		}
		if (transform.eulerAngles.x < 300 && transform.eulerAngles.x > 60){
			transform.rotation = Quaternion.identity;
			transform.position = init.transform.position;
		}
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame for different events. GUI.Button only returns
	/// true on the event that completes a click, so each branch below runs once per click.
	/// </summary>
	void OnGUI()
	{
		GUI.depth = 0;
		// The floor is taken before the clamp. For example, 42.7 shows as 42, and -3.2 floors to
		// -4 and then shows as 0. The display therefore reads 0 for the whole negative grace
		// period.
		int fuelscl = Mathf.FloorToInt(fuel); // float to int for easy fuel count
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		// Scales from design space with no offset, so rects keep their layout proportions on any
		// screen.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1.0f));
		if(fuelscl<0)
			fuelscl=0;
		// These two are drawn as buttons only for their look; their click branches are empty.
		if(GUI.Button(fuelRectButton,string.Empty,fuelSButton)){ // fuel button
		}
		if(GUI.Button(fuelRect,fuelscl.ToString(),fuelS)){ // fuel count
		}
		// A click pauses or unpauses. Only the change into pause sets timeScale to 0 and asks
		// AdHandler.singleton for an interstitial.
		if(GUI.Button(pauseButton,string.Empty,pauseButtonS)){ // pause button
			pauseCheck= !pauseCheck;
			if(pauseCheck){
				Time.timeScale = 0.0f;
                AdHandler.singleton.ShowInterstitial();
			}
			if(!pauseCheck){
				Time.timeScale = 1.0f;
			}
		}
		// Drawn behind the later controls whenever the flag is set, whether or not the game is
		// paused.
		if(fuelLow) // low fuel
			GUI.Box(fuelLowRect,string.Empty,fuelLowS);
		// pause menu
		if(pauseCheck){ // check pause
			if(bol){ // pause menu fixing
				bol=false;
			}
			GUI.depth = 0;
			GUI.Box(Pause,string.Empty,PauseS); // pause background
			// default checkpoint
			GUI.depth = 0;
			// Resets stored checkpoints and goes to scene index 0. The branches for levels 1 to 4
			// write the L1 to L4 keys, level 5 also writes L5, and level 6 writes L5 and L6 too. A
			// given key gets the same value in every branch here and in the Restart branches.
			// Time.timeScale is global and survives scene loads, so it is set back to 1 before
			// loading; otherwise the next scene would start frozen.
			if(GUI.Button(Home,string.Empty,HomeS)){ // home button
				if(Application.loadedLevelName == "gameplaydesert"){ // Level 1
					PlayerPrefs.SetFloat("L2C1x", 1020);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);
					
					// Clears the checkpoint flag so the next scene load does not restore a
					// position.
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);

					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					
					Time.timeScale = 1.0f;
					Application.LoadLevel(0);
				}
				if(Application.loadedLevelName == "gameplay"){ // Level 2
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					PlayerPrefs.SetInt("l1",0);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);

					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					
					Time.timeScale = 1.0f;
					Application.LoadLevel(0);
				}
				if(Application.loadedLevelName== "gameplay2"){ // Level 3
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					PlayerPrefs.SetInt("l1",0);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);

					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					
					Time.timeScale = 1.0f;
					Application.LoadLevel(0);
				}
				if(Application.loadedLevelName == "gameplaydesert2"){ // Level 4
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);

					
					Time.timeScale = 1.0f;
					Application.LoadLevel(0);
				}
				if(Application.loadedLevelName== "wellscene"){ // Level 5
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					PlayerPrefs.SetFloat("L5C1x", 77.93f);
					PlayerPrefs.SetFloat("L5C1y", 190.34f);
					PlayerPrefs.SetFloat("L5C1z", 724.2f);
					PlayerPrefs.SetFloat("L5R1x", 0f);
					PlayerPrefs.SetFloat("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat("L5R1z", 0f);
					Time.timeScale = 1.0f;
					Application.LoadLevel(0);
				}
				if(Application.loadedLevelName == "wellscene2"){ // Level 6
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);
					
					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					PlayerPrefs.SetFloat("L5C1x", 77.93f);
					PlayerPrefs.SetFloat("L5C1y", 190.34f);
					PlayerPrefs.SetFloat("L5C1z", 724.2f);
					PlayerPrefs.SetFloat("L5R1x", 0f);
					PlayerPrefs.SetFloat("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat("L5R1z", 0f);
					
					PlayerPrefs.SetFloat("L6C1x", -29.76204f);
					PlayerPrefs.SetFloat("L6C1y", 624.2f);
					PlayerPrefs.SetFloat("L6C1z", 657.6768f);
					PlayerPrefs.SetFloat("L6R1x", 0f);
					PlayerPrefs.SetFloat("L6R1y", 0.3654327f);
					PlayerPrefs.SetFloat("L6R1z", 0f);
					Time.timeScale = 1.0f;
					Application.LoadLevel (0);
				}
			}
			GUI.depth = 0;
			// Reloads the current scene with "l1" at 0, so the reloaded Start keeps the spawn
			// point and does not read the values written here. Level n writes the keys for levels
			// 1 through n, except the level 2 branch, which writes only L2.
			if(GUI.Button(Restart,string.Empty,RestartS)){ // restart button
				if(Application.loadedLevelName == "gameplaydesert"){ // Level 1
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					Time.timeScale = 1.0f;
					// Reloading by index restarts this same scene, and its Start resets fuel to
					// 100.
					Application.LoadLevel(Application.loadedLevel);
				}
				if(Application.loadedLevelName == "gameplay"){ // Level 2
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);
					Time.timeScale = 1.0f;
					Application.LoadLevel(Application.loadedLevel);
				}
				if(Application.loadedLevelName== "gameplay2"){ // Level 3
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					PlayerPrefs.SetInt("l1",0);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);
					
					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					Time.timeScale = 1.0f;
					Application.LoadLevel(Application.loadedLevel);
				}
				if(Application.loadedLevelName == "gameplaydesert2"){ // Level 4
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);

					
					Time.timeScale = 1.0f;
					Application.LoadLevel(Application.loadedLevel);
				}
				if(Application.loadedLevelName== "wellscene"){ // Level 5
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);

					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					PlayerPrefs.SetFloat("L5C1x", 77.93f);
					PlayerPrefs.SetFloat("L5C1y", 190.34f);
					PlayerPrefs.SetFloat("L5C1z", 724.2f);
					PlayerPrefs.SetFloat("L5R1x", 0f);
					PlayerPrefs.SetFloat("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat("L5R1z", 0f);
					
					Time.timeScale = 1.0f;
					Application.LoadLevel(Application.loadedLevel);
				}
				if(Application.loadedLevelName == "wellscene2"){ // Level 6
					PlayerPrefs.SetFloat("L1C1x", 681f);
					PlayerPrefs.SetFloat("L1C1y", 34.28f);
					PlayerPrefs.SetFloat("L1C1z", 601.19f);
					PlayerPrefs.SetFloat("L1R1x", 0f);
					PlayerPrefs.SetFloat("L1R1y", 267f);
					PlayerPrefs.SetFloat("L1R1z", 0f);
					
					PlayerPrefs.SetFloat("L2C1x", 1020f);
					PlayerPrefs.SetFloat("L2C1y", 0.1082f);
					PlayerPrefs.SetFloat("L2C1z", 1630f);
					PlayerPrefs.SetFloat("L2R1x", 360f);
					PlayerPrefs.SetFloat("L2R1y", 204f);
					PlayerPrefs.SetFloat("L2R1z", -0.0032f);
					
					PlayerPrefs.SetFloat("L3C1x", 906.02f);
					PlayerPrefs.SetFloat("L3C1y", 600.66f);
					PlayerPrefs.SetFloat("L3C1z", 988.33f);
					PlayerPrefs.SetFloat("L3R1x", 1.845f);
					PlayerPrefs.SetFloat("L3R1y", 255.04f);
					PlayerPrefs.SetFloat("L3R1z", 359.08f);
					PlayerPrefs.SetInt("l1",0);
					PlayerPrefs.SetFloat("L4C1x", 343.08f);
					PlayerPrefs.SetFloat("L4C1y", 391.88f);
					PlayerPrefs.SetFloat("L4C1z", 268.49f);
					PlayerPrefs.SetFloat("L4R1x", 0f);
					PlayerPrefs.SetFloat("L4R1y", 4.432f);
					PlayerPrefs.SetFloat("L4R1z", 0f);
					PlayerPrefs.SetFloat("L5C1x", 77.93f);
					PlayerPrefs.SetFloat("L5C1y", 190.34f);
					PlayerPrefs.SetFloat("L5C1z", 724.2f);
					PlayerPrefs.SetFloat("L5R1x", 0f);
					PlayerPrefs.SetFloat("L5R1y", 202.5653f);
					PlayerPrefs.SetFloat("L5R1z", 0f);
					
					PlayerPrefs.SetFloat("L6C1x", -29.76204f);
					PlayerPrefs.SetFloat("L6C1y", 624.2f);
					PlayerPrefs.SetFloat("L6C1z", 657.6768f);
					PlayerPrefs.SetFloat("L6R1x", 0f);
					PlayerPrefs.SetFloat("L6R1y", 0.3654327f);
					PlayerPrefs.SetFloat("L6R1z", 0f);
					Time.timeScale = 1.0f;
					Application.LoadLevel (Application.loadedLevel);
				}
			}
			GUI.depth = 0;
			// This code only runs while paused, so the toggle always closes the menu. Time is
			// restored before play continues.
			if(GUI.Button(Resume,string.Empty,ResumeS)){ // button resume
				bol=true;
				Time.timeScale = 1.0f;
				pauseCheck= !pauseCheck;
			}
			// The next button is only offered while the pause menu is open and this flag on
			// levelFailed is true.
			if(levelFailed.spawnButtonCheck==true){ // check level complte
				// Sets the same scaling matrix again before drawing the next button.
				GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1.0f));
				GUI.depth = 0;
				if(GUI.Button(pauseNext,string.Empty,pauseNextS)){ // next button
					if(videoBol){
						videoBol=false;
					}  
					Time.timeScale = 1.0f;
					// Setting the flag before the reload is what makes Start in the new scene load
					// the stored L<n> checkpoint for this scene name. Fuel starts again at 100
					// there.
					PlayerPrefs.SetInt("l1",1);
					Application.LoadLevel(Application.loadedLevel); //latest checkpoint load
				}
			}
		}
	}
}
