/*
 * Maps two scrollbars linearly onto the reverb level and decay ranges set in the editor,
 * converting EffectsController's values to slider positions and slider moves back to values.
 */
using UnityEngine;

public class ReverbController : AuxController
{

	public ScrollbarButton levelScroller;
	public ScrollbarButton decayScroller;
	
	public float minLevel;
	public float maxLevel;
	
	public float minDecay;
	public float maxDecay;
	
	// Use this for initialization
	void Start ()
	{
		RefreshScrollbars();
		levelScroller.SetCallback(ChangeLevel);
		decayScroller.SetCallback(ChangeDecay);
	}
	
	public void RefreshScrollbars()
	{
		// Normalises the current values into slider positions: a level of 0.3 in a 0 to 0.6 range
		// gives 0.5.
		levelScroller.SetValue((EffectsController.Instance.reverbLevel - minLevel)/(maxLevel-minLevel));
		decayScroller.SetValue((EffectsController.Instance.reverbDecay - minDecay)/(maxDecay-minDecay));
	}
	
	void ChangeDecay(float newvalue)
	{
		// Inverse of the normalisation: slider 0.5 over a decay range of 1 to 3 gives 2.
		float value = minDecay + (maxDecay-minDecay) * newvalue;
		
		EffectsController.Instance.SetReverbDecay(value);
	}
	
	void ChangeLevel(float newvalue)
	{
		float value = minLevel + (maxLevel-minLevel) * newvalue;
		
		EffectsController.Instance.SetReverbLevel(value);
	}
}
