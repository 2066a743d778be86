/*
 * Connects the play and pause buttons to AudioPlayback, the volume scrollbar to the global
 * AudioListener volume, and the tempo scrollbar to AudioPlayback's tempo with a BPM readout.
 */
using UnityEngine;

public class PlayerController : AuxController
{

	public ScrollbarButton volumeScroller;
	public ScrollbarButton tempoScroller;
	
	public ToggleButton playButton;
	public ToggleButton pauseButton;
	
	public TextMesh tempoBPM;
	
	void Start()
	{
		playButton.SetController(this);
		pauseButton.SetController(this);
		
		volumeScroller.SetCallback(VolumeChange);
		// Volume starts at full and the tempo slider at its middle.
		volumeScroller.SetValue(1f);
		tempoScroller.SetValue(0.5f);
		tempoScroller.SetCallback(TempoChange);

	}

	void TempoChange(float newvalue)
	{
		// A slider value v gives a tempo of 0.5 + v, so the starting 0.5 gives a tempo of 1.0.
		float tempo = 0.5f + newvalue;
		AudioPlayback.Instance.SetTempo(tempo);
		// The label shows half of AudioPlayback's bpm, to one decimal place.
		tempoBPM.text = (AudioPlayback.Instance.bpm / 2f).ToString("0.0");
	}
	
	public override void ChangeSelection(ToggleButton sender)
	{
		if (sender == playButton)
		{
			AudioPlayback.Instance.Play();
		}
		
		if (sender == pauseButton)
		{
			AudioPlayback.Instance.Pause();
		}
	}
	
	void VolumeChange(float newValue)
	{
		AudioListener.volume = newValue;
	}

}
