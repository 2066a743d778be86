// Stands in for Audio Toolkit's AudioController: sounds played by name at one global volume.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
	static float globalVolume = 1;

	/// <summary>Each sound played, with the global volume it was played at (0 is silent).</summary>
	public static readonly List<string> Played = new List<string>();

	public static void Play(string audioID)
	{
		Played.Add(audioID + " at volume " + globalVolume);
	}

	public static void SetGlobalVolume(float volume)
	{
		globalVolume = volume;
	}
}
