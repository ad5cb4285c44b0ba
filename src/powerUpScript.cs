using UnityEngine;

public class powerUpScript : MonoBehaviour {
	public bool once;
	// Use this for initialization
	void Start () {
		once = true;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	void OnTriggerEnter(Collider other) {
		
		if(other.tag == "PlayerCar" && once) 
		{

			// Destroy is deferred, so this flag blocks a repeat refill this frame.
			once=false;
			FuelScript.fuel = 100f;
			
			Destroy(gameObject);
			
		}
	}	
}
