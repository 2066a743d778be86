using UnityEngine;

/// <summary>
/// Delay time buttons, one lit, and the delay level and decay sliders. A time button's index is
/// the integer value of EffectsController.DelayTime. Level and decay run 0 to 1 on the slider.
/// </summary>
public class DelayController : AuxController
{
	public ToggleButton[] timeButtons;

	public ScrollbarButton levelScroller;
	public ScrollbarButton decayScroller;

	void Start()
	{
		foreach (ToggleButton button in timeButtons)
		{
			button.SetController(this);
		}
		RefreshControls();
		levelScroller.SetCallback(ChangeLevel);
		decayScroller.SetCallback(ChangeDecay);
	}

	public override void ChangeSelection(ToggleButton sender)
	{
		for (int i = 0; i < timeButtons.Length; i++)
		{
			timeButtons[i].SetState(timeButtons[i] == sender);
			if (timeButtons[i] == sender)
			{
				EffectsController.Instance.ChangeDelayTime((EffectsController.DelayTime)i);
			}
		}
	}

	public void RefreshControls()
	{
		for (int i = 0; i < timeButtons.Length; i++)
		{
			timeButtons[i].SetState(i == (int)EffectsController.Instance.currentDelay);
		}
		levelScroller.SetValue(EffectsController.Instance.delayLevel);
		decayScroller.SetValue(EffectsController.Instance.delayDecay);
	}

	void ChangeLevel(float newValue)
	{
		EffectsController.Instance.SetDelayLevel(newValue);
	}

	void ChangeDecay(float newValue)
	{
		EffectsController.Instance.SetDelayDecay(newValue);
	}
}
