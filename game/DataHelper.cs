using UnityEngine;

/// <summary>
/// Settings and best scores kept in PlayerPrefs, so they outlive a restart.
/// </summary>
public static class DataHelper
{
    /// <summary>
    /// Sound effects are on until they are switched off, so a missing key means on.
    /// </summary>
    public static bool GetSoundEffect()
    {
        return !PlayerPrefs.HasKey("SoundEffect") || PlayerPrefs.GetInt("SoundEffect") == 1;
    }

    public static void SetSoundEffect(bool value)
    {
        PlayerPrefs.SetInt("SoundEffect", value ? 1 : 0);
    }

    /// <summary>
    /// One score per slot; a slot never written gives 0.
    /// </summary>
    public static float GetScore(int slot)
    {
        return PlayerPrefs.GetFloat("Score" + slot);
    }

    public static void SetScore(int slot, float score)
    {
        PlayerPrefs.SetFloat("Score" + slot, score);
    }
}
