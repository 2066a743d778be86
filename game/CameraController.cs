/*
 * Keeps a static handle to the scene's camera controller and adapts the camera to the platform: on
 * Android and iPhone it hides the text camera, switches to orthographic projection, applies the
 * cullAll mask and turns sway and bloom off. SetBloom and SetSway toggle those effects on request.
 */
using UnityEngine;

public class CameraController : MonoBehaviour 
{
	static CameraController instance;
	public static CameraController Instance
	{
		get
		{
			return instance;
		}
	}
	
	public Camera textCam;
	
	MonoBehaviour bloom;
	CameraSubtleMove subtleMove;
	
	public LayerMask cullAll;
	
	public void Awake()
	{
		// The handle is set in Awake, so other scripts can reach it from their own Start.
		instance = this;	
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	void Start()
	{
		bloom = (MonoBehaviour)GetComponent("BloomAndFlares");
		subtleMove = GetComponent<CameraSubtleMove>();
		
		bool phone = Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer;

		this.textCam.gameObject.active = !phone;
		this.camera.orthographic = phone;
		if (phone)
		{
			this.camera.cullingMask = cullAll;
			SetSway(false);
			bloom.enabled = false;
		}
	}
	
	public void SetBloom(bool value)
	{
		bloom.enabled = value;
	}
	
	public void SetSway(bool value)
	{
		subtleMove.SwayOn(value);
	}
	
}
