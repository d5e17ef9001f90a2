/*
 * Jitters the object's position and rotation around the pose captured when DoShake is called, with
 * the jitter shrinking by a fixed amount each frame until it reaches zero.
 */
using UnityEngine;

public class Shake : MonoBehaviour
{


	public float shake_decay = 0.002f;
	public float shake_intensity = .3f;

	private Vector3 originPosition;
	private Quaternion originRotation;
	private float temp_shake_intensity = 0;

	void Update()
	{


		if (temp_shake_intensity > 0)
		{

			transform.position = originPosition + Random.insideUnitSphere * temp_shake_intensity;
			transform.rotation = new Quaternion(
				originRotation.x + Random.Range(-temp_shake_intensity, temp_shake_intensity) * .2f,
				originRotation.y + Random.Range(-temp_shake_intensity, temp_shake_intensity) * .2f,
				originRotation.z + Random.Range(-temp_shake_intensity, temp_shake_intensity) * .2f,
				originRotation.w + Random.Range(-temp_shake_intensity, temp_shake_intensity) * .2f);
			// With the defaults, 0.3 / 0.002 gives about 150 frames of shake, after which the
			// object stays at its last jittered pose.
			temp_shake_intensity -= shake_decay;
		}

	}
	public void DoShake()
	{
		originPosition = transform.position;
		originRotation = transform.rotation;
		// Calling this mid-shake captures the current, already offset pose as the new origin.
		temp_shake_intensity = shake_intensity;
	}
}
