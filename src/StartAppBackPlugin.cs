using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour {

	// Use this for initialization
	void Start () {

		StartAppWrapper.loadAd();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyUp(KeyCode.Escape)) 
		{
			// Quits only when onBackPressed returns false. A true result leaves the app running.
			if(!StartAppWrapper.onBackPressed(this.gameObject.name))
			{
				exit();
			}
		}
	}

	void exit()
	{
		Application.Quit();
	}


}
