/*
 * Marks a level finished when a collider tagged "PlayerCar" enters this trigger. For five known
 * scenes it stores a SavedLevelN integer equal to N, then sets levelComplete.isComplete for any
 * scene, including unlisted ones such as wellscene2.
 */
using UnityEngine;

public class gameend : MonoBehaviour {

	// Use this for initialization
	void Start () {	
	}
	
	
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "PlayerCar") {
			if (Application.loadedLevelName == "gameplay") 
			{
				PlayerPrefs.SetInt ("SavedLevel1", 1);
			}
			
			else if (Application.loadedLevelName == "gameplaydesert") 
			{
				PlayerPrefs.SetInt ("SavedLevel2", 2);
			}
			else if (Application.loadedLevelName == "gameplay2") 
			{
				PlayerPrefs.SetInt("SavedLevel3", 3);
			}
			else if (Application.loadedLevelName == "gameplaydesert2") 
			{
				PlayerPrefs.SetInt ("SavedLevel4", 4);
			}
			else if (Application.loadedLevelName == "wellscene") 
			{
				PlayerPrefs.SetInt ("SavedLevel5", 5);
			}
			
			
			levelComplete.isComplete = true;			
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
}
