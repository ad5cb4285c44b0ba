/*
 * The first time a collider tagged "Bus" enters this object's trigger, hides the Race and BRAKE
 * images and shows a message panel for about 3 seconds. After that it turns the images back on.
 * The busComeCheck flag, set in OnTriggerEnter, drives both Update and OnGUI. The once flag makes
 * the hiding happen on a single frame, while isIntroShown and timeIntroShow end the message. None
 * of these flags is reset after Start, so the sequence runs once per component lifetime.
 */
using UnityEngine;
using UnityEngine.UI;

public class fallCollision: MonoBehaviour
{
    public GameObject Race;
    public GameObject BRAKE;
    #region Vars
    public bool busComeCheck;

	public GUIStyle pauseMenuS;
	public Rect pauseMenu;

    public GUIStyle StartMessgeS;
    public bool once;
    public Rect StartMessage;

	public GUIStyle StartMessageS;

	public float native_width = 1280;
	public float native_height = 800;

	/// <summary>
	/// Seconds left for the message; counted down only after the bus arrives.
	/// </summary>
	private float timeIntroShow = 3;
	private bool isIntroShown = true;

    #endregion
    void Start()
    {
		once = true;
        busComeCheck = false;
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Bus") {
			busComeCheck = true;

		}
	}
    #region Update
    void Update()
    {
        if (busComeCheck)
        {
            // Both images are looked up every frame once the bus has arrived, and Race and BRAKE
            // must each carry an Image.
            Image brakeImage = BRAKE.GetComponent<Image>();
            Image raceImage = Race.GetComponent<Image>();
            if(once)
            {
                brakeImage.enabled = false;
                raceImage.enabled = false;
                once = false;
            }
			if (isIntroShown) {
				timeIntroShow -= Time.deltaTime;
				// For example, at 60 fps (about 0.0167 s per frame), this is reached after roughly
				// 180 frames.
				if (timeIntroShow < 0) {
					isIntroShown = false;
					brakeImage.enabled = true;
					raceImage.enabled = true;
				}
			}
        }

    }
	#endregion

	#region OnGUI
	void OnGUI()
	{
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;

		GUI.matrix = Matrix4x4.TRS(new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity, new Vector3(rx, ry, 1.0f));
		
		// The panel shows only during the same window in which Update keeps the images hidden.
		if (busComeCheck)
			if (isIntroShown) {
				GUI.Box (pauseMenu, "", pauseMenuS);
				if (GUI.Button (StartMessage, "Fall down and Die and Keep away from objects  ", StartMessgeS)) {

				}
			}
	}
	#endregion
}
