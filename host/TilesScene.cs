using System.Collections.Generic;
using System.Linq;
using PathologicalGames;
using UnityEngine;

/// <summary>
/// Builds the tile game's scene in code, as the editor's scene would hold it: the tile panel with
/// its row prefab and the "Rows" pool, the UI pages with their tk2d buttons (each sends its
/// method by name to UIController or TilePanel), and the sequencer's AudioPlayback and
/// SoundLoader that play the notes. The objects are built inactive and switched on at the end,
/// so every Awake finds its inspector values set.
/// </summary>
public static class TilesScene
{
    static readonly string[][] homeButtons =
    {
        new[] { "Distance", "StartDistance" }, new[] { "Time", "StartTime" }, new[] { "Speed", "StartSpeed" },
        new[] { "Endurance", "StartEndurance" }, new[] { "Challenge", "ShowChallenge" }, new[] { "Leaderboard", "ShowLeaderboard" },
        new[] { "Rate", "UserRate" }, new[] { "Setting", "ShowSetting" },
    };

    static readonly string[][] challengeButtons =
    {
        new[] { "Match", "StartMatch" }, new[] { "Distance", "StartMatchDistance" }, new[] { "Time", "StartMatchTime" },
        new[] { "Speed", "StartMatchSpeed" }, new[] { "Endurance", "StartMatchEndurance" }, new[] { "Co-op", "StartMatchCooperation" },
        new[] { "Home", "ShowHome" },
    };

    static readonly Dictionary<AudioSource, int> playCounts = new Dictionary<AudioSource, int>();
    static int asked, played, reported, leaderboards;

    /// <summary>
    /// Resets the engine, builds the scene and runs its first frame (the Starts): the Home page.
    /// </summary>
    public static void Build()
    {
        EngineHost.Reset();
        // Audio Toolkit's global volume starts at full in each program; the music switch's Awake sets it.
        AudioController.SetGlobalVolume(1);

        GameObject audio = Inactive("AudioPlayback");
        AudioSource tempo = audio.AddComponent<AudioSource>();
        tempo.clip = AudioClip.Create("Tempo", 44100, 1, 44100, false);
        audio.AddComponent<AudioPlayback>().bpm = 266f;
        SoundLoader sounds = audio.AddComponent<SoundLoader>();
        sounds.ins1Tones = new[] { "Ins1/Tone1" };
        sounds.ins2Tones = new[] { "Ins2/Tone1", "Ins2/Tone2", "Ins2/Tone3", "Ins2/Piano" };
        sounds.percKits = new[] { "Perc/Kit1" };

        GameObject pool = Inactive("Pool");
        pool.AddComponent<SpawnPool>().poolName = "Rows";

        GameObject panelObject = Inactive("TilePanel");
        TilePanel panel = panelObject.AddComponent<TilePanel>();
        panel.tileRowPrefab = RowPrefab();
        panel.txtIndicator = Text("Indicator", panelObject, string.Empty);
        panel.fireworksPrefab = EngineHost.Asset("Fireworks");
        for (int i = 0; i < 3; i++)
        {
            Child("Spark", panel.fireworksPrefab).SetActive(false);
        }

        GameObject uiObject = Inactive("UI");
        UIController ui = uiObject.AddComponent<UIController>();
        ui.Home = Child("HomePage", uiObject);
        foreach (string[] button in homeButtons)
        {
            Button(button[0], ui.Home, uiObject, button[1]);
        }
        GameObject badge = Child("Badge", ui.Home);
        NotificationIndicator indicator = badge.AddComponent<NotificationIndicator>();
        indicator.txtCount = Text("Badge Count", badge, "0");
        indicator.txtCount.gameObject.SetActive(false);

        ui.Score = Child("ScorePage", uiObject);
        ui.txtScore = Text("Score", ui.Score, string.Empty);
        ui.txtScoreSpeed = Text("Score Speed", ui.Score, string.Empty);
        ui.txtHigh = Text("Score High", ui.Score, string.Empty);
        ui.newScore = Sprite("NewScore", ui.Score, "New score");
        ui.typeIcon = Sprite("Icon Flag", ui.Score, null);
        ui.typeIconClock = Sprite("Icon Clock", ui.Score, null);
        ui.typeIconSandClock = Sprite("Icon SandClock", ui.Score, null);
        ui.typeIconInfinity = Sprite("Icon Infinity", ui.Score, null);
        ui.WaitMessage = Text("WaitMessage", ui.Score, "Waiting for the other player").gameObject;
        ui.restartBtn = Button("Restart", ui.Score, panelObject, "Restart");
        ui.backBtn = Button("Home", ui.Score, uiObject, "ShowHome");
        ui.shareBtn = Button("Share", ui.Score, panelObject, "Share");

        ui.Fail = Child("FailPage", uiObject);
        Text("Failed", ui.Fail, "Failed");
        Button("Restart", ui.Fail, panelObject, "Restart");
        Button("Home", ui.Fail, uiObject, "ShowHome");
        Button("Share", ui.Fail, panelObject, "Share");

        ui.Setting = Child("SettingPage", uiObject);
        ui.MusicChange = Button("Music", ui.Setting, null, string.Empty).AddComponent<tk2dUIToggleButton>();
        Button("Home", ui.Setting, uiObject, "ShowHome");

        ui.Challenge = Child("ChallengePage", uiObject);
        foreach (string[] button in challengeButtons)
        {
            Button(button[0], ui.Challenge, uiObject, button[1]);
        }

        foreach (GameObject page in new[] { ui.Score, ui.Fail, ui.Setting, ui.Challenge })
        {
            page.SetActive(false);
        }
        foreach (GameObject go in new[] { audio, pool, panelObject, uiObject })
        {
            go.SetActive(true);
        }

        playCounts.Clear();
        asked = PluginsHelper.GetPlugin().Asked.Count;
        played = AudioController.Played.Count;
        reported = leaderboards = 0;
        EngineHost.Frame();
    }

