/*
 * Holds the row labels beside the grid and sets their text and color; AudioPlayback calls it when
 * the channel changes.
 */
using UnityEngine;

public class MarkersManager : MonoBehaviour 
{
    private static MarkersManager instance;
    public static MarkersManager Instance
    {
        get { return instance; }
    }

    public TextMesh[] markers;

    public void Awake()
    {
        instance = this;
    }

    public void OnApplicationQuit()
    {
        instance = null;
    }

    public void SetMarkerColors(Color color)
    {
        foreach(TextMesh text in markers)
        {
            // renderer.material gives each marker its own material instance, so only these labels
            // change color.
            text.renderer.material.color = color;
        }
    }

    public void SetMarkers()
    {
        // Names start at F, so index 0 is F, and an index of 14 gives 14 % 12 = 2, which is G. The
        // indexes array must be at least as long as markers.
        string[] noteNames = new string[] { "F", "F#", "G", "G#", "A", "A#", "B", "C", "C#", "D", "D#", "E" };
        int[] indexes = SoundLoader.Instance.GetCurrentSoundIndexes();

        for(int i = 0; i < markers.Length; i++)
        {
            markers[i].text = noteNames[indexes[i] % 12];
        }
    }

    public void SetMarkers(string[] markerTexts)
    {
        // The texts must match the markers one for one; otherwise a warning is logged and the
        // labels are left unchanged.
        if (markerTexts.Length != markers.Length)
        {
            Debug.LogWarning("Can't set marker texts, wrong number of strings");
            return;
        }

        for(int i = 0; i < markers.Length; i++)
        {
            markers[i].text = markerTexts[i];
        }
    }
}
