using UnityEngine;

public class rotateObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A one-time 300-degree turn about Y at start, not a spin.
		transform.Rotate(new Vector3(0,300,0));

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
