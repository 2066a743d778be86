using UnityEngine;

/// <summary>
/// Twelve key buttons, one lit. A button's index is the integer value of SoundLoader.Key, so the
/// buttons run F, F#, G ... E.
/// </summary>
public class KeyController : AuxController
{
	public ToggleButton[] keyButtons;

	void Start()
	{
		foreach (ToggleButton button in keyButtons)
		{
			button.SetController(this);
		}
		RefreshControl();
	}

	public override void ChangeSelection(ToggleButton sender)
	{
		for (int i = 0; i < keyButtons.Length; i++)
		{
			keyButtons[i].SetState(keyButtons[i] == sender);
			if (keyButtons[i] == sender)
			{
				SoundLoader.Instance.ChangeKey(i);
			}
		}
	}

	public void RefreshControl()
	{
		for (int i = 0; i < keyButtons.Length; i++)
		{
			keyButtons[i].SetState(i == (int)SoundLoader.Instance.currentKey);
		}
	}
}
