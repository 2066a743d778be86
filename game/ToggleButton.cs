/*
 * Clickable option whose "on" child shows its selected state; SetController must be called first,
 * since a click passes this button to the controller's ChangeSelection.
 */
using UnityEngine;

public class ToggleButton : MonoBehaviour {
	public GameObject on;
	private AuxController controller;
	
	public void SetController(AuxController controller){
		this.controller = controller;
	}

	public void SetState(bool newState){
		on.active = newState;
	}
	public void OnMouseDown(){
		controller.ChangeSelection(this);
	}
}
