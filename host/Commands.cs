/*
 * Runs one typed command per call against EngineHost: the line is split into a verb and the rest,
 * each verb drives clicks, drags, presses, typing or waiting, and most then run enough frames for
 * the result to show. The screen command builds one text report: the GUI records of the last
 * frame, the text meshes and toggle and slider states of active objects, then the sequencer's or
 * the tile game's own section when that scene is up. playCounts lives as long as the instance, so
 * each report lists only sounds played since the one before. Private reads AudioPlayback's
 * non-public fields by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// The host's typed commands, one a line: click NAME, click, drag NAME VALUE, press TEXT,
/// press #N, type TEXT, wait SECONDS, screen, quit. Each runs the frames it needs; screen prints
/// what the last frame drew and the scene's state.
/// </summary>
public class Commands
{
    /// <summary>
    /// Every message and report goes here; Program passes Console.Out.
    /// </summary>
    readonly TextWriter output;
    /// <summary>
    /// The playCount of each audio source as seen by the last screen; a source missing here counts
    /// as 0, so the first screen reports every play since the build.
    /// </summary>
    readonly Dictionary<AudioSource, int> playCounts = new Dictionary<AudioSource, int>();

    public Commands(TextWriter output)
    {
        this.output = output;
    }

    /// <summary>
    /// Runs one command line; false on quit.
    /// </summary>
    public bool Run(string line)
    {
        // The split is at the first space, and the rest is trimmed: "press   Save" gives verb
        // "press" and rest "Save", while "screen" gives an empty rest. Verbs match
        // case-sensitively.
        line = line.Trim();
        int space = line.IndexOf(' ');
        string verb = space < 0 ? line : line.Substring(0, space);
        string rest = space < 0 ? string.Empty : line.Substring(space + 1).Trim();

        switch (verb)
        {
            // A blank or whitespace-only line does nothing and keeps the input loop going.
            case "":
                break;
            case "quit":
                return false;
            case "click":
                if (rest == string.Empty)
                {
                    EngineHost.Click(null);
                }
                else
                {
                    // When Find fails it has already printed why, and no click is sent.
                    GameObject target = Find(rest);
                    if (target != null)
                    {
                        // As in Unity, an object whose collider is off gets no click.
                        EngineHost.Click(target.collider == null || target.collider.enabled ? target : null);
                    }
                }
                break;
            case "drag":
                // A comma selects the painting form, as in "drag Note 0 0, Note 1 0"; otherwise
                // rest is a slider name and a value.
                if (rest.Contains(","))
                {
                    Paint(rest.Split(','));
                }
                else
                {
                    Drag(rest);
                }
                break;
            case "press":
                if (rest.StartsWith("#"))
                {
                    // "press #3" picks the third button in the numbering that screen prints. A
                    // non-number after # makes int.Parse throw out of Run.
                    EngineHost.PressIndex(int.Parse(rest.Substring(1), CultureInfo.InvariantCulture));
                }
                else
                {
                    // This only warns. The press is still queued, so it can hit a button drawn in
                    // a later frame.
                    if (!EngineHost.Drawn.Any(r => r.Kind == "Button" && r.Text == rest))
                    {
                        output.WriteLine("(no button \"" + rest + "\" is drawn now; the press waits for one)");
                    }
                    EngineHost.Press(rest);
                }
                // The press is taken in the first frame's OnGUI; the second draws what it led to.
                EngineHost.Frame();
                EngineHost.Frame();
                break;
            case "type":
                EngineHost.Type(rest);
                EngineHost.Frame();
                EngineHost.Frame();
                break;
            case "wait":
                // Invariant culture means "0.5" is read the same in every locale.
                EngineHost.Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                break;
            case "screen":
                PrintScreen();
                break;
            default:
                output.WriteLine("unknown command: " + line);
                break;
        }
        return true;
    }

    GameObject Find(string name)
    {
        // A "Tile R C" name is tried first. Otherwise the first active object with exactly that
        // name is used, and inactive objects never match.
        GameObject found = TilesScene.Find(name) ?? EngineHost.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        if (found == null)
        {
            output.WriteLine("no active object named \"" + name + "\"");
        }
        return found;
    }

    /// <summary>
    /// Holds the mouse on the knob at the x that gives VALUE on its track (the stand-in's screen
    /// and world points are the same), for the knob's OnMouseDown and Update, then lets go.
    /// </summary>
    void Drag(string rest)
    {
        // Splitting at the last space lets names contain spaces: "Reverb Level 0.25" gives the
        // name "Reverb Level" and the value 0.25.
        int space = rest.LastIndexOf(' ');
        GameObject knob = space < 0 ? null : Find(rest.Substring(0, space));
        ScrollbarButton scroller = knob == null ? null : knob.GetComponent<ScrollbarButton>();
        if (scroller == null)
        {
            output.WriteLine("drag needs a slider's name and a value from 0 to 1");
            return;
        }
        float value = float.Parse(rest.Substring(space + 1), CultureInfo.InvariantCulture);
        Bounds track = scroller.scrollbar.renderer.bounds;
        float half = knob.renderer.bounds.size.x / 2;
        // The knob's centre stays half a knob inside each end. For a track spanning x 3 to 7 and a
        // knob 0.5 wide: value 0 gives 3.25, 0.5 gives 5.0, and 1 gives 6.75.
        float x = track.min.x + half + value * (track.size.x - 2 * half);
        // Only x changes; y is the knob's own, so the pointer stays on it.
        EngineHost.MousePosition = new Vector3(x, knob.transform.position.y, 0f);
        EngineHost.MouseDown(knob);
        EngineHost.MouseUp();
    }

    /// <summary>
    /// drag NAME, NAME, ...: the button goes down on the first object, the pointer enters each
    /// next one while it is held (OnMouseEnter), then the button is let go.
    /// </summary>
    void Paint(string[] names)
    {
        // A name that is not found has already been reported by Find, and null is passed on.
        EngineHost.MouseDown(Find(names[0].Trim()));
        for (int i = 1; i < names.Length; i++)
        {
            EngineHost.MouseEnter(Find(names[i].Trim()));
        }
        EngineHost.MouseUp();
    }

    void PrintScreen()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("--- screen ---");
        // Only Button records are counted, starting at 1 in draw order, which is the numbering
        // press #N uses.
        int button = 0;
        foreach (GuiRecord record in EngineHost.Drawn)
        {
            // Empty boxes are skipped because they show nothing to read.
            if (record.Kind == "Box" && string.IsNullOrEmpty(record.Text))
            {
                continue;
            }
            string number = record.Kind == "Button" ? "#" + (++button) + " " : string.Empty;
            // With no image, nothing is written. An image with an empty name shows as [image].
            // Escaping newlines keeps each record on one output line.
            string content = record.Image != null ? "[" + (record.Image == string.Empty ? "image" : record.Image) + "]" : string.Empty;
            if (!string.IsNullOrEmpty(record.Text))
            {
                content += (content.Length > 0 ? " " : string.Empty) + "\"" + record.Text.Replace("\n", "\\n") + "\"";
            }
            text.AppendLine("gui " + number + record.Kind + " " + content);
        }

        List<GameObject> objects = EngineHost.Objects.Where(o => o.activeInHierarchy).ToList();
        foreach (GameObject o in objects)
        {
            TextMesh mesh = o.GetComponent<TextMesh>();
            // Row markers are left out here because Sequencer prints them beside the grid rows.
            if (mesh != null && !o.name.StartsWith("Marker "))
            {
                text.AppendLine("text " + o.name + ": " + mesh.text);
            }
        }

        // Toggle buttons and sliders, a line for each panel (the parent object).
        foreach (IGrouping<string, GameObject> panel in objects.Where(o => o.GetComponent<ToggleButton>() != null || o.GetComponent<ScrollbarButton>() != null)
            .GroupBy(o => o.transform.parent == null ? string.Empty : o.transform.parent.gameObject.name))
        {
            // Panels are grouped by their parent's name, giving lines such as "Player: Play off,
            // Pause off, Tempo 0.50, Volume 0.80". Objects without a parent fall under an empty
            // key.
            List<string> states = new List<string>();
            foreach (GameObject o in panel)
            {
                ToggleButton toggle = o.GetComponent<ToggleButton>();
                ScrollbarButton scroller = o.GetComponent<ScrollbarButton>();
                // An object that has a ToggleButton is reported as a toggle. Its state is whether
                // its "on" child is active.
                states.Add(toggle != null ? o.name + (toggle.on.activeInHierarchy ? " on" : " off") : o.name + " " + scroller.value.ToString("0.00", CultureInfo.InvariantCulture));
            }
            text.AppendLine(panel.Key + ": " + string.Join(", ", states));
        }

        // Notes is still null until the grid has been generated, so this section waits for it.
        if (AudioPlayback.Instance != null && AudioPlayback.Instance.Notes != null)
        {
            Sequencer(text);
        }
        if (TilePanel.Inst != null)
        {
            // TilesScene.Screen advances its own counters, so it is read once per screen.
            text.AppendLine(string.Join(Environment.NewLine, TilesScene.Screen()));
        }
        output.Write(text.ToString());
    }

    /// <summary>
    /// The note grid of the current channel and page (pitch 15 at the top, steps left to right,
    /// # on, . off, blank hidden) with the row markers, then the play state.
    /// </summary>
    void Sequencer(StringBuilder text)
    {
        AudioPlayback playback = AudioPlayback.Instance;
        AudioPlayback.Channel channel = playback.currentChannel;
        // Any channel other than Ins1 or Ins2 shows the percussion notes.
        bool[,] notes = channel == AudioPlayback.Channel.Ins1 ? playback.Ins1NoteList : channel == AudioPlayback.Channel.Ins2 ? playback.Ins2NoteList : playback.PercNoteList;
        // The page index counts from 0, and is printed plus one.
        int page = Private<int>(playback, "currentPageIndex");
        text.AppendLine("grid " + channel + ", page " + (page + 1) + ", colour " + playback.noteOnMaterials[0].GetColor("_TintColor") + ":");
        TextMesh[] markers = MarkersManager.Instance.markers;
        for (int p = 15; p >= 0; p--)
        {
            StringBuilder row = new StringBuilder();
            for (int t = 0; t < 16; t++)
            {
                // Cells are indexed [step, pitch]. A hidden cell shows as blank whatever its note.
                row.Append(!playback.Notes[t, p].gameObject.activeInHierarchy ? ' ' : notes[t, p] ? '#' : '.');
            }
            // The pitch, padded to two characters, and the marker text fill 12 columns, so the
            // step columns line up while marker texts stay within 9 characters.
            text.AppendLine((p.ToString().PadLeft(2) + " " + markers[p].text).PadRight(12) + row);
        }

        // There are four beats per bar: bar 2, beat 3 gives step 11.
        int step = Private<int>(playback, "currentBar") * 4 + Private<int>(playback, "currentBeat");
        text.AppendLine("play: " + (Private<bool>(playback, "playing") ? "playing" : "paused") + ", page " + (page + 1) + ", step " + step + " (seek bar at " + playback.seekBar.position.x.ToString("0", CultureInfo.InvariantCulture) + ")"
            + ", tempo " + Private<float>(playback, "bpmPitch").ToString("0.00", CultureInfo.InvariantCulture)
            + " (bpm " + playback.bpm.ToString("0.#", CultureInfo.InvariantCulture) + "), auto-play " + (playback.autoPlay ? "on" : "off")
            + ", volume " + AudioListener.volume.ToString("0.00", CultureInfo.InvariantCulture));

        Behaviour bloom = (Behaviour)Camera.main.GetComponent("BloomAndFlares");
        text.AppendLine("camera: looks at " + CameraPositions.Instance.transform.position + ", turned " + Camera.main.transform.eulerAngles + ", bloom " + (bloom.enabled ? "on" : "off"));

        AudioEchoFilter echo = (AudioEchoFilter)UnityEngine.Object.FindObjectOfType(typeof(AudioEchoFilter));
        AudioReverbFilter reverb = (AudioReverbFilter)UnityEngine.Object.FindObjectOfType(typeof(AudioReverbFilter));
        text.AppendLine("filters: echo delay " + echo.delay.ToString("0.#", CultureInfo.InvariantCulture) + " ms, decay ratio " + echo.decayRatio.ToString("0.00", CultureInfo.InvariantCulture)
            + ", wet mix " + echo.wetMix.ToString("0.00", CultureInfo.InvariantCulture)
            + ", reverb level " + reverb.reverbLevel.ToString("0.00", CultureInfo.InvariantCulture) + ", decay time " + reverb.decayTime.ToString("0.00", CultureInfo.InvariantCulture));

        List<string> played = new List<string>();
        string[] names = { "Ins1", "Ins2", "Perc" };
        string[] fields = { "ins1Sources", "ins2Sources", "percSources" };
        for (int c = 0; c < 3; c++)
        {
            AudioSource[] sources = Private<AudioSource[]>(playback, fields[c]);
            if (sources != null)
            {
                // The clips a channel's rows play: the sound set's path once, then each row's number.
                string first = sources[0].clip == null ? "(none)" : sources[0].clip.name;
                // The first clip's name up to '(' becomes the shared prefix, and each clip then
                // prints only the part after it. With no clip, "(none)" gives an empty prefix, so
                // full names are shown. A first name without '(' would make Substring throw.
                string path = first.Substring(0, first.IndexOf('('));
                text.AppendLine("sources " + names[c] + ": volume " + sources[0].volume.ToString("0.00", CultureInfo.InvariantCulture) + ", effects " + (sources[0].bypassEffects ? "off" : "on")
                    + ", clips " + path + " " + string.Join(" ", sources.Select(s => s.clip == null ? "-" : s.clip.name.Substring(path.Length))));
            }
            for (int i = 0; sources != null && i < sources.Length; i++)
            {
                int before;
                // TryGetValue leaves before at 0 for a source not seen yet.
                playCounts.TryGetValue(sources[i], out before);
                if (sources[i].playCount > before)
                {
                    // If a source went from 3 plays to 5, this adds "Ins2 4 x2".
                    played.Add(names[c] + " " + i + (sources[i].playCount - before > 1 ? " x" + (sources[i].playCount - before) : string.Empty));
                }
                // The count is stored even when nothing played, so the next screen compares
                // against now.
                playCounts[sources[i]] = sources[i].playCount;
            }
        }
        text.AppendLine("played: " + (played.Count == 0 ? "none" : string.Join(", ", played)));
    }

    static T Private<T>(object target, string field)
    {
        // The field name must match an instance field exactly. Otherwise GetField returns null and
        // the call throws NullReferenceException.
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }
}
