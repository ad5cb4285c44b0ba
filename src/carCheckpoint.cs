/*
 * Saves a respawn point. When this object's trigger touches a collider tagged "fuel", it writes
 * its current world position and local Euler angles to PlayerPrefs under keys whose prefix depends
 * on the loaded scene, and sets levelFailed.spawnButtonCheck. Scenes other than the six names
 * checked save nothing and leave the flag untouched. The prefix order does not follow the scene
 * names: gameplaydesert writes L1, gameplay L2, gameplay2 L3, gameplaydesert2 L4, wellscene L5 and
 * wellscene2 L6.
 */
using UnityEngine;


public class carCheckpoint : MonoBehaviour 
{
	
	public GameObject[] checkpoints;
	public int checkPointCounter;
	public static GameObject lastPoint;		

	// Use this for initialization
	void Start () 
	{
		checkPointCounter = 0;
	}
	
	/// <summary>
	/// Each save overwrites the one before it for that scene, so only the latest fuel trigger
	/// touched is kept. The C keys hold the x, y and z position, and the R keys hold the x, y and z
	/// rotation.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "fuel"){

			if(Application.loadedLevelName=="gameplaydesert"){
				Debug.Log ("asd");

				// Raises the shared static flag on levelFailed. Each scene branch sets it again,
				// and it stays true until other code changes it.
				levelFailed.spawnButtonCheck = true;
			
				PlayerPrefs.SetFloat ("L1C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L1C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L1C1z", transform.position.z);
				// Local Euler angles are stored, so the saved rotation is relative to the parent
				// when this object has one.
				PlayerPrefs.SetFloat ("L1R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L1R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L1R1z", transform.localEulerAngles.z);

			}

			if(Application.loadedLevelName=="gameplay"){
				levelFailed.spawnButtonCheck = true;
				PlayerPrefs.SetFloat ("L2C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L2C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L2C1z", transform.position.z);
				PlayerPrefs.SetFloat ("L2R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L2R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L2R1z", transform.localEulerAngles.z);
			}
			if(Application.loadedLevelName=="gameplay2"){
				levelFailed.spawnButtonCheck = true;
				PlayerPrefs.SetFloat ("L3C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L3C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L3C1z", transform.position.z);
				PlayerPrefs.SetFloat ("L3R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L3R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L3R1z", transform.localEulerAngles.z);
			}

			if(Application.loadedLevelName=="gameplaydesert2"){
				levelFailed.spawnButtonCheck = true;
				PlayerPrefs.SetFloat ("L4C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L4C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L4C1z", transform.position.z);
				PlayerPrefs.SetFloat ("L4R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L4R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L4R1z", transform.localEulerAngles.z);
			}

			if(Application.loadedLevelName=="wellscene"){
				levelFailed.spawnButtonCheck = true;
				PlayerPrefs.SetFloat ("L5C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L5C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L5C1z", transform.position.z);
				PlayerPrefs.SetFloat ("L5R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L5R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L5R1z", transform.localEulerAngles.z);
			}

			if(Application.loadedLevelName=="wellscene2"){
				levelFailed.spawnButtonCheck = true;
				PlayerPrefs.SetFloat ("L6C1x", transform.position.x);
				PlayerPrefs.SetFloat ("L6C1y", transform.position.y);
				PlayerPrefs.SetFloat ("L6C1z", transform.position.z);
				PlayerPrefs.SetFloat ("L6R1x", transform.localEulerAngles.x);
				PlayerPrefs.SetFloat ("L6R1y", transform.localEulerAngles.y);
				PlayerPrefs.SetFloat ("L6R1z", transform.localEulerAngles.z);
			}




		}

	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	
}
