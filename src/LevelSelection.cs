/*
 * Draws a level-select menu with Unity's immediate-mode GUI, laid out in a fixed 1280x800 space
 * and scaled to the real screen each frame. Start copies saved progress from PlayerPrefs into the
 * LevelReached fields once. OnGUI then reads those cached values on every repaint to decide, per
 * slot, whether it draws a clickable button, a locked box or nothing. Progress saved after Start
 * is not seen until the component starts again. Clicks load scenes by name, and the back button
 * loads the previous build index.
 */
using UnityEngine;
public class LevelSelection : MonoBehaviour
{
    #region Vars
    /// <summary>
    /// Locked style for the Level3 to Level6 slots; the Level2 slot uses Level2LockedS instead.
    /// </summary>
    public GUIStyle levelLeftLocked;
	/// <summary>
	/// Cached copies of the "SavedLevelN" PlayerPrefs values, filled in Start and only read
	/// afterwards.
	/// </summary>
	public int LevelReached4;
	public int LevelReached3;
	public int LevelReached2;
	public int LevelReached1;
	public int LevelReached5;
	public int LevelReached6;

    public GUIStyle FreeRideS;
    /// <summary>
    /// Each Rect is in native 1280x800 coordinates; the GUI.matrix set in OnGUI scales it to the
    /// screen.
    /// </summary>
    public Rect FreeRide;

    public GUIStyle Level1S;
    public Rect Level1;

    public GUIStyle Level2S;
    public Rect Level2;

    public GUIStyle backS;
    public Rect back;

    public GUIStyle Level3S;
    public Rect Level3;

    public GUIStyle Level4S;
    public Rect Level4;

    public GUIStyle Level5S;
    public Rect Level5;

    public GUIStyle Level6S;
    public Rect Level6;

    public GUIStyle Level2LockedS;

    public GUIStyle imageBackS;
    public Rect imageBack;

   

    /// <summary>
    /// Reference resolution that the screen size is divided by to get the GUI scale factors.
    /// </summary>
    public float native_width = 1280;
    public float native_height = 800;
    #endregion

    void Start()
    {
		// GetInt returns 0 for a missing key, so on a fresh save every value is 0: Level1 is
		// playable and every later slot is drawn locked.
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

    }
    #endregion

    #region OnGUI
    void OnGUI()
    {
        // Screen.width is an int and native_width is a float, so this is a float division. For
        // example, 1920x1200 gives rx = ry = 1.5, so a Rect at x = 100 draws at x = 150. On
        // 1280x720, ry = 0.9 while rx = 1, so the layout stretches unevenly.
        float rx = Screen.width / native_width;
        float ry = Screen.height / native_height;

        // Zero translation and identity rotation make this a pure scale, applied to every GUI call
        // that follows.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));

        // Immediate-mode GUI draws in call order, so the background goes first and every button
        // lands on top of it.
        GUI.Box(imageBack, "", imageBackS);

        //Free Ride	
        if (GUI.Button(FreeRide, "", FreeRideS))
        {
            Application.LoadLevel("tutorial");
        }
		// Level1 plays at 0 and 1; Level2 plays once Level1 is finished (saved value 1) and shows
		// locked while the value is 0. Any other value hides both.
		if (LevelReached1 == 1)
		{
			//Level 1	
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// GUI.Button returns true only on the frame the click is released, so the scene load
			// happens once.
			if (GUI.Button(Level1, "", Level1S))
			{
				Application.LoadLevel("gameplay");		
				
			}
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// Level2 is playable only in this branch, where the saved value is exactly 1.
			if (GUI.Button(Level2, "", Level2S))
			{
				Application.LoadLevel("gameplaydesert");				
				
			}
		}
		else if (LevelReached1 == 0)
		{
			//Level 1	
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			if (GUI.Button(Level1, "", Level1S))
			{
				Application.LoadLevel("gameplay");						
			}
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// A Box takes no clicks, so the slot shows its locked art without acting as a button.
			GUI.Box(Level2, "", Level2LockedS);
		}
		// The same pattern repeats for each later button: it plays when the saved value equals its
		// own number (2, 3, 4, 5), shows locked when it is 0, and is hidden for any other value.
		if (LevelReached2 == 2)
		{
			//Level 2	
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// The slot rect is one step ahead of the saved key. For example, SavedLevel2 = 2
			// enables the Level3 rect, which loads "gameplay2".
			if (GUI.Button(Level3, "", Level3S))
			{
				Application.LoadLevel("gameplay2");
			}
		}
		else if (LevelReached2 == 0)
		{
			//Level 2	
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			GUI.Box(Level3, "", levelLeftLocked);
		}
		if (LevelReached3 == 3)
		{
			//Level 3
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// SavedLevel3 = 3 enables the Level4 rect, which loads "gameplaydesert2".
			if (GUI.Button(Level4, "", Level4S))
			{
				Application.LoadLevel("gameplaydesert2");
			}
		}
		else if (LevelReached3 == 0)
		{
			//Level 3
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			GUI.Box(Level4, "", levelLeftLocked);
		}
		if (LevelReached4 == 4)
		{
			//Level 4
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// SavedLevel4 = 4 enables the Level5 rect, which loads "wellscene".
			if (GUI.Button(Level5, "", Level5S))
			{
				Application.LoadLevel("wellscene");
			}


		}
		else if (LevelReached4 == 0)
		{
			//Level 4
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			GUI.Box(Level5, "", levelLeftLocked);
		}
		if (LevelReached5 == 5)
		{
			//Level 5
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			// SavedLevel5 = 5 enables the Level6 rect, which loads "wellscene2".
			if (GUI.Button(Level6, "", Level6S))
			{
				Application.LoadLevel("wellscene2");
			}
		}
		else if (LevelReached5 == 0)
		{
			//Level 5
			GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
			GUI.Box(Level6, "", levelLeftLocked);
		}
        //Back
        GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
        if (GUI.Button(back, "", backS))
        {
            // This loads by build index, not by name. For example, if this menu is build index 3,
            // build index 2 is loaded.
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }
    #endregion

}
