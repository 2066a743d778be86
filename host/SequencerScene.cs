using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the sequencer's scene in code, as the editor's scene would hold it: every object, its
/// components and their inspector values. Objects are made in the order their Awake and Start
/// calls must run (filters before AudioPlayback, AudioPlayback before the grid, CameraController
/// before VisualControl, PHPHandler before UserManager). World units: the grid's cells sit at
/// x = step, y = pitch, 0 to 15.
/// </summary>
public static class SequencerScene
{
    /// <summary>
    /// The tempo clip holds the four beats of one loop: 240/266 s at 44100 Hz. LoadData sets its
    /// time to 0.9 s, just before the end.
    /// </summary>
    public const int TempoSamples = 39789;

    static readonly string[] keyNames = { "F", "F#", "G", "G#", "A", "A#", "B", "C", "C#", "D", "D#", "E" };

    /// <summary>
    /// Resets the engine, builds the scene and runs its first frame (the Starts). serverUrl, when
    /// given, is PHPHandler's localUrl.
    /// </summary>
    public static void Build(string serverUrl)
    {
        EngineHost.Reset();

        // Cameras. The filters must exist before AudioPlayback's Awake finds them.
        GameObject cameraTarget = new GameObject("Camera Target");
        cameraTarget.transform.position = new Vector3(7.5f, 7.5f, 0f);
        CameraPositions positions = cameraTarget.AddComponent<CameraPositions>();
        // CameraSubtleMove places the camera behind its target every frame, so a view change
        // moves the target and the camera follows.
        positions.mainView = new Vector3(7.5f, 7.5f, 0f);
        positions.advancedOptionsView = new Vector3(7.5f, -14f, 0f);

        GameObject textCamera = new GameObject("Text Camera", typeof(Camera));

        GameObject mainCamera = new GameObject("Main Camera");
        mainCamera.tag = "MainCamera";
        mainCamera.transform.position = new Vector3(7.5f, 7.5f, -20f);
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<AudioListener>();
        mainCamera.AddComponent<AudioEchoFilter>();
        mainCamera.AddComponent<AudioReverbFilter>();
        mainCamera.AddComponent<BloomAndFlares>();
        CameraSubtleMove subtleMove = mainCamera.AddComponent<CameraSubtleMove>();
        subtleMove.target = cameraTarget.transform;
        subtleMove.distance = 20f;
        subtleMove.xSpeed = 2f;
        subtleMove.ySpeed = 1f;
        subtleMove.xMinLimit = -5f;
        subtleMove.xMaxLimit = 5f;
        subtleMove.yMinLimit = -3f;
        subtleMove.yMaxLimit = 3f;
        CameraController cameraController = mainCamera.AddComponent<CameraController>();
        cameraController.textCam = textCamera.GetComponent<Camera>();
        cameraController.cullAll = 1;

        new GameObject("InputManager", typeof(InputManager));
        new GameObject("EffectsController", typeof(EffectsController));

        // AudioPlayback: its own AudioSource plays the looping tempo clip.
        GameObject playbackObject = new GameObject("AudioPlayback");
        AudioSource tempo = playbackObject.AddComponent<AudioSource>();
        tempo.clip = AudioClip.Create("Tempo", TempoSamples, 1, 44100, false);
        tempo.loop = true;
        AudioPlayback playback = playbackObject.AddComponent<AudioPlayback>();
        playback.bpm = 266f;
        playback.currentChannel = AudioPlayback.Channel.Ins2;
        playback.viewColors = new Color[] { new Color(1f, 0.55f, 0.1f, 1f), new Color(0.2f, 0.7f, 1f, 1f), new Color(0.5f, 1f, 0.3f, 1f) };
        playback.opacityOff = 0.15f;
        playback.opacityOn = 0.9f;
        Material noteOff = new Material { name = "Note Off" };
        Material noteOn = new Material { name = "Note On" };
        // The materials start with the tint of the first channel shown, Ins2.
        noteOff.SetColor("_TintColor", new Color(0.2f, 0.7f, 1f, playback.opacityOff));
        noteOn.SetColor("_TintColor", new Color(0.2f, 0.7f, 1f, playback.opacityOn));
        playback.noteOffMaterials = new Material[] { noteOff };
        playback.noteOnMaterials = new Material[] { noteOn };
        playback.seekBar = Solid("Seek Bar", null, 0f, 7.5f, 0.2f, 16f).transform;

        SoundLoader soundLoader = new GameObject("SoundLoader").AddComponent<SoundLoader>();
        soundLoader.ins1Tones = Paths("Sounds/Ins1 Tone ", 4);
        soundLoader.ins2Tones = Paths("Sounds/Ins2 Tone ", 4);
        soundLoader.percKits = Paths("Sounds/Perc Kit ", 4);

        MarkersManager markers = new GameObject("Markers").AddComponent<MarkersManager>();
        markers.markers = new TextMesh[16];
        for (int i = 0; i < 16; i++)
        {
            markers.markers[i] = Text("Marker " + i, markers.transform, -1.5f, i, string.Empty);
        }

        // The grid: a Note prefab of a cell with its lit and flash parts, cloned 16x16.
        GameObject notePrefab = EngineHost.Asset("Note");
        notePrefab.AddComponent<BoxCollider>();
        notePrefab.AddComponent<MeshRenderer>().sharedMaterial = noteOff;
        Note note = notePrefab.AddComponent<Note>();
        note.on = Solid("On", notePrefab.transform, 0f, 0f, 0.9f, 0.9f);
        note.on.renderer.sharedMaterial = noteOn;
        note.hit = Solid("Hit", notePrefab.transform, 0f, 0f, 1f, 1f);
        GameObject grid = new GameObject("Grid");
        grid.SetActive(false);
        GridGenerator generator = grid.AddComponent<GridGenerator>();
        SetField(generator, "cubeObject", notePrefab);
        SetField(generator, "xSpacing", 1f);
        SetField(generator, "ySpacing", 1f);
        grid.SetActive(true);
        for (int t = 0; t < 16; t++)
        {
            for (int p = 0; p < 16; p++)
            {
                playback.Notes[t, p].gameObject.name = "Note " + t + " " + p;
            }
        }

        // Play, pause, tempo and master volume.
        GameObject player = new GameObject("Player");
        PlayerController playerController = player.AddComponent<PlayerController>();
        playerController.playButton = Button("Play", player.transform, 0f, 17.5f);
        playerController.pauseButton = Button("Pause", player.transform, 1.2f, 17.5f);
        playerController.tempoScroller = Scroller("Tempo", player.transform, 5f, 17.5f);
        playerController.volumeScroller = Scroller("Volume", player.transform, 11f, 17.5f);
        playerController.tempoBPM = Text("Tempo BPM", player.transform, 8.5f, 17.5f, "133.0");
        playerController.tempoBPM.gameObject.AddComponent<AdjustTextColor>().color = Color.white;
        playback.playerController = playerController;

        GameObject pages = new GameObject("Pages");
        PageControl pageControl = pages.AddComponent<PageControl>();
        pageControl.buttons = new ToggleButton[PageControl.pageCount];
        for (int i = 0; i < pageControl.buttons.Length; i++)
        {
            pageControl.buttons[i] = Button("Page " + (i + 1), pages.transform, i * 1.2f, -1.5f);
        }
        pageControl.copyButton = Button("Copy", pages.transform, 10.5f, -1.5f);
        pageControl.pasteButton = Button("Paste", pages.transform, 11.7f, -1.5f);
        playback.pageController = pageControl;

        GUISkin skin = new GUISkin { name = "Step Skin" };

        GameObject options = new GameObject("Options");
        OptionsControl optionsControl = options.AddComponent<OptionsControl>();
        optionsControl.guiSkin = skin;
        optionsControl.newButton = Button("New", options.transform, 0f, 19f);
        optionsControl.saveButton = Button("Save", options.transform, 1.2f, 19f);
        optionsControl.loadButton = Button("Load", options.transform, 2.4f, 19f);
        optionsControl.autoPlayButton = Button("AutoPlay", options.transform, 3.6f, 19f);
        optionsControl.helpButton = Button("Help", options.transform, 4.8f, 19f);
        optionsControl.stepNetButton = Button("StepNet", options.transform, 6f, 19f);
        optionsControl.advancedButton = Button("Advanced", options.transform, 7.2f, 19f);
        optionsControl.backButton = Button("Back", options.transform, 7.2f, -7f);
        optionsControl.tutorial1 = Image("Tutorial 1", 661, 450);
        optionsControl.tutorial2 = Image("Tutorial 2", 661, 450);
        optionsControl.tutorial3 = Image("Tutorial 3", 661, 450);
        optionsControl.saveSpot = Image("Save Spot", 87, 87);
        optionsControl.stepNetTxt = Text("Step/Net Text", options.transform, 6f, 19.8f, "STEP/NET").gameObject;
        playback.optionsController = optionsControl;

        GameObject visual = new GameObject("Visual");
        VisualControl visualControl = visual.AddComponent<VisualControl>();
        visualControl.swayButton = Button("Sway", visual.transform, 9f, 19f);
        visualControl.bloomButton = Button("Bloom", visual.transform, 10.2f, 19f);

        // The advanced options view, below the grid.
        GameObject scales = new GameObject("Scales");
        ScaleController scaleController = scales.AddComponent<ScaleController>();
        scaleController.scaleButtons = new ToggleButton[8];
        for (int i = 0; i < 8; i++)
        {
            scaleController.scaleButtons[i] = Button(((SoundLoader.Scale)i).ToString(), scales.transform, i * 2f, -9f);
        }

        GameObject keys = new GameObject("Keys");
        KeyController keyController = keys.AddComponent<KeyController>();
        keyController.keyButtons = new ToggleButton[12];
        for (int i = 0; i < 12; i++)
        {
            keyController.keyButtons[i] = Button("Key " + keyNames[i], keys.transform, i * 1.2f, -10.5f);
        }

        string[] channelNames = { "Ins1", "Ins2", "Perc" };
        for (int c = 0; c < 3; c++)
        {
            string name = channelNames[c];
            float y = -12f - c * 1.5f;
            GameObject panel = new GameObject("Channel " + name);
            ChannelController channel = panel.AddComponent<ChannelController>();
            channel.channel = (AudioPlayback.Channel)c;
            channel.selectButton = Button(name, panel.transform, 0f, y);
            channel.effectsButton = Button(name + " Effects", panel.transform, 1.2f, y);
            channel.soundButtons = new ToggleButton[4];
            for (int i = 0; i < 4; i++)
            {
                channel.soundButtons[i] = Button(name + " Sound " + (i + 1), panel.transform, 2.4f + i * 1.2f, y);
            }
            channel.volumeScroller = Scroller(name + " Volume", panel.transform, 10f, y);
        }

        GameObject reverb = new GameObject("Reverb");
        ReverbController reverbController = reverb.AddComponent<ReverbController>();
        reverbController.levelScroller = Scroller("Reverb Level", reverb.transform, 2.5f, -17f);
        reverbController.decayScroller = Scroller("Reverb Decay", reverb.transform, 8.5f, -17f);
        // The filters' reverb level range in mB and decay time range in seconds.
        reverbController.minLevel = -10000f;
        reverbController.maxLevel = 2000f;
        reverbController.minDecay = 0.1f;
        reverbController.maxDecay = 20f;

        GameObject delay = new GameObject("Delay");
        DelayController delayController = delay.AddComponent<DelayController>();
        delayController.timeButtons = new ToggleButton[13];
        for (int i = 0; i < 13; i++)
        {
            delayController.timeButtons[i] = Button("Delay " + (EffectsController.DelayTime)i, delay.transform, i * 1.2f, -18.5f);
        }
        delayController.levelScroller = Scroller("Delay Level", delay.transform, 2.5f, -20f);
        delayController.decayScroller = Scroller("Delay Decay", delay.transform, 8.5f, -20f);

        // Saved songs, the loader wheel and Step/Net.
        SongThumbnails thumbnails = new GameObject("SongThumbnails").AddComponent<SongThumbnails>();
        thumbnails.colors = new Color[] { playback.viewColors[0], playback.viewColors[1], playback.viewColors[2] };
        thumbnails.noColor = new Color(1f, 1f, 1f, 0.1f);

        LoaderWheel wheel = new GameObject("LoaderWheel").AddComponent<LoaderWheel>();
        wheel.skin = skin;
        wheel.loaderWheel = Image("Loader Wheel", 64, 64);
        wheel.rotationSpeed = 360f;

        NowPlaying nowPlaying = new GameObject("NowPlaying").AddComponent<NowPlaying>();
        nowPlaying.guiSkin = skin;
        nowPlaying.height = 110f;

        StepNet stepNet = new GameObject("StepNet").AddComponent<StepNet>();
        stepNet.guiSkin = skin;
        stepNet.headerBackground = Image("Header Background", 760, 53);
        stepNet.featureStar = Image("Feature Star", 32, 32);
        stepNet.columnHeadingsBackground = Image("Column Headings", 545, 35);
        stepNet.listStripe = Image("List Stripe", 545, 32);
        stepNet.arrowLeft = Image("Arrow Left", 41, 36);
        stepNet.arrowRight = Image("Arrow Right", 41, 36);
        stepNet.clientIcons = new Texture[] { Image("Client Icon", 16, 16) };

        PHPHandler php = new GameObject("PHPHandler").AddComponent<PHPHandler>();
        php.live = false;
        if (serverUrl != null)
        {
            php.localUrl = serverUrl;
        }
        new GameObject("StepNetDataManager", typeof(StepNetDataManager));
        new GameObject("UserManager", typeof(UserManager));

        // The tempo clip plays from the start, as Play On Awake would have it.
        tempo.Play();
        EngineHost.Frame();
    }

