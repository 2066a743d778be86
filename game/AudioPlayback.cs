/*
 * Runs a 16-step sequencer with three channels. Each page holds a 16 by 16 on/off grid per
 * channel, indexed [step, pitch], and the three note lists mirror the current page for playback. A
 * looping tempo clip on this object's AudioSource acts as the clock: Update turns its sample
 * position into steps, and NextStep moves the seek bar, fires the sources for that step and
 * flashes the visible grid. SetChannel, ChangePage, PastePage and ClearSong keep the grid of Note
 * objects and the note lists in step with the selected page, and SetNote writes each edit to both.
 * The song is saved as one delimited string and rebuilt by LoadData, which passes effect and sound
 * settings to EffectsController and SoundLoader.
 */
using System;
using System.Globalization;
using UnityEngine;

public class AudioPlayback : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared on quit; EffectsController reaches this component through Instance.
    /// </summary>
    private static AudioPlayback instance;
    public static AudioPlayback Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Row labels for the percussion channel. The array has sixteen entries, so
    /// MarkersManager.SetMarkers(string[]) accepts it only when there are exactly sixteen markers,
    /// and the last six rows get empty labels.
    /// </summary>
    private string[] drumMarkers = { "KICK 1", "KICK 2", "SNARE 1", "SNARE 2", "HAT 1", "HAT 2", "PERC 1", "PERC 2", "PERC 3", "PERC 4", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };

    /// <summary>
    /// Indexed by the Channel value (0 to 2) in SetColors, so it needs at least three entries.
    /// </summary>
    public Color[] viewColors;
    /// <summary>
    /// Alpha values for the off and on note materials; SetColors pairs each with the current
    /// channel's color.
    /// </summary>
    public float opacityOff;
    public float opacityOn;
    
    public Channel currentChannel;

    public PageControl pageController;
    public OptionsControl optionsController;
    public PlayerController playerController;
    public Transform seekBar;
    private Page[] pages;

    public float bpm;
    /// <summary>
    /// Pitch given to the tempo clip while playing. SetTempo changes it, and Play restores it after
    /// Pause has set the clip's pitch to zero.
    /// </summary>
    private float bpmPitch = 1.0f;

    public Material[] noteOnMaterials;
    public Material[] noteOffMaterials;

    public int sampleBuffer;

    [HideInInspector]
    public AudioSource bpmControl;
    /// <summary>
    /// One source per pitch row for each channel, created under parent objects in Awake.
    /// </summary>
    private AudioSource[] ins1Sources;
    private AudioSource[] ins2Sources;
    private AudioSource[] percSources;

    /// <summary>
    /// While false, SetNote previews an edit by playing that row's source at once.
    /// </summary>
    private bool playing = true;

    /// <summary>
    /// Every echo and reverb filter found in the scene at Awake; the setters below change all of
    /// them together.
    /// </summary>
    private AudioEchoFilter[] fxFiltersDelay;
    private AudioReverbFilter[] fxFiltersReverb;

    /// <summary>
    /// Position within the page: currentBar and currentBeat each run 0 to 3, and NextStep combines
    /// them into notesBar, 0 to 15.
    /// </summary>
    private int currentBar;
    private int currentBeat; 
    /// <summary>
    /// Sample positions at the end of each quarter of the tempo clip, filled in Start.
    /// </summary>
    private float[] sampleBeats;

    private int notesBar;

    /// <summary>
    /// Playback copies of the current page's notes, indexed [step, pitch]; NextStep reads these
    /// rather than the page.
    /// </summary>
    public bool[,] Ins1NoteList
    {
        get;
        set;
    }

    public bool[,] Ins2NoteList
    {
        get;
        set;
    }

    public bool[,] PercNoteList
    {
        get;
        set;
    }

    /// <summary>
    /// Not filled here, but it must hold a Note for every [step, pitch] before SetChannel,
    /// RefreshNotes or NextStep run.
    /// </summary>
    public Note[,] Notes
    {
        get;
        set;
    }

    private Page currentPage;

    public bool autoPlay;
    private int currentPageIndex;

    /// <summary>
    /// Independent copy made by CopyPage; while it is still null, PastePage does nothing.
    /// </summary>
    private Page copiedPage;
    private bool stopped = false;

    public enum Channel
    {
        Ins1 = 0,
        Ins2 = 1,
        Perc = 2
    }

    public void Awake()
    {
        instance = this;

        bpmControl = audio;

        // The note lists are fixed at 16 steps by 16 pitches to match the pages and the grid.
        Ins1NoteList = new bool[16, 16];
        Ins1NoteList.Initialize();

        Ins2NoteList = new bool[16, 16];
        Ins2NoteList.Initialize();

        PercNoteList = new bool[16, 16];
        PercNoteList.Initialize();

        ins1Sources = new AudioSource[16];
        ins2Sources = new AudioSource[16];
        // One source per drum row: the kit has ten voices (see drumMarkers).
        percSources = new AudioSource[10];

        // GetSourcesForChannel returns the arrays allocated just above, so they must exist before
        // this loop. The loop fills them with new child sources, one GameObject per row, grouped
        // under a parent named after the channel.
        foreach (Channel channel in Enum.GetValues(typeof(Channel)))
        {
            AudioSource[] sources = GetSourcesForChannel(channel);
            Transform channelsParent = new GameObject(channel + " Channels").transform;

            for (int i = 0; i < sources.Length; i++)
            {
                GameObject channelSource = new GameObject("AudioChannel " + (i + 1).ToString(), typeof(AudioSource));

                channelSource.transform.parent = channelsParent;
                // Sources stay silent until a step or a preview triggers them.
                channelSource.audio.playOnAwake = false;

                sources[i] = channelSource.audio;
            }
        }

        if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
            AudioListener audioListener = (AudioListener)FindObjectOfType(typeof(AudioListener));
        }

        // Collected only once, so filters added to the scene later are not affected by the
        // setters.
        fxFiltersDelay = (AudioEchoFilter[])FindObjectsOfType(typeof(AudioEchoFilter));
        fxFiltersReverb = (AudioReverbFilter[])FindObjectsOfType(typeof(AudioReverbFilter));

        SetupFilterDefaultValues();
    }

    public void OnApplicationQuit()
    {
        instance = null;
    }

    /// <summary>
    /// Gives every collected filter the same starting values. The 500 ms echo delay is replaced
    /// when EffectsController.Start calls ChangeDelayTime.
    /// </summary>
    private void SetupFilterDefaultValues()
    {
        foreach (AudioReverbFilter filter in fxFiltersReverb)
        {
            filter.dryLevel = 0.0f;
            filter.room = -1000.0f;
            filter.roomHF = -500.0f;
            filter.roomLF = 0.0f;
            filter.decayTime = 4.759f;
            filter.decayHFRatio = 0.7f;
            filter.reflectionsLevel = -1230;
            filter.reflectionsDelay = 0f;
            filter.reverbLevel = 287.156f;
            filter.reverbDelay = 0.029f;
            filter.hfReference = 5000;
            filter.lFReference = 250;
            filter.diffusion = 100f;
            filter.density = 100f;
        }

        foreach (AudioEchoFilter filter in fxFiltersDelay)
        {
            filter.delay = 500f;
            filter.decayRatio = 0.5f;
            filter.wetMix = 0.5f;
            filter.dryMix = 0.9f;
        }
    }

    /// <summary>
    /// Each setter from here down writes one value to all collected filters of its kind.
    /// EffectsController calls them and keeps its own copy of each value for saving.
    /// </summary>
    public void SetReverbLevel(float reverbLevel)
    {
        foreach (AudioReverbFilter filter in fxFiltersReverb)
        {
            filter.reverbLevel = reverbLevel;
        }
    }

    public void SetReverbDecay(float decayTime)
    {
        foreach (AudioReverbFilter filter in fxFiltersReverb)
        {
            filter.decayTime = decayTime;
        }
    }

    public void SetDelayTime(float delayTime)
    {
        foreach(AudioEchoFilter filter in fxFiltersDelay)
        {
            filter.delay = delayTime;
        }
    }

    public void SetDelayLevel(float delayLevel)
    {
        foreach (AudioEchoFilter filter in fxFiltersDelay)
        {
            filter.wetMix = delayLevel;
        }
    }

    public void SetDelayDecay(float decayRatio)
    {
        foreach (AudioEchoFilter filter in fxFiltersDelay)
        {
            filter.decayRatio = decayRatio;
        }
    }

    /// <summary>
    /// Writes the edit to both the playback list and the current page for the visible channel, so
    /// playback hears it at once and it survives page changes. A sound is previewed only when
    /// paused, on user input, and when the note is turned on. Pitch indexes the source array, so on
    /// the percussion channel it must be below ten.
    /// </summary>
    public void SetNote(int Time, int Pitch, bool value, bool userInput = false)
    {
        if(currentChannel == Channel.Ins2)
        {
            Ins2NoteList[Time, Pitch] = value;
            currentPage.ins2Notes[Time, Pitch] = value;

            if(!playing && userInput && value)
            {
                ins2Sources[Pitch].Play();
            }
        }
        else if(currentChannel == Channel.Ins1)
        {
            Ins1NoteList[Time, Pitch] = value;
            currentPage.ins1Notes[Time, Pitch] = value;

            if (!playing && userInput && value)
            {
                ins1Sources[Pitch].Play();
            }
        }
        else if(currentChannel == Channel.Perc)
        {
            PercNoteList[Time, Pitch] = value;
            currentPage.percNotes[Time, Pitch] = value;

            if(!playing && userInput && value)
            {
                percSources[Pitch].Play();
            }
        } 
    }

    /// <summary>
    /// Turns auto-play off and sets the options button to match; the current page stays as it is.
    /// </summary>
    public void CancelAutoPlay()
    {
        autoPlay = false;
        optionsController.autoPlayButton.SetState(false);
    }

    /// <summary>
    /// Switches the visible channel: recolors the grid, relabels the markers and loads the current
    /// page's notes for that channel into the grid.
    /// </summary>
    public void SetChannel(Channel newChannel)
    {
        currentChannel = newChannel;
        SetColors();
        for(int i = 0; i < 16; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                // Every cell is reactivated first, so rows hidden while the percussion channel was
                // shown come back for the instrument channels.
                Notes[j, i].gameObject.active = true;

                if(currentChannel == Channel.Ins1)
                {
                    MarkersManager.Instance.SetMarkers();
                    Notes[j, i].SetState(currentPage.ins1Notes[j, i], false);
                }
                else if (currentChannel == Channel.Ins2)
                {
                    MarkersManager.Instance.SetMarkers();
                    Notes[j, i].SetState(currentPage.ins2Notes[j, i], false);
                }
                else
                {
                    MarkersManager.Instance.SetMarkers(drumMarkers);

                    // Rows 10 to 15 have no percussion source, so their cells are hidden but still
                    // given their state.
                    if (i >= 10)
                    {
                        
                        Notes[j, i].gameObject.SetActiveRecursively(false);

                    }

                    Notes[j, i].SetState(currentPage.percNotes[j, i], false);
                }
            }
        }
    }

    private void SetColors()
    {
        // The channel's one color is reused with different alpha values for the on and off
        // materials and for the markers, at 0.2.
        Color color = viewColors[(int)currentChannel];

        // A color set on a shared material changes every renderer that uses it, so this recolors
        // the whole grid in one pass.
        foreach (Material mat in noteOffMaterials)
        {
            mat.SetColor("_TintColor", new Color(color.r, color.g, color.b, opacityOff));
        }

        foreach (Material mat in noteOnMaterials)
        {
            mat.SetColor("_TintColor", new Color(color.r, color.g, color.b, opacityOn));
        }

        MarkersManager.Instance.SetMarkerColors(new Color(color.r, color.g, color.b, 0.2f));
    }


    /// <summary>
    /// index must be within pages. The visible grid and the other two playback lists are then
    /// reloaded from the new page.
    /// </summary>
    public void ChangePage(int index)
    {
        currentPageIndex = index;
        currentPage = pages[index];
        RefreshNotes();
    }

    /// <summary>
    /// The visible channel goes to the grid through Note.SetState, and the other two channels are
    /// copied straight into their playback lists. Example: with Perc shown, the page's perc cell
    /// [3, 5] updates Notes[3, 5], while Ins1NoteList[3, 5] and Ins2NoteList[3, 5] are set from the
    /// page.
    /// </summary>
    private void RefreshNotes()
    {
        for (int i = 0; i < 16; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                if (currentChannel == Channel.Ins1)
                {
                    Notes[j, i].SetState(currentPage.ins1Notes[j, i], false);
                    Ins2NoteList[j, i] = currentPage.ins2Notes[j, i];
                    PercNoteList[j, i] = currentPage.percNotes[j, i];
                }
                else if (currentChannel == Channel.Ins2)
                {
                    Notes[j, i].SetState(currentPage.ins2Notes[j, i], false);
                    Ins1NoteList[j, i] = currentPage.ins1Notes[j, i];
                    PercNoteList[j, i] = currentPage.percNotes[j, i];
                }
                else if (currentChannel == Channel.Perc)
                {
                    Notes[j, i].SetState(currentPage.percNotes[j, i], false);
                    Ins1NoteList[j, i] = currentPage.ins1Notes[j, i];
                    Ins2NoteList[j, i] = currentPage.ins2Notes[j, i];
                }
            }
        }
    }

    public void Start()
    {
        // Pages are created here rather than in Awake, so the page methods and LoadData need Start
        // to have run first.
        pages = new Page[PageControl.pageCount];
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i] = new Page();
            pages[i].ins1Notes = new bool[16, 16];
            pages[i].ins2Notes = new bool[16, 16];
            pages[i].percNotes = new bool[16, 16];
        }
        currentPage = pages[0];

        sampleBeats = new float[4];
        for (int i = 0; i < 4; i++)
        {
            // Example: a clip of 44100 samples gives thresholds 11025, 22050, 33075 and 44100.
            sampleBeats[i] = (bpmControl.clip.samples / 4.0f) * (i + 1);
        }
    }

    /// <summary>
    /// The tempo clip loops once every four steps, so each quarter of it is one step: a page of 16
    /// steps is four bars of four beats. A step is taken when the clip enters the next quarter, and
    /// nothing moves while Pause holds its pitch at zero.
    /// </summary>
    public void Update()
    {
        // beat counts how many of the first three thresholds are already passed, 0 to 3. With
        // timeSamples at 25000 and the thresholds above, it is 2.
        int beat = 0;
        while (beat < 3 && bpmControl.timeSamples >= sampleBeats[beat])
        {
            beat++;
        }

        // Steps are taken one at a time until currentBeat catches up. So if a frame jumps from
        // quarter 1 to quarter 3, both steps still play, and a wrap of the clip from 3 to 0 is one
        // step.
        while (currentBeat != beat)
        {
            NextStep();
        }
    }

    private void NextStep()
    {
        // When the beat wraps to 0 the bar advances, so a page's sixteen steps run from bar 0 beat
        // 0 to bar 3 beat 3.
        currentBeat = (currentBeat + 1) % 4;
        if (currentBeat == 0)
        {
            currentBar = (currentBar + 1) % 4;

            // With auto-play on, the last bar of a page goes on to the next page (the last page to
            // the first) and lights its button.
            if (currentBar == 0 && autoPlay)
            {
                ChangePage((currentPageIndex + 1) % pages.Length);
                pageController.SilentButtonChange(pageController.buttons[currentPageIndex]);
            }
        }

        // Example: bar 2, beat 3 gives step 2 * 4 + 3 = 11.
        notesBar = currentBar * 4 + currentBeat;

        Vector3 seekPosition = seekBar.position;
        // The seek bar takes the x position of the grid column for this step and keeps its own y
        // and z.
        seekPosition.x = Notes[notesBar, 0].transform.position.x;
        seekBar.position = seekPosition;

        // Only the visible channel's notes flash, but all three channels still sound.
        bool[,] shownNotes = currentChannel == Channel.Ins1 ? Ins1NoteList : currentChannel == Channel.Ins2 ? Ins2NoteList : PercNoteList;

        for (int i = 0; i < 16; i++)
        {
            // Perc rows past the kit's ten voices are hidden and have no source.
            Play(Ins1NoteList[notesBar, i] ? i : -1, Ins2NoteList[notesBar, i] ? i : -1, i < percSources.Length && PercNoteList[notesBar, i] ? i : -1);

            if (shownNotes[notesBar, i])
            {
                Notes[notesBar, i].Hit();
            }
        }
    }

    private AudioSource[] GetSourcesForChannel(Channel channel)
    {
        AudioSource[] sources = null;

        switch (channel)
        {
            case Channel.Ins1:
                sources = ins1Sources;
                break;
            case Channel.Ins2:
                sources = ins2Sources;
                break;
            case Channel.Perc:
                sources = percSources;
                break;
        }

        return sources;
    }

    /// <summary>
    /// Sets every source of the channel to the same volume, which is why GetVolumeForChannel and
    /// SaveData can read source 0.
    /// </summary>
    public void SetVolume(float newvalue, Channel channel)
    {
        AudioSource[] sources = GetSourcesForChannel(channel);

        foreach (AudioSource source in sources)
        {
            source.volume = newvalue;
        }
    }

    /// <summary>
    /// true means effects apply, so bypassEffects is set to the opposite on every source of the
    /// channel.
    /// </summary>
    public void ToggleEffects(bool value, Channel channel)
    {
        AudioSource[] sources = GetSourcesForChannel(channel);

        foreach (AudioSource source in sources)
        {
            source.bypassEffects = !value;
        }
    }

    /// <summary>
    /// Index -1 means no note for that channel. Each hit stops and restarts its source, so a note
    /// that is still ringing starts again from the beginning. Nothing sounds when
    /// DataHelper.GetSoundEffect() returns false.
    /// </summary>
    public void Play(int ins1Index, int ins2Index, int percIndex = -1)
    {
        if (DataHelper.GetSoundEffect())
        {
            if (ins1Index >= 0)
            {
                ins1Sources[ins1Index].Stop();
                ins1Sources[ins1Index].Play();
            }

            if (ins2Index >= 0)
            {
                ins2Sources[ins2Index].Stop();
                ins2Sources[ins2Index].Play();
            }

            if (percIndex >= 0)
            {
                percSources[percIndex].Stop();
                percSources[percIndex].Play();
            }
        }
    }

    /// <summary>
    /// Array.Copy with a length of 256 copies every element of each 16 by 16 array, so later edits
    /// to the page don't reach the copy.
    /// </summary>
    public void CopyPage()
    {
        copiedPage = new Page();
        copiedPage.ins1Notes = new bool[16, 16];
        copiedPage.ins2Notes = new bool[16, 16];
        copiedPage.percNotes = new bool[16, 16];

        Array.Copy(currentPage.ins2Notes, copiedPage.ins2Notes, 256);
        Array.Copy(currentPage.ins1Notes, copiedPage.ins1Notes, 256);
        Array.Copy(currentPage.percNotes, copiedPage.percNotes, 256);
    }

    /// <summary>
    /// Copies into the current page's existing arrays; RefreshNotes then pushes the notes to the
    /// grid and the playback lists.
    /// </summary>
    public void PastePage()
    {
        if (copiedPage != null)
        {
            Array.Copy(copiedPage.ins2Notes, currentPage.ins2Notes, 256);

            Array.Copy(copiedPage.ins1Notes, currentPage.ins1Notes, 256);
            Array.Copy(copiedPage.percNotes, currentPage.percNotes, 256);

            RefreshNotes();
        }
    }

    /// <summary>
    /// New arrays replace every page's notes, and ChangePage(0) reloads the grid and lists from the
    /// now empty first page.
    /// </summary>
    public void ClearSong()
    {
        for (int i = 0; i < pages.Length; i++)
        {
            pages[i].ins1Notes = new bool[16, 16];
            pages[i].ins2Notes = new bool[16, 16];
            pages[i].percNotes = new bool[16, 16];
        }
        ChangePage(0);
        pageController.ChangeSelection(0);
        CancelAutoPlay();
    }

    /// <summary>
    /// Source 0 stands for the whole channel, since ToggleEffects sets all of its sources alike.
    /// </summary>
    public bool AreEffectsOn(Channel channel)
    {
        switch (channel)
        {
            case Channel.Ins1: return !ins1Sources[0].bypassEffects;
            case Channel.Ins2: return !ins2Sources[0].bypassEffects;
            case Channel.Perc: return !percSources[0].bypassEffects;
            default: return false;
        }
    }

    public float GetVolumeForChannel(Channel channel)
    {
        switch (channel)
        {
            case Channel.Ins1: return ins1Sources[0].volume;
            case Channel.Ins2: return ins2Sources[0].volume;
            case Channel.Perc: return percSources[0].volume;
            default: return 0.0f;
        }
    }

    /// <summary>
    /// Loads clips from Resources by name: the path followed by a two-digit number in parentheses.
    /// Percussion takes numbers 01 to 10 in order. The instrument channels take each row's sound
    /// index from SoundLoader plus one, so index 4 loads path + "(05)". A name with no resource
    /// leaves that source with a null clip.
    /// </summary>
    public void LoadClips(Channel channel, string path)
    {
        if(channel == Channel.Perc)
        {
            for (int i = 0; i < percSources.Length; i++)
            {
                percSources[i].clip = (AudioClip)Resources.Load(path + "(" + (i + 1).ToString().PadLeft(2, '0') + ")", typeof(AudioClip));
            }
        }
        else if(channel == Channel.Ins1)
        {
            int[] indexes = SoundLoader.Instance.GetCurrentSoundIndexes();
            for (int i = 0; i < 16; i++)
            {
                ins1Sources[i].clip = (AudioClip)Resources.Load(path + "(" + (indexes[i] + 1).ToString().PadLeft(2, '0') + ")", typeof(AudioClip));
            }
        }
        else if(channel == Channel.Ins2)
        {
            int[] indexes = SoundLoader.Instance.GetCurrentSoundIndexes();
            for (int i = 0; i < 16; i++)
            {
                ins2Sources[i].clip = (AudioClip)Resources.Load(path + "(" + (indexes[i] + 1).ToString().PadLeft(2, '0') + ")", typeof(AudioClip));
            }
        }
    }

    /// <summary>
    /// Restores the tempo clip's pitch so Update starts advancing again, and shows the seek bar.
    /// </summary>
    public void Play()
    {
        playing = true;
        seekBar.gameObject.active = true;
        bpmControl.pitch = bpmPitch;
    }

    /// <summary>
    /// Pitch zero freezes the clip's position, which stops stepping without losing the place in the
    /// bar.
    /// </summary>
    public void Pause()
    {
        playing = false;
        bpmControl.pitch = 0f;
    }

    /// <summary>
    /// Example: a tempo of 1.0 gives a bpm of 266, and EffectsController then recomputes its delay
    /// times from that bpm. While paused, only bpmPitch is stored; Play applies it later.
    /// </summary>
    public void SetTempo(float newTempo)
    {
        bpmPitch = newTempo;
        bpm = 133 * 2 * bpmPitch;

        EffectsController.Instance.RecalculateDelayTimes();

        if(playing)
            bpmControl.pitch = bpmPitch;
    }

    public void SetTempoByBPM(float newBpm)
    {
        // Maps a bpm to the tempo scroller's value: 133 gives (266 - 133) / 266 = 0.5, and 66.5
        // gives 0.
        playerController.tempoScroller.SetValue((newBpm * 2 - 133) / 266f);
    }

    /// <summary>
    /// The string starts with "~01~". After it come the notes, effects, sounds, key and scale, and
    /// master volume with tempo, separated by '^'. Pages are split by '|' and a page's sixteen
    /// steps by '*'. Each step holds the three channels as bit masks joined by '&amp;'.
    /// </summary>
    public string SaveData()
    {
        string saveString = string.Empty;

        saveString += "~01~";

        for (int i = 0; i < pages.Length; i++)
        {
            for (int j = 0; j < 16; j++)
            {
                int ins1Base10 = 0;
                int ins2Base10 = 0;
                int percBase10 = 0;

                for (int k = 0; k < 16; k++)
                {
                    if (pages[i].ins1Notes[j, k])
                    {
                        // Bit k is set when pitch k is on at this step. Example: pitches 0 and 3
                        // give 1 + 8 = 9.
                        ins1Base10 += (int)Mathf.Pow(2, k);
                    }

                    if (pages[i].ins2Notes[j, k])
                        ins2Base10 += (int)Mathf.Pow(2, k);

                    if (pages[i].percNotes[j, k])
                    {
                        percBase10 += (int)Mathf.Pow(2, k);
                    }
                }

                saveString += ins1Base10 + "&" + ins2Base10 + "&" + percBase10;

                if (j < 15)
                {
                    saveString += "*";
                }
            }
            if (i < pages.Length - 1)
            {
                saveString += "|";
            }
        }

        saveString += "^";
        // Effects are the reverb level and decay, then after '|' the delay level, the decay and
        // the DelayTime enum as an integer.
        saveString += EffectsController.Instance.reverbLevel.ToString(CultureInfo.InvariantCulture) + "*" + EffectsController.Instance.reverbDecay.ToString(CultureInfo.InvariantCulture) + "|";
        saveString += EffectsController.Instance.delayLevel.ToString(CultureInfo.InvariantCulture) + "*" + EffectsController.Instance.delayDecay.ToString(CultureInfo.InvariantCulture) + "*" + ((int)EffectsController.Instance.currentDelay);
        saveString += "^";
        // Per channel: the tone or kit number, the volume of source 0, and 1 when effects are on
        // or 0 when they are bypassed.
        saveString += SoundLoader.Instance.ins1Tone + "*" + ins1Sources[0].volume.ToString(CultureInfo.InvariantCulture) + "*" + (ins1Sources[0].bypassEffects ? "0" : "1") + "|";
        saveString += SoundLoader.Instance.ins2Tone + "*" + ins2Sources[0].volume.ToString(CultureInfo.InvariantCulture) + "*" + (ins2Sources[0].bypassEffects ? "0" : "1") + "|";
        saveString += SoundLoader.Instance.percKit + "*" + percSources[0].volume.ToString(CultureInfo.InvariantCulture) + "*" + (percSources[0].bypassEffects ? "0" : "1");
        saveString += "^";
        saveString += (int)SoundLoader.Instance.currentKey + "*" + (int)SoundLoader.Instance.currentScale;
        saveString += "^";
        // Floats use the invariant culture here, matching Load01, which parses with '.' as the
        // decimal separator.
        saveString += AudioListener.volume.ToString(CultureInfo.InvariantCulture) + "*" + bpmPitch.ToString(CultureInfo.InvariantCulture);

        return saveString;
    }

    /// <summary>
    /// Splitting "~01~rest" on '~' gives an empty string, the version and the data, so the string
    /// must start with the header SaveData writes. An unknown version skips loading but still moves
    /// to the end of the song and turns auto-play on.
    /// </summary>
    public void LoadData(string dataString)
    {
        // Play runs first so the tempo clip is moving when the position below is set.
        Play();
        string[] dataAndVersion = dataString.Split('~');

        string version = dataAndVersion[1];
        string data = dataAndVersion[2];

        switch (version)
        {
            case "01":
                Load01(data);
                break;
        }

        // Selection is set to the last page and its final beat, close to the end of the tempo
        // clip, so that playback with autoplay wraps to the start of the song right
        // away.
        pageController.ChangeSelection(7);
        currentBar = 3;
        currentBeat = 3;
        currentPageIndex = 7; 
        bpmControl.time = 0.9f;

        optionsController.autoPlayButton.SetState(true);
        autoPlay = true;
    }

    /// <summary>
    /// Reads the sections in the order SaveData writes them. Pages are replaced only as far as the
    /// saved data goes, so any later pages keep their notes.
    /// </summary>
    public void Load01(string dataString)
    {
        string[] pageData_Effects_Sounds_Scale_Tempo = dataString.Split('^');

        string[] pages_Data = pageData_Effects_Sounds_Scale_Tempo[0].Split('|');
        for(int i = 0; i < pages_Data.Length; i++)
        {
            pages[i] = new Page();
            pages[i].ins1Notes = new bool[16, 16];
            pages[i].ins2Notes = new bool[16, 16];
            pages[i].percNotes = new bool[16, 16];

            string[] page_Bars = pages_Data[i].Split('*');

            for(int j = 0; j < 16; j++)
            {
                string[] databits = page_Bars[j].Split('&');
                // Example: 9 becomes "1001" and is padded to "0000000000001001". Bit k is read
                // from the right, at 15 - k, so pitches 0 and 3 come back on. A 0 gives an empty
                // string, which padding turns into sixteen zeros.
                string binaryIns1 = DecimalToBase(int.Parse(databits[0]), 2).PadLeft(16, '0');
                string binaryIns2 = DecimalToBase(int.Parse(databits[1]), 2).PadLeft(16, '0');
                string binaryPerc = DecimalToBase(int.Parse(databits[2]), 2).PadLeft(16, '0');

                for(int k = 0; k < 16; k++)
                {
                    pages[i].ins1Notes[j, k] = binaryIns1[15 - k] == '1';
                    pages[i].ins2Notes[j, k] = binaryIns2[15 - k] == '1';
                    pages[i].percNotes[j, k] = binaryPerc[15 - k] == '1';
                }
            }
        }

        // A culture-neutral format with '.' as the decimal separator, so floats read the same
        // under any device locale.
        NumberFormatInfo provider = new CultureInfo(string.Empty, false).NumberFormat;
        provider.NumberDecimalSeparator = ".";

        string[] effects = pageData_Effects_Sounds_Scale_Tempo[1].Split('|');
        string[] reverbLevel_decay = effects[0].Split('*');
        
        EffectsController.Instance.SetReverbLevel(float.Parse(reverbLevel_decay[0], provider));
        EffectsController.Instance.SetReverbDecay(float.Parse(reverbLevel_decay[1], provider));

        string[] delay = effects[1].Split('*');

        EffectsController.Instance.SetDelayLevel(float.Parse(delay[0], provider));
        EffectsController.Instance.SetDelayDecay(float.Parse(delay[1], provider));
        // The integer is cast to DelayTime, and ChangeDelayTime uses it to index the delay table.
        EffectsController.Instance.ChangeDelayTime((EffectsController.DelayTime)(int.Parse(delay[2])));

        string[] sounds = pageData_Effects_Sounds_Scale_Tempo[2].Split('|');

        string[] ins1_Data = sounds[0].Split('*');
        string[] ins2_Data = sounds[1].Split('*');
        string[] perc_Data = sounds[2].Split('*');

        // For each channel, the sound number comes first, then the volume, then the effects flag,
        // where "1" means on.
        SoundLoader.Instance.NewSounds(Channel.Ins1, int.Parse(ins1_Data[0]));
        SetVolume(float.Parse(ins1_Data[1], provider), Channel.Ins1);
        ToggleEffects(ins1_Data[2] == "1", Channel.Ins1);

        SoundLoader.Instance.NewSounds(Channel.Ins2, int.Parse(ins2_Data[0]));
        SetVolume(float.Parse(ins2_Data[1], provider), Channel.Ins2);
        ToggleEffects(ins2_Data[2] == "1", Channel.Ins2);

        SoundLoader.Instance.NewSounds(Channel.Perc, int.Parse(perc_Data[0]));
        SetVolume(float.Parse(perc_Data[1], provider), Channel.Perc);
        ToggleEffects(perc_Data[2] == "1", Channel.Perc);

        string[] scale_key = pageData_Effects_Sounds_Scale_Tempo[3].Split('*');
        SoundLoader.Instance.ChangeKey(int.Parse(scale_key[0]));
        SoundLoader.Instance.ChangeScale(int.Parse(scale_key[1]));

        string[] volume_tempo = pageData_Effects_Sounds_Scale_Tempo[4].Split('*');
        AudioListener.volume = float.Parse(volume_tempo[0], provider);
        // The tempo is parsed with the '.' provider, like the other floats.
        SetTempo(float.Parse(volume_tempo[1], provider));

        new GameObject("SetSettingsAfterLoad", typeof(SettingsRefresher));
    }

    /// <summary>
    /// Builds the digits of a non-negative number from the least significant end, filling a 32-slot
    /// array from the back, then joins them and strips leading zeros. Example: 9 in base 2 leaves
    /// 1, 0, 0, 1 in the last four slots and returns "1001", and 0 returns an empty string. Digits
    /// above 9 would be written as two characters, so only bases up to 10 give one character per
    /// digit.
    /// </summary>
    private string DecimalToBase(int iDec, int numbase)
    {
        string strBin = string.Empty;

        int[] digits = new int[32];

        int level = 32;

        while (0 < iDec)
        {
            int remainder = iDec % numbase;
            digits[--level] = (remainder);
            iDec = iDec / numbase;
        }

        for (int i = 0; i < digits.Length; i++)
        {
            strBin = strBin + digits.GetValue(i);
        }

        strBin = strBin.TrimStart('0');

        return strBin;
    }
}
