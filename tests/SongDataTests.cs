/*
 * Checks the song text: SaveData's output, fed to LoadData in a fresh scene, must give back the
 * same text at two decimals, also when both run under a culture with a comma decimal separator.
 * Loading also starts playback on page 1 at once, and auto-play then moves on. Importing empty or
 * non-song text ends on an error screen and leaves the current notes alone.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>
/// The song text (SaveData, LoadData) and the step loop that plays a loaded song, in the host's scene.
/// </summary>
[Collection("Engine")]
public class SongDataTests
{
    [Fact]
    public void LoadDataRestoresEverySectionSaveDataWrites()
    {
        SequencerHost host = new SequencerHost();
        // One change per part of the song: notes on two pages and two channels, each channel's
        // sound set, a channel volume, effects, key, scale, the delay and reverb controls, tempo
        // and master volume.
        host.Run("click Ins1", "click Note 0 15", "click Page 8", "click Note 15 0", "click Perc", "click Note 7 9",
            "click Ins1 Sound 2", "click Ins2 Sound 1", "click Perc Sound 4", "drag Perc Volume 0.4", "click Ins1 Effects",
            "click Key E", "click Lydian", "click Delay Sixteenth", "drag Delay Level 0.3", "drag Reverb Decay 0.25",
            "drag Tempo 0.8", "drag Volume 0.6");
        string song = AudioPlayback.Instance.SaveData();

        // A second host rebuilds the scene on a new prefs file, so the restored values come only
        // from the song text.
        new SequencerHost();
        AudioPlayback.Instance.LoadData(song);
        // The read-back waits one frame so anything LoadData leaves queued for the frame has been
        // applied.
        EngineHost.Frame();

        Assert.Equal(SequencerHost.Song(song), SequencerHost.Song(AudioPlayback.Instance.SaveData()));
        Assert.Equal(SoundLoader.Key.E, SoundLoader.Instance.currentKey);
        Assert.Equal(SoundLoader.Scale.Lydian, SoundLoader.Instance.currentScale);
        // Effects for Ins1 were clicked once, turning them off, and the loaded song keeps that.
        Assert.False(AudioPlayback.Instance.AreEffectsOn(AudioPlayback.Channel.Ins1));
        Assert.Equal(0.4f, AudioPlayback.Instance.GetVolumeForChannel(AudioPlayback.Channel.Perc), 2);
    }

    [Fact]
    public void SongSavedUnderACommaDecimalCultureLoadsTheSameNumbers()
    {
        SequencerHost host = new SequencerHost();
        host.Run("drag Perc Volume 0.4", "drag Delay Level 0.3", "drag Reverb Decay 0.25", "drag Tempo 0.8", "drag Volume 0.6");
        string song = AudioPlayback.Instance.SaveData();
        // The clone keeps invariant formats but writes decimals with a comma; the finally block
        // restores the culture so later tests are not affected.
        CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        CultureInfo.CurrentCulture = comma;
        try
        {
            string saved = AudioPlayback.Instance.SaveData();
            new SequencerHost();
            AudioPlayback.Instance.LoadData(saved);
        }
        finally
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }
        EngineHost.Frame();

        // Saving and loading under the comma culture must reproduce the text saved under the
        // invariant culture.
        Assert.Equal(SequencerHost.Song(song), SequencerHost.Song(AudioPlayback.Instance.SaveData()));
    }

    [Fact]
    public void LoadedSongStartsAtFirstPageAtOnceAndAutoPlayMovesOn()
    {
        SequencerHost host = new SequencerHost();
        host.Run("click Note 0 2", "click Page 2", "click Note 0 5");
        string song = AudioPlayback.Instance.SaveData();
        host.Screen();

        AudioPlayback.Instance.LoadData(song);
        // After 0.05 s the loaded song is already playing step 0 of page 1, where the pitch 2 note
        // sounds.
        host.Run("wait 0.05");
        Assert.Equal("played: Ins2 2", host.Line("played:"));
        Assert.StartsWith("play: playing, page 1, step 0", host.Line("play:"));
        Assert.Contains("Page 1 on, Page 2 off", host.Line("Pages:"));

        // After 3.7 s the play has moved to page 2 and played its pitch 5 note.
        host.Run("wait 3.7");
        Assert.Equal("played: Ins2 5", host.Line("played:"));
        Assert.Contains("Page 1 off, Page 2 on", host.Line("Pages:"));
    }

    [Fact]
    public void ImportOfEmptyOrNonSongTextShowsTheErrorScreen()
    {
        SequencerHost host = new SequencerHost();
        host.Run("click Note 1 1", "click Load", "press IMPORT", "press LOAD");
        // LOAD with nothing typed asks for song data; text that is not a song gives a separate
        // message.
        Assert.Equal("gui Label \"PLEASE SUPPLY SONG DATA\"", host.Line("gui Label"));

        host.Run("press CLOSE", "click Load", "press IMPORT", "type not a song", "press LOAD");
        Assert.Equal("gui Label \"INVALID SONG DATA\"", host.Line("gui Label"));
        host.Run("press CLOSE");
        // Neither failed import changed the note already on the grid.
        Assert.Equal(".#..............", host.Row(1));
    }
}
