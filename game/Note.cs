/*
 * One grid cell that can be on or off. SetState is the single path for changes: it shows or hides
 * the on object and reports the cell's time, pitch and state to playback. Hit plays a half-second
 * spin with a brief flash.
 */
using UnityEngine;
using System.Collections;

public class Note : MonoBehaviour 
{
	private bool state;
	public int Pitch { get; set; }
	public int Time { get; set; }
	
	public GameObject on;
	public GameObject hit;
	
	private void Start()
	{
		hit.SetActiveRecursively(false);
		SetState(false, false);
	}
	
	public void OnMouseEnter()
	{
		// Dragging over cells paints them to the status set by the last press. On iPhone and
		// Android no button check is made, and the change is not marked as user input.
		if (state != InputManager.Instance.CurrentStatus)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				SetState (InputManager.Instance.CurrentStatus, false);	
			}
			else if (Input.GetMouseButton(0))
			{
				SetState (InputManager.Instance.CurrentStatus, true);
			}
		}
	}
	
	public void SetState (bool newState, bool userInput = false)
	{
		state = newState;
		on.active = state;
		AudioPlayback.Instance.SetNote(Time, Pitch, state, userInput);
	}
	
	public void OnMouseDown()
	{
		InputManager.Instance.CurrentStatus = !state;
		SetState(!state, true);
		AudioPlayback.Instance.CancelAutoPlay();
	}
	
	public void Hit ()
	{
		StartCoroutine(HitCoroutine());
	}
	
	IEnumerator HitCoroutine ()
	{
		iTween.RotateBy (gameObject, new Vector3(0, 1, 0), 0.5f);
		hit.SetActiveRecursively (true);
		yield return new WaitForSeconds (0.2f);
		hit.SetActiveRecursively (false);
		yield return new WaitForSeconds (0.31f);
		gameObject.transform.eulerAngles = Vector3.zero;
	}
}
