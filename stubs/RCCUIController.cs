// Stand-in for the car-controller asset's UI pedal: only the pedal's input, 0 to 1, which the host sets.
using UnityEngine;

public class RCCUIController : MonoBehaviour
{
	public float input;
}
