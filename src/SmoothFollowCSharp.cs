/*
 * Each LateUpdate, places the camera a fixed horizontal distance behind the target, easing its yaw
 * and height toward the target's, and then turns it to face the target.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class SmoothFollowCSharp : MonoBehaviour
{
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;

	/// <summary>
	/// LateUpdate runs after every Update, so the target has already moved this frame when the
	/// camera follows.
	/// </summary>
	void  LateUpdate (){
		if (!target)
			return;

		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;

		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;

		// The blend factor is damping times frame time. For example, 3 * 0.02 = 0.06 closes 6% of
		// the angle gap per frame, and LerpAngle takes the short way round across 0/360.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);

		transform.position = target.position;
		// The offset is the yaw-only forward vector times distance, subtracted so the camera sits
		// behind the target.
		transform.position -= currentRotation * Vector3.forward * distance;

		// Only y is replaced with the eased height, so height lags behind while x and z track the
		// target at once.
		transform.position = new Vector3 (transform.position.x,currentHeight,transform.position.z);

		transform.LookAt (target);
	}
}
