/*
 * Static handle to the camera rig plus two positions set in the editor; GotoView tweens this
 * object to a given position over one second with iTween.
 */
using UnityEngine;

public class CameraPositions : MonoBehaviour
{
	static CameraPositions instance;
	public static CameraPositions Instance
	{
		get
		{
			return instance;
		}
	}
	
	public Vector3 mainView;
	public Vector3 advancedOptionsView;
	
	
	public void Awake()
	{
		instance = this;	
	}
	
	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	public void GotoView(Vector3 position)
	{
		iTween.MoveTo(gameObject,position,1f);
	}
	
}