    static string[] Paths(string prefix, int count)
    {
        string[] paths = new string[count];
        for (int i = 0; i < count; i++)
        {
            paths[i] = prefix + (i + 1);
        }
        return paths;
    }

    /// <summary>
    /// A visible block: renderer and collider, centred at (x, y) with that width and height.
    /// </summary>
    static GameObject Solid(string name, Transform parent, float x, float y, float width, float height)
    {
        GameObject solid = new GameObject(name);
        solid.AddComponent<MeshRenderer>();
        solid.AddComponent<BoxCollider>();
        solid.transform.localScale = new Vector3(width, height, 1f);
        solid.transform.position = new Vector3(x, y, 0f);
        if (parent != null)
        {
            solid.transform.parent = parent;
        }
        return solid;
    }

    /// <summary>
    /// A ToggleButton with its unlit state: the "on" part is shown by the controller.
    /// </summary>
    static ToggleButton Button(string name, Transform parent, float x, float y)
    {
        GameObject button = Solid(name, parent, x, y, 1f, 1f);
        ToggleButton toggle = button.AddComponent<ToggleButton>();
        toggle.on = Solid(name + " On", button.transform, x, y, 0.9f, 0.9f);
        toggle.on.SetActive(false);
        return toggle;
    }

    /// <summary>
    /// A slider: a track 4 units wide centred at (x, y), and its knob, 0.5 wide. The knob reads
    /// the track's bounds in Awake, so the track is set first.
    /// </summary>
    static ScrollbarButton Scroller(string name, Transform parent, float x, float y)
    {
        GameObject track = Solid(name + " Track", parent, x, y, 4f, 0.3f);
        GameObject knob = Solid(name, parent, x, y, 0.5f, 0.5f);
        knob.SetActive(false);
        ScrollbarButton scroller = knob.AddComponent<ScrollbarButton>();
        scroller.scrollbar = track;
        knob.SetActive(true);
        return scroller;
    }

    static TextMesh Text(string name, Transform parent, float x, float y, string text)
    {
        GameObject label = new GameObject(name);
        label.AddComponent<MeshRenderer>();
        TextMesh mesh = label.AddComponent<TextMesh>();
        mesh.text = text;
        label.transform.position = new Vector3(x, y, 0f);
        label.transform.parent = parent;
        return mesh;
    }

    static Texture2D Image(string name, int width, int height)
    {
        Texture2D image = new Texture2D(width, height);
        image.name = name;
        return image;
    }

    /// <summary>
    /// Sets a private [SerializeField] field, as the inspector does.
    /// </summary>
    static void SetField(object target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