    /// <summary>
    /// The row prefab: four tiles side by side, each with a renderer, a collider (off until its
    /// row is the one to tap) and a hidden text, and the finish line.
    /// </summary>
    static GameObject RowPrefab()
    {
        GameObject row = EngineHost.Asset("Row");
        for (int i = 0; i < 4; i++)
        {
            GameObject tile = Child("Tile", row);
            tile.transform.localPosition = new Vector3(i * 1.2f - 1.8f, 0f, 0f);
            tile.AddComponent<MeshRenderer>();
            tile.AddComponent<BoxCollider>().enabled = false;
            TileBtn button = tile.AddComponent<TileBtn>();
            button.txt = Text("Tile Text", tile, string.Empty);
            button.txt.gameObject.SetActive(false);
        }
        GameObject endline = Text("Finish Line", row, "Finish").gameObject;
        endline.SetActive(false);
        row.AddComponent<TileRow>().Endline = endline;
        return row;
    }

    static GameObject Inactive(string name)
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    static GameObject Child(string name, GameObject parent)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    static TextMesh Text(string name, GameObject parent, string text)
    {
        TextMesh mesh = Child(name, parent).AddComponent<TextMesh>();
        mesh.text = text;
        return mesh;
    }

    static tk2dSprite Sprite(string name, GameObject parent, string text)
    {
        GameObject go = Child(name, parent);
        if (text != null)
        {
            Text(name + " Text", go, text);
        }
        return go.AddComponent<tk2dSprite>();
    }

    /// <summary>
    /// A tk2d button named by its label: a click sends method to target.
    /// </summary>
    static GameObject Button(string name, GameObject parent, GameObject target, string method)
    {
        GameObject go = Child(name, parent);
        go.AddComponent<BoxCollider>();
        tk2dUIItem item = go.AddComponent<tk2dUIItem>();
        item.sendMessageTarget = target;
        item.SendMessageOnClickMethodName = method;
        Text(name + " Label", go, name);
        return go;
    }

