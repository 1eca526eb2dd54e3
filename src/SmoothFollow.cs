/*
 * Trails a target after each frame's updates, easing yaw and height toward the target's values and
 * aiming at it.
 */
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance, height, heightDamping, rotationDamping;
	public SmoothFollow()
	{
		distance = 10f;
		height = 5f;
		heightDamping = 2f;
		rotationDamping = 3f;
	}
	
	public void LateUpdate(){
		if (!target) return;
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;
		// Damping times deltaTime is the fraction of the gap closed per frame: 3 × 0.02 s closes
		// 6%. LerpAngle wraps across 360°.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
		transform.position = target.position;
		// Backs off by distance along the eased heading, which has yaw only, so the offset is
		// horizontal.
		transform.position -= currentRotation * Vector3.forward * distance;
		var position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		transform.LookAt(target);
	}
}
