/*
 * Keeps the chosen key, scale and sound set for each channel, and reloads the playback clips
 * whenever one of them changes. Key and scale changes also refresh the markers.
 * GetCurrentSoundIndexes turns the key and scale into sixteen rising semitone offsets, one per
 * grid row. It does this by walking the scale's interval pattern upward from the key's index.
 */
using UnityEngine;

public class SoundLoader : MonoBehaviour {
	
	static SoundLoader instance;
	
	public static SoundLoader Instance { get { return instance; } }
	
	public enum Key {F, FSharp, G, Gsharp, A, Asharp, B, C, CSharp, D, DSharp, E}
	public enum Scale {Major, Minor, PureMinor, Dorian, Flamenco, Mixolydian, Lydian, HarmonicMinor}
	
	public string[] ins1Tones;
	public string[] ins2Tones;
	public string[] percKits;
	
	public Key currentKey;
	public Scale currentScale;
	
	public int ins1Tone;
	public int ins2Tone;
	public int percKit;
	
	/// <summary>
	/// Semitone steps between successive degrees of each scale, indexed by the Scale enum value;
	/// each row sums to 12.
	/// </summary>
	public int[][] scalePatterns;

	public void OnApplicationQuit()
	{
		instance = null;
	}
	
	public void Awake()
	{
		instance = this;
		
		scalePatterns = new int[8][];
		scalePatterns[0] = new int[] {2,2,1,2,2,2,1};
		scalePatterns[1] = new int[] {2,1,2,2,2,2,1};
		scalePatterns[2] = new int[] {2,1,2,2,1,2,2};
		scalePatterns[3] = new int[] {2,1,2,2,2,1,2};
		scalePatterns[4] = new int[] {1,2,2,2,1,2,2};
		scalePatterns[5] = new int[] {2,2,1,2,2,1,2};
		scalePatterns[6] = new int[] {2,2,2,1,2,2,1};
		scalePatterns[7] = new int[] {2,1,2,2,1,3,1};
	}
	
	void Start ()
	{
		// ReloadSounds loads Ins2 with this default tone index, so it must be valid in ins2Tones.
		ins2Tone = 3;
		ReloadSounds();
	}

	public void ChangeKey(int newKey)
	{
		currentKey = (Key)newKey;
		ReloadSounds ();
		MarkersManager.Instance.SetMarkers();
	}
	
	void ReloadSounds ()
	{
		AudioPlayback.Instance.LoadClips (AudioPlayback.Channel.Ins1, ins1Tones[ins1Tone]);
		AudioPlayback.Instance.LoadClips (AudioPlayback.Channel.Ins2, ins2Tones[ins2Tone]);
	}
	
	public void ChangeScale (int newScale)
	{
		currentScale = (Scale)newScale;
		ReloadSounds ();
		MarkersManager.Instance.SetMarkers();
	}
	
	public int[] GetCurrentSoundIndexes()
	{
		int[] indexes = new int[16];
		
		indexes[0] = (int)currentKey;
		for (int i = 1; i < 16; i++)
		{
			// The seven-step pattern repeats, so entry 7 lands one octave above the key. For key C
			// (7) in Major, the indexes run 7, 9, 11, 12, 14, 16, 18, 19, so indexes[7] is 7 + 12.
			int ind = (i-1) % 7;
			indexes[i] = indexes[i-1] + scalePatterns[(int)currentScale][ind];
		}
		return indexes;
	}
	
	public void NewSounds (AudioPlayback.Channel channel, int index)
	{
		switch (channel)
		{
		case AudioPlayback.Channel.Ins1:
			ins1Tone = index;
			AudioPlayback.Instance.LoadClips (channel, ins1Tones[index]);
			break;
		case AudioPlayback.Channel.Ins2:
			ins2Tone = index;
			AudioPlayback.Instance.LoadClips (channel, ins2Tones[index]);
			break;
		case AudioPlayback.Channel.Perc:
			percKit = index;
			AudioPlayback.Instance.LoadClips (channel, percKits[index]);
			break;	
		}
	}
	
	public int GetToneForChannel (AudioPlayback.Channel channel)
	{
		// The channel is cast to an index into this array, so the order ins1, ins2, perc must
		// match the channel values.
		int[] values = new int[] {ins1Tone, ins2Tone, percKit};
		return values[(int)channel];
	}

}
