/*
 * Keeps the echo and reverb settings the song uses and forwards each change to AudioPlayback,
 * which applies it to every filter. Delay times form a table in milliseconds derived from
 * AudioPlayback's bpm; Start builds it, and RecalculateDelayTimes rebuilds it when the tempo
 * changes. The selected DelayTime picks the entry that is sent.
 */
using UnityEngine;

public class EffectsController : MonoBehaviour {

    private static EffectsController instance;
    public static EffectsController Instance
    {
        get { return instance; }
    }

    public enum DelayTime
    {
        HalfDot = 0,
        Half = 1,
        HalfTuplet = 2,
        QuarterDot = 3,
        Quarter = 4,
        QuarterTuplet = 5,
        EigthDot = 6,
        Eigth = 7,
        EigthTuplet = 8,
        SixteenthDot = 9,
        Sixteenth = 10,
        SixteenthTuplet = 11,
        ThirtySecond = 12
    }

    public DelayTime currentDelay;
    public float[] delayTimes;

    /// <summary>
    /// Lengths as a fraction of four beats, in the same order as DelayTime. For example, Quarter is
    /// 0.25, one beat, and EigthTuplet is 1/12.
    /// </summary>
    public float[] fractions = new float[] { 0.75f, 0.5f, 1.0f / 3.0f, 0.375f, 0.25f, 1.0f / 6.0f, 0.1875f, 0.125f, 1.0f / 12.0f, 0.09375f, 0.0625f, 1.0f / 24.0f, 0.03125f };

    public float delayLevel = 0.5f;
    public float delayDecay = 0.5f;

    public float reverbLevel = 287.15f;
    public float reverbDecay = 4.75f;

    public bool delayOn;
    public bool reverbOn;

    public void Awake()
    {
        instance = this;
    }

    public void OnApplicationQuit()
    {
        instance = null;
    }

	private void Start ()
    {
        CalculateDelayTimes();
        ChangeDelayTime(DelayTime.Eigth);
	}

    /// <summary>
    /// 240000 / (bpm / 2) is four beats in milliseconds at half the stored bpm. Example: a bpm of
    /// 266 gives 240000 / 133, about 1804.5 ms, so Eigth (0.125) is about 225.6 ms.
    /// </summary>
    private void CalculateDelayTimes()
    {
        delayTimes = new float[fractions.Length];

        for (int i = 0; i < fractions.Length; i++)
        {
            delayTimes[i] = 240000.0f / (AudioPlayback.Instance.bpm / 2) * fractions[i];
        }
    }

    public void SetReverbLevel(float value)
    {
        reverbLevel = value;
        AudioPlayback.Instance.SetReverbLevel(value);
    }

    public void SetReverbDecay(float decayValue)
    {
        reverbDecay = decayValue;
        AudioPlayback.Instance.SetReverbDecay(decayValue);
    }
    

    /// <summary>
    /// newTime indexes delayTimes, so CalculateDelayTimes must have run first.
    /// </summary>
    public void ChangeDelayTime(DelayTime newTime)
    {
        currentDelay = newTime;
        AudioPlayback.Instance.SetDelayTime(delayTimes[(int)newTime]);
    }

    public void SetDelayLevel(float value)
    {
        delayLevel = value;
        AudioPlayback.Instance.SetDelayLevel(value);
    }

    public void SetDelayDecay(float decayValue)
    {
        delayDecay = decayValue;
        AudioPlayback.Instance.SetDelayDecay(decayValue);
    }

    /// <summary>
    /// Keeps the selected note value and sends its new length for the current tempo.
    /// </summary>
    public void RecalculateDelayTimes()
    {
        CalculateDelayTimes();
        ChangeDelayTime(currentDelay);
    }
}
