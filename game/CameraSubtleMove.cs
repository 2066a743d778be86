/*
 * Orbits this object around the target at a fixed distance, moving yaw and pitch back and forth
 * between their limits each frame. When sway is off, the rotation is replaced by identity, which
 * puts the camera straight behind the target along negative z and facing forward.
 */
using UnityEngine;

public class CameraSubtleMove : MonoBehaviour
{
	
	
	
	public Transform target;
	public float distance = 10.0f;
	public float xSpeed = 250.0f;
	public float ySpeed = 120.0f;
	
	public float yMinLimit = -20f;
	public float yMaxLimit = 20f;
	
	public float xMinLimit = -45f;
	public float xMaxLimit = 45f;
	
	private float x = 0.0f;
	private float y = 0.0f;
	
	private int yDir = 1;
	private int xDir = 1;
	
	private bool sway;
	
	void  Start ()
	{
		Vector3 angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		
		if (rigidbody)
		{
			rigidbody.freezeRotation = true;
		}
	}
	
	public void SwayOn(bool value)
	{
		sway = value;
	}
	
	void  LateUpdate ()
	{
		if (target)
		{
			x += xSpeed * xDir * Time.deltaTime;
			y += ySpeed * yDir * Time.deltaTime;
			
			// The direction flips only when the angle is past a limit and still moving outward, so
			// one large overshoot cannot flip it again on the next frame.
			if (y > yMaxLimit && yDir == 1 || y < yMinLimit && yDir == -1)
			{
				yDir *= -1;
			}
			
			if (x > xMaxLimit && xDir == 1 || x < xMinLimit && xDir == -1)
			{
				xDir *= -1;
			}
			Quaternion rotation = Quaternion.Euler(y, x, 0);
			
			if (!sway)
			{
				rotation = Quaternion.identity;
			}
			
			Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
			
			transform.rotation = rotation;
			transform.position = position;
		}
	}
}