    /// <summary>
    /// The rows in sight, lowest first: TilePanel counts a row below -6 as off the screen.
    /// </summary>
    static TileRow[] Rows()
    {
        return TilePanel.Inst.GetComponentsInChildren<TileRow>().Where(r => r.transform.localPosition.y > -6f).OrderBy(r => r.transform.localPosition.y).ToArray();
    }

    /// <summary>
    /// "Tile R C": the tile in column C (0 to 3) of the R-th row from the bottom (0 the lowest);
    /// null for any other name or outside the tile game.
    /// </summary>
    public static GameObject Find(string name)
    {
        string[] parts = name.Split(' ');
        int r, c;
        if (TilePanel.Inst == null || parts.Length != 3 || parts[0] != "Tile" || !int.TryParse(parts[1], out r) || !int.TryParse(parts[2], out c))
        {
            return null;
        }
        TileRow[] rows = Rows();
        return r < 0 || r >= rows.Length || c < 0 || c > 3 ? null : rows[r].GetComponentsInChildren<TileBtn>()[c].gameObject;
    }

    /// <summary>
    /// The tile game's screen lines: the pages and icons shown, the music switch, the rows (top
    /// first: B black, W white, G gray, R red, S sky; "to tap" while their colliders are on), and
    /// since the last screen the notes played and what the stand-ins were asked.
    /// </summary>
    public static IEnumerable<string> Screen()
    {
        UIController ui = UIController.Inst;
        yield return "pages: " + string.Join(" ", new[] { ui.Home, ui.Score, ui.Setting, ui.Fail, ui.Challenge }.Where(p => p.activeSelf).Select(p => p.name));
        yield return "icons: " + string.Join(" ", EngineHost.Objects.Where(o => o.activeInHierarchy && o.GetComponent<tk2dSprite>() != null).Select(o => o.name));
        yield return "music: " + (ui.MusicChange.IsOn ? "on" : "off");
        TileRow[] rows = Rows();
        for (int r = rows.Length - 1; r >= 0; r--)
        {
            TileBtn[] tiles = rows[r].GetComponentsInChildren<TileBtn>();
            yield return "row " + r + ": " + string.Join(" ", tiles.Select(Look)) + (tiles[0].collider.enabled ? " to tap" : string.Empty)
                + (rows[r].Endline.activeSelf ? " finish" : string.Empty);
        }

        List<string> notes = new List<string>();
        AudioSource[] sources = GameObject.Find("Ins2 Channels").GetComponentsInChildren<AudioSource>();
        for (int i = 0; i < sources.Length; i++)
        {
            int before;
            playCounts.TryGetValue(sources[i], out before);
            notes.AddRange(Enumerable.Repeat(i.ToString(), sources[i].playCount - before));
            playCounts[sources[i]] = sources[i].playCount;
        }
        yield return "notes played: " + List(notes, " ");
        yield return "banner: " + (AdBanner.Visible ? "shown at " + AdBanner.Side : "hidden");
        yield return "sounds: " + List(AudioController.Played.Skip(played), ", ");
        played = AudioController.Played.Count;
        yield return "share/rate plug-in: " + List(PluginsHelper.GetPlugin().Asked.Skip(asked), "; ");
        asked = PluginsHelper.GetPlugin().Asked.Count;
        yield return "Game Center: scores " + List(Social.reportedScores.Skip(reported).Select(s => s.Key + " " + s.Value), ", ")
            + (Social.leaderboardShown > leaderboards ? "; leaderboard shown" : string.Empty);
        reported = Social.reportedScores.Count;
        leaderboards = Social.leaderboardShown;
    }

    static string List(IEnumerable<string> items, string separator)
    {
        return items.Any() ? string.Join(separator, items) : "none";
    }

    static string Look(TileBtn tile)
    {
        Color c = tile.renderer.material.color;
        return c == tile.blackColor ? "B" : c == tile.whiteColor ? "W" : c == tile.grayColor ? "G" : c == tile.wrongColor ? "R" : "S";
    }
}
