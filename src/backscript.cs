using UnityEngine;

public class backscript : MonoBehaviour {
	public bool bol;
	
	
	public float addtimer;
	
	// Use this for initialization
	void Start () {
		
		bol = false;
		
		addtimer = 2;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyUp(KeyCode.Escape) && Application.loadedLevel > 0)
		{
			// Loads the previous build index when Escape is released; the first scene has none.
			Application.LoadLevel(Application.loadedLevel - 1);
		}
	}
}
