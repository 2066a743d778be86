using UnityEngine;

/// <summary>
/// Base of the control panels. A ToggleButton hands its clicks to the panel set by
/// SetController; a panel without buttons, such as ReverbController, keeps the empty body.
/// </summary>
public class AuxController : MonoBehaviour
{
	public virtual void ChangeSelection(ToggleButton sender)
	{
	}
}
