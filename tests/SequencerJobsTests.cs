/*
 * Drives the sequencer scene through SequencerHost, which points PlayerPrefs at a file, builds the
 * scene, clicks past the tutorial and feeds text commands (click, drag, press, type, wait) to
 * Commands. Assertions read back lines of the printed screen: Line finds the first line with a
 * given start, and Row cuts the 16 step characters of one pitch's grid row, '#' for a note on and
 * '.' for off. A test simulates a restart by building a second host on the first one's Prefs path.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The sequencer's jobs, each through the host's scene and its typed commands, read back from screen.
/// </summary>
[Collection("Engine")]
public class SequencerJobsTests
{
    [Fact]
    public void ClickTogglesDragPaintsAndPausedClickPreviews()
    {
        SequencerHost host = new SequencerHost();
        // While paused, clicking a cell both turns it on and previews it: the note at step 3,
        // pitch 5 is heard at once as "Ins2 5".
        host.Run("click Pause", "click Note 3 5");
        Assert.Equal("played: Ins2 5", host.Line("played:"));
        Assert.Equal("...#............", host.Row(5));

        // The repeated click turns step 3 off again; the first drag starts on an off cell and
        // paints steps 0 to 2 of pitch 7, the second starts on an on cell and clears steps 1 and
        // 2, leaving only step 0.
        host.Run("click Note 3 5", "drag Note 0 7, Note 1 7, Note 2 7", "drag Note 1 7, Note 2 7");
        Assert.Equal("................", host.Row(5));
        Assert.Equal("#...............", host.Row(7));
    }

    [Fact]
    public void PlaySoundsNotesStepByStepAndPauseStops()
    {
        SequencerHost host = new SequencerHost();
        // Notes at step 6 pitch 4 and step 9 pitch 2 have both sounded within 3.6 s of playing.
        host.Run("click Note 6 4", "click Note 9 2", "wait 3.6");
        Assert.Equal("played: Ins2 2, Ins2 4", host.Line("played:"));

        host.Run("click Pause");
        string paused = host.Line("play:");
        // While paused the play line stays the same after 2 s and nothing is played.
        host.Run("wait 2");
        Assert.Equal(paused, host.Line("play:"));
        Assert.Equal("played: none", host.Line("played:"));

        host.Run("click Play", "wait 0.5");
        string playing = host.Line("play:");
        Assert.NotEqual(paused, playing);
        // The backreference \1 requires the seek bar's value to equal the step number.
        Assert.Matches(@"step (\d+) \(seek bar at \1\)", playing);
    }

    [Fact]
    public void TempoSliderSetsTempoLabelAndDelayAndVolumeSliderSetsVolume()
    {
        SequencerHost host = new SequencerHost();
        // With the tempo slider at 1 the play line shows bpm 399; the label shows half of that,
        // 399 / 2 = 199.5, and the echo delay is one beat at 399 bpm, 60000 / 399 ≈ 150.4 ms.
        host.Run("drag Tempo 1", "drag Volume 0.25");
        Assert.Contains("text Tempo BPM: 199.5", host.Screen());
        Assert.StartsWith("play: playing, page 1", host.Line("play:"));
        Assert.EndsWith("tempo 1.50 (bpm 399), auto-play off, volume 0.25", host.Line("play:"));
        Assert.StartsWith("filters: echo delay 150.4 ms", host.Line("filters:"));
    }

    [Fact]
    public void PagesSelectCopyPasteAndAutoPlay()
    {
        SequencerHost host = new SequencerHost();
        // Step 0 is copied from page 1 and pasted into page 3, where step 15 is added; page 1
        // still shows only step 0, so the paste is a copy and later edits stay on page 3.
        host.Run("click Note 0 0", "click Copy", "click Page 3", "click Paste", "click Note 15 0");
        Assert.Equal("#..............#", host.Row(0));
        host.Run("click Page 1");
        Assert.Equal("#...............", host.Row(0));

        // With auto-play on, the pages line and the grid both move to page 2; after auto-play is
        // turned off again they stay on page 2.
        host.Run("click AutoPlay", "wait 3.6");
        Assert.Contains("Page 1 off, Page 2 on", host.Line("Pages:"));
        Assert.Contains("page 2", host.Line("grid "));

        host.Run("click AutoPlay", "wait 3.6");
        Assert.Contains("page 2", host.Line("grid "));
    }

    [Fact]
    public void ChannelSelectVolumeEffectsAndSoundSet()
    {
        SequencerHost host = new SequencerHost();
        // The channel click switches the grid, so the note rows, colour and labels all belong to
        // Perc; its volume, effects and sound set are read from its sources line.
        host.Run("click Perc", "drag Perc Volume 0.4", "click Perc Effects", "click Perc Sound 3");
        Assert.Equal("grid Perc, page 1, colour RGBA(0.500, 1.000, 0.300, 0.900):", host.Line("grid "));
        Assert.Equal(" 0 KICK 1   ................", host.Line(" 0 "));
        Assert.Equal("15", host.Line("15").Trim());
        Assert.Equal("sources Perc: volume 0.40, effects off, clips Perc Kit 3 (01) (02) (03) (04) (05) (06) (07) (08) (09) (10)", host.Line("sources Perc"));

        host.Run("click Ins1");
        // Switching back to Ins1 relabels row 0 with a pitch name instead of a drum name.
        Assert.Equal(" 0 F        ................", host.Line(" 0 "));
        Assert.Contains("Ins1 on", host.Line("Channel Ins1:"));
    }

    [Fact]
    public void KeyAndScaleReloadBothInstrumentsAndMarkers()
    {
        SequencerHost host = new SequencerHost();
        // Rows 1 and 15 are 14 degrees apart, two octaves of a seven-note scale, so both carry B;
        // both instruments get the same 16 clip numbers while each keeps its own tone set.
        host.Run("click Key A", "click Minor");
        Assert.Equal(" 1 B", host.Line(" 1 ").Substring(0, 4));
        Assert.Equal("15 B", host.Line("15 ").Substring(0, 4));
        string clips = "(05) (07) (08) (10) (12) (14) (16) (17) (19) (20) (22) (24) (26) (28) (29) (31)";
        Assert.EndsWith("Ins1 Tone 1 " + clips, host.Line("sources Ins1"));
        Assert.EndsWith("Ins2 Tone 4 " + clips, host.Line("sources Ins2"));
    }

    [Fact]
    public void ReverbAndDelayControlsReachTheFilters()
    {
        SequencerHost host = new SequencerHost();
        host.Run("drag Reverb Level 1");
        // Reverb level at 1 reads 2000.00 while the decay stays at its current 4.76; moving the
        // decay slider then changes only the decay time.
        Assert.EndsWith("reverb level 2000.00, decay time 4.76", host.Line("filters:"));
        host.Run("drag Reverb Decay 0.5");
        Assert.EndsWith("reverb level 2000.00, decay time 10.05", host.Line("filters:"));

        // The delay level and decay sliders reach the filter as the same values, 0.80 and 0.20,
        // and the Quarter choice sets its own echo delay.
        host.Run("click Delay Quarter", "drag Delay Decay 0.2", "drag Delay Level 0.8");
        Assert.StartsWith("filters: echo delay 451.1 ms, decay ratio 0.20, wet mix 0.80,", host.Line("filters:"));
    }

    [Fact]
    public void NewClearsAllPagesOnlyAfterConfirmation()
    {
        SequencerHost host = new SequencerHost();
        // CLOSE dismisses the New dialog without clearing, so the page 2 note survives.
        host.Run("click Page 2", "click Note 1 1", "click New", "press CLOSE");
        Assert.Equal(".#..............", host.Row(1));

        // Confirming with NEW clears every page and returns to page 1.
        host.Run("click New", "press NEW");
        Assert.Contains("Page 1 on", host.Line("Pages:"));
        host.Run("click Page 2");
        Assert.Equal("................", host.Row(1));
    }

    [Fact]
    public void SaveToSlotAsksBeforeOverwriteAndLoadsBackAfterRestart()
    {
        SequencerHost host = new SequencerHost();
        // Slot 03 is saved, then after an edit Save is opened again; the used slot is now drawn as
        // an image button, "#3", and pressing it asks YES before overwriting.
        host.Run("click Note 0 0", "click Save", "press 03", "press CLOSE", "click Note 5 5", "click Save");
        Assert.Contains("gui #3 Button [image]", host.Screen());
        host.Run("press #3");
        Assert.Contains("\"YES\"", host.Screen());
        host.Run("press YES", "press CLOSE");
        string song = AudioPlayback.Instance.SaveData();
        // Slot 03 is stored under the PlayerPrefs key "song2", so slot numbers map to keys one
        // lower.
        Assert.Equal(song, PlayerPrefs.GetString("song2"));

        // Sharing the Prefs path makes this host read what the first one saved, as after a
        // restart.
        SequencerHost restarted = new SequencerHost(host.Prefs);
        restarted.Run("click Load", "press #3");
        Assert.Equal(SequencerHost.Song(song), SequencerHost.Song(AudioPlayback.Instance.SaveData()));
        Assert.Equal("#...............", restarted.Row(0));
        Assert.Equal(".....#..........", restarted.Row(5));
    }

    [Fact]
    public void ExportedTextImportsAsTheSameSong()
    {
        SequencerHost host = new SequencerHost();
        host.Run("click Note 2 3", "click Perc", "click Note 4 1", "click Key D", "click Save", "press EXPORT");
        // The export text is the first quoted string on the TextArea line.
        string exported = host.Line("gui TextArea").Split('"')[1];

        SequencerHost other = new SequencerHost();
        other.Run("click Load", "press IMPORT", "type " + exported, "press LOAD");
        // After LOAD no gui remains open, and the song matches the exported text at two decimals.
        Assert.DoesNotContain("gui ", other.Screen());
        Assert.Equal(SequencerHost.Song(exported), SequencerHost.Song(AudioPlayback.Instance.SaveData()));
    }

    [Fact]
    public void HelpAdvancedBackAndVisualTogglesKeptInPlayerPrefs()
    {
        SequencerHost host = new SequencerHost();
        // One click after Help shows the second tutorial page; two more leave the tutorial.
        host.Run("click Help", "click");
        Assert.Equal("gui Texture [Tutorial 2]", host.Line("gui "));
        // The waits let the camera finish moving before its line is read: Advanced looks down to y
        // -14, Back returns it to 7.5.
        host.Run("click", "click", "click Advanced", "wait 1.2");
        Assert.StartsWith("camera: looks at (7.5, -14.0, 0.0)", host.Line("camera:"));
        host.Run("click Back", "wait 1.2", "click Sway", "click Bloom", "wait 0.5");
        Assert.Equal("camera: looks at (7.5, 7.5, 0.0), turned (0.0, 0.0, 0.0), bloom off", host.Line("camera:"));

        SequencerHost restarted = new SequencerHost(host.Prefs);
        // Sway and Bloom are turned off and read back by a new host on the same prefs file, so
        // both are kept in PlayerPrefs.
        Assert.Equal("Visual: Sway off, Bloom off", restarted.Line("Visual:"));
        Assert.EndsWith("bloom off", restarted.Line("camera:"));
    }
}

/// <summary>
/// The sequencer as `dotnet run --project host -- sequencer` starts it, on its own PlayerPrefs file,
/// with the three tutorial pages clicked away.
/// </summary>
class SequencerHost
{
    /// <summary>
    /// Collects everything Commands prints; Screen clears it before each screen so only that screen
    /// is returned.
    /// </summary>
    readonly StringWriter output = new StringWriter();
    readonly Commands commands;
    /// <summary>
    /// Public so a second host can be built on the same prefs file.
    /// </summary>
    public readonly string Prefs;

    public SequencerHost(string prefs = null)
    {
        Prefs = prefs ?? Path.GetTempFileName();
        // The path is set before Build so the scene reads and writes this file.
        PlayerPrefs.path = Prefs;
        SequencerScene.Build(null);
        commands = new Commands(output);
        // Three clicks pass the three tutorial pages.
        Run("click", "click", "click");
    }

    public void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            commands.Run(line);
        }
    }

    public string Screen()
    {
        output.GetStringBuilder().Clear();
        commands.Run("screen");
        return output.ToString();
    }

    /// <summary>
    /// The first line of a new screen that starts with this text.
    /// </summary>
    public string Line(string start)
    {
        // TrimEnd removes trailing padding and a '\r' before matching; First throws
        // InvalidOperationException when no line matches, so a missing line fails the test.
        return Screen().Split('\n').Select(l => l.TrimEnd()).First(l => l.StartsWith(start));
    }

    /// <summary>
    /// A song text's values, numbers to two decimals: a load sets the reverb level back through its
    /// slider, which moves it in the float's last digits (287.15 comes back as 287.1504).
    /// </summary>
    public static string[] Song(string text)
    {
        float number;
        // The text is split on its five separators; every part that parses as a number is
        // rewritten to two decimals in the invariant culture, so 287.1504 becomes "287.15", and
        // other parts stay as they are.
        return text.Split('~', '^', '|', '*', '&').Select(v => float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number.ToString("0.00", CultureInfo.InvariantCulture) : v).ToArray();
    }

    /// <summary>
    /// The grid's row of that pitch, steps 0 to 15.
    /// </summary>
    public string Row(int pitch)
    {
        // Each row starts with the pitch padded to two characters and a space, for example " 5 "
        // for pitch 5; Substring(12) skips the 12-character label column and leaves the 16 steps.
        return Line(pitch.ToString().PadLeft(2) + " ").Substring(12);
    }
}
