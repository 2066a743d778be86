/*
 * Treats the scale buttons as a radio group. Choosing one lights only that button and tells
 * SoundLoader to switch to its index. RefreshControl relights the buttons from
 * SoundLoader.currentScale without changing the scale.
 */
using UnityEngine;

public class ScaleController : AuxController
{
	public ToggleButton[] scaleButtons;
	
	void Start()
	{
		foreach (ToggleButton button in scaleButtons)
		{
			button.SetController(this);
			button.SetState(false);
		}
		
		// Selecting the first button at start also applies that scale in SoundLoader.
		ChangeSelection(scaleButtons[0]);
		
	}
	
	public override void ChangeSelection(ToggleButton sender)
	{
		for (int i = 0; i < scaleButtons.Length; i++)
		{
			scaleButtons[i].SetState(scaleButtons[i] == sender);
			if (scaleButtons[i] == sender)
			{
				SoundLoader.Instance.ChangeScale(i);
			}
		}
	}
	
	public void RefreshControl()
	{
		for (int i = 0; i < scaleButtons.Length; i++)
		{
			scaleButtons[i].SetState(i == (int)SoundLoader.Instance.currentScale);
		}
	}
	
	
}
