// Stand-in for Unity's audio: AudioSource, AudioClip, AudioListener, the echo and reverb filters, and Resources.Load.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public int samples;
		public int frequency = 44100;

		/// <summary>A blank clip of that many samples.</summary>
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.samples = lengthSamples;
			clip.frequency = frequency;
			return clip;
		}
	}

	/// <summary>Plays silently: time advances each frame by deltaTime times pitch and loops over the clip.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool bypassEffects;
		public bool playOnAwake = true;
		[field: NonSerialized]
		public bool isPlaying { get; private set; }
		/// <summary>Stand-in extras: how often Play and Stop were called.</summary>
		[NonSerialized]
		public int playCount, stopCount;
		[NonSerialized]
		double position;

		public float time
		{
			get { return clip == null ? 0 : (float)(position / clip.frequency); }
			set { position = clip == null ? 0 : value * clip.frequency; }
		}

		public int timeSamples { get { return (int)position; } set { position = value; } }

		public void Play()
		{
			playCount++;
			if (clip == null) return;
			isPlaying = true;
			position = 0;
		}

		public void Stop()
		{
			stopCount++;
			isPlaying = false;
			position = 0;
		}

		internal void Advance(float seconds)
		{
			if (!isPlaying || clip == null || clip.samples == 0) return;
			position += seconds * pitch * clip.frequency;
			if (position >= clip.samples || position < 0)
			{
				if (loop)
				{
					position %= clip.samples;
					if (position < 0) position += clip.samples;
				}
				else
				{
					isPlaying = false;
					position = 0;
				}
			}
		}
	}

	static class Audio
	{
		internal static void Advance(float seconds)
		{
			foreach (AudioSource s in Engine.Live(typeof(AudioSource))) if (s.enabled) s.Advance(seconds);
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
	}

	public class AudioEchoFilter : Behaviour
	{
		public float delay = 500f;
		public float decayRatio = 0.5f;
		public float wetMix = 1f;
		public float dryMix = 1f;
	}

	public class AudioReverbFilter : Behaviour
	{
		public float dryLevel;
		public float room;
		public float roomHF;
		public float roomLF;
		public float decayTime = 1f;
		public float decayHFRatio = 0.5f;
		public float reflectionsLevel = -10000f;
		public float reflectionsDelay;
		public float reverbLevel;
		public float reverbDelay = 0.04f;
		public float hfReference = 5000f;
		public float lFReference = 250f;
		public float diffusion = 100f;
		public float density = 100f;
	}

	public static class Resources
	{
		/// <summary>Seconds of a placeholder clip.</summary>
		const int PlaceholderSeconds = 1;
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		/// <summary>The project ships no assets: an AudioClip comes back as a blank placeholder of that name, the same one each time.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.Name + ":" + path;
			Object found;
			if (loaded.TryGetValue(key, out found)) return found;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (systemTypeInstance == typeof(AudioClip)) found = AudioClip.Create(name, 44100 * PlaceholderSeconds, 1, 44100, false);
			if (found != null) loaded[key] = found;
			return found;
		}
	}
}
