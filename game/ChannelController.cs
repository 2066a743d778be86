using UnityEngine;

/// <summary>
/// The panel of one channel: its select button, effects on/off button, sound set buttons (one
/// lit, index = the channel's tone or kit index) and volume slider. The scene holds one per
/// channel, and selecting one channel unlights the others' select buttons.
/// </summary>
public class ChannelController : AuxController
{
	public AudioPlayback.Channel channel;

	public ToggleButton selectButton;
	public ToggleButton effectsButton;
	public ToggleButton[] soundButtons;

	public ScrollbarButton volumeScroller;

	void Start()
	{
		selectButton.SetController(this);
		effectsButton.SetController(this);
		foreach (ToggleButton button in soundButtons)
		{
			button.SetController(this);
		}

		// SoundLoader loads no Perc kit, so each channel loads its own sound set here.
		SoundLoader.Instance.NewSounds(channel, SoundLoader.Instance.GetToneForChannel(channel));
		RefreshControls();
		volumeScroller.SetCallback(VolumeChange);
	}

	public override void ChangeSelection(ToggleButton sender)
	{
		if (sender == selectButton)
		{
			AudioPlayback.Instance.SetChannel(channel);
			ChannelController[] channels = (ChannelController[])FindObjectsOfType(typeof(ChannelController));
			foreach (ChannelController other in channels)
			{
				other.selectButton.SetState(other == this);
			}
		}

		if (sender == effectsButton)
		{
			bool effectsOn = !AudioPlayback.Instance.AreEffectsOn(channel);
			AudioPlayback.Instance.ToggleEffects(effectsOn, channel);
			effectsButton.SetState(effectsOn);
		}

		for (int i = 0; i < soundButtons.Length; i++)
		{
			if (soundButtons[i] == sender)
			{
				SoundLoader.Instance.NewSounds(channel, i);
				RefreshControls();
			}
		}
	}

	public void RefreshControls()
	{
		selectButton.SetState(AudioPlayback.Instance.currentChannel == channel);
		effectsButton.SetState(AudioPlayback.Instance.AreEffectsOn(channel));
		for (int i = 0; i < soundButtons.Length; i++)
		{
			soundButtons[i].SetState(i == SoundLoader.Instance.GetToneForChannel(channel));
		}
		volumeScroller.SetValue(AudioPlayback.Instance.GetVolumeForChannel(channel));
	}

	void VolumeChange(float newValue)
	{
		AudioPlayback.Instance.SetVolume(newValue, channel);
	}
}
