/*
 * Restores the sway and bloom toggles from the PlayerPrefs keys "Sway" and "Bloom" (1 means on,
 * and a missing key means on) and applies them to CameraController. Each click flips the setting,
 * updates the button and camera, and stores it.
 */
using UnityEngine;

public class VisualControl : AuxController 
{
	public ToggleButton swayButton;
	public ToggleButton bloomButton;
	
	bool swayOn = true;
	bool bloomOn = true;
	
	void Start()
	{
		if (Application.platform == RuntimePlatform.Android || Application.platform ==  RuntimePlatform.IPhonePlayer)
		{
			// On phones the whole panel is deactivated, and the method returns before the buttons
			// are registered. CameraController turns sway and bloom off on those platforms itself.
			this.gameObject.SetActiveRecursively(false);
			return;
		}
		if (PlayerPrefs.HasKey("Bloom"))
		{
			bloomOn = PlayerPrefs.GetInt("Bloom") == 1;
		}
		if (PlayerPrefs.HasKey("Sway"))
		{
			swayOn = PlayerPrefs.GetInt("Sway") == 1;
		}
		swayButton.SetState(swayOn);
		bloomButton.SetState(bloomOn);
		
		
		CameraController.Instance.SetSway(swayOn);
		CameraController.Instance.SetBloom(bloomOn);
		
		swayButton.SetController(this);
		bloomButton.SetController(this);
	}
	
	
	public override void ChangeSelection(ToggleButton sender)
	{
		if (sender == swayButton)
		{
			swayOn = !swayOn;
			sender.SetState(swayOn);
			CameraController.Instance.SetSway(swayOn);
			PlayerPrefs.SetInt("Sway",swayOn ? 1 : 0);
		}
		if (sender == bloomButton)
		{
			
			bloomOn = !bloomOn;
			sender.SetState(bloomOn);
			CameraController.Instance.SetBloom(bloomOn);
			PlayerPrefs.SetInt("Bloom",bloomOn ? 1 : 0);
		}
	}
}
