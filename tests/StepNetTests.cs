/*
 * Runs Step/Net against StepNetServer.Gateway on a loopback port chosen by FreePort. The user is
 * read from the STEPNET_USER_ID and STEPNET_USER_NAME environment variables, which Start sets
 * before building the scene. The constructor starts the server and points PlayerPrefs at a temp
 * file; Dispose stops the server and restores the previous prefs path and environment values. Run
 * issues each command, waits 0.05 s, then returns the printed screen. Songs and arrows have no
 * button text, so PressAfter turns a drawn record into a "press #n" command, and Upload adds songs
 * through StepNetDataManager as any author.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

/// <summary>
/// Step/Net through the host's scene and commands, PHPHandler's real HTTP and the server stand-in
/// on a free loopback port, signed in as alice (u1) unless a test says otherwise.
/// </summary>
[Collection("Engine")]
public class StepNetTests : IDisposable
{
    readonly StepNetServer.Gateway server = new StepNetServer.Gateway();
    readonly string url;
    readonly string prefs = Path.GetTempFileName();
    /// <summary>
    /// The previous path and variables are kept so Dispose can put them back for tests outside this
    /// class.
    /// </summary>
    readonly string oldPrefs = PlayerPrefs.path;
    readonly string oldId = Environment.GetEnvironmentVariable("STEPNET_USER_ID");
    readonly string oldName = Environment.GetEnvironmentVariable("STEPNET_USER_NAME");
    StringWriter output;
    Commands commands;

    public StepNetTests()
    {
        int port = FreePort();
        server.Start(port);
        // Each test gets its own server and URL, because xUnit builds a new instance of the class
        // per test.
        url = "http://127.0.0.1:" + port + "/unityphp/";
        PlayerPrefs.path = prefs;
    }

    public void Dispose()
    {
        server.Stop();
        Environment.SetEnvironmentVariable("STEPNET_USER_ID", oldId);
        Environment.SetEnvironmentVariable("STEPNET_USER_NAME", oldName);
        PlayerPrefs.path = oldPrefs;
        // Removes this test's prefs file after the path has been switched back.
        File.Delete(prefs);
    }

    static int FreePort()
    {
        // Port 0 lets the OS pick an unused port; the listener is stopped at once, and its number
        // is used for the server, or for a URL with nothing listening.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    void Start(string userId, string userName, string serverUrl = null)
    {
        // Passing null removes the variable, so Start(null, null) starts signed out.
        Environment.SetEnvironmentVariable("STEPNET_USER_ID", userId);
        Environment.SetEnvironmentVariable("STEPNET_USER_NAME", userName);
        SequencerScene.Build(serverUrl ?? url);
        output = new StringWriter();
        commands = new Commands(output);
        // The 0.1 s wait lets the scene's startup requests, the sign-in among them, finish before
        // any command.
        EngineHost.Wait(0.1f);
    }

    /// <summary>
    /// Runs the lines, each followed by the frames a request's reply needs, and returns the screen.
    /// </summary>
    string Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            commands.Run(line);
            EngineHost.Wait(0.05f);
        }
        output.GetStringBuilder().Clear();
        commands.Run("screen");
        return output.ToString();
    }

    /// <summary>
    /// The press of a button drawn without text: a list row (the first button after its name) or an arrow.
    /// </summary>
    static string PressAfter(Func<GuiRecord, bool> mark)
    {
        var buttons = EngineHost.Drawn.Where(r => r.Kind == "Button").ToList();
        // From the first record that matches, the first button is taken, which may be that record
        // itself; its 1-based position among all drawn buttons gives the press, for example "press
        // #3" when it is the third button drawn.
        GuiRecord first = EngineHost.Drawn.SkipWhile(r => !mark(r)).First(r => r.Kind == "Button");
        return "press #" + (buttons.IndexOf(first) + 1);
    }

    static string Row(string songName)
    {
        return PressAfter(r => r.Text == songName);
    }

    static string Arrow()
    {
        // The page arrow is the button drawn with the "Arrow Right" image.
        return PressAfter(r => r.Image == "Arrow Right");
    }

    /// <summary>
    /// Uploads the sequencer's current song through the game's manager as any author.
    /// </summary>
    static void Upload(string songName, string author, string authorId)
    {
        StepNetDataManager.Instance.SaveNewSong(songName, author, authorId, 0);
        // The wait lets the upload reply arrive; switching Step/Net off lets the next "click
        // StepNet" open it again.
        EngineHost.Wait(0.1f);
        StepNet.Instance.SwitchMode(StepNet.Mode.Off);
    }

    [Fact]
    public void LoginShowsTheUserAndYourSongsOnlyWhenSignedIn()
    {
        Start("u1", "alice");
        string screen = Run("click StepNet");
        Assert.True(UserManager.Instance.isLoggedIn);
        // Signed in, the name and "Logged In" show and the Your Songs button appears; without an
        // identity neither does.
        Assert.Contains("\"alice\\nLogged In\"", screen);
        Assert.Contains("Button \"Your Songs\"", screen);

        Start(null, null);
        screen = Run("click StepNet");
        Assert.False(UserManager.Instance.isLoggedIn);
        Assert.Contains("You are not logged in!", screen);
        Assert.DoesNotContain("Your Songs", screen);
    }

    [Fact]
    public void BrowseFeaturedLatestAndHighestRatedByPage()
    {
        Start("u1", "alice");
        for (int i = 1; i <= 9; i++)
            Upload("Song " + i, "bob", "u2");

        string screen = Run("click StepNet");
        Assert.Contains("Total Songs : 9", screen);
        Assert.Contains("Currently no featured songs!", screen);

        // Latest lists newest first, eight to a page: page 1 runs from Song 9 down to Song 2, and
        // page 2 holds only Song 1.
        screen = Run("press Latest");
        Assert.Contains("\"Song 9\"", screen);
        Assert.DoesNotContain("\"Song 1\"", screen);
        Assert.Contains("Page 1 of 2", screen);
        screen = Run(Arrow());
        Assert.Contains("\"Song 1\"", screen);
        Assert.DoesNotContain("\"Song 2\"", screen);
        Assert.Contains("Page 2 of 2", screen);

        screen = Run("press Highest Rated");
        Assert.Contains("Page 1 of 2", screen);
        // Eight song names drawn confirms the eight-per-page size on the Highest Rated list as
        // well.
        Assert.Equal(8, EngineHost.Drawn.Count(r => r.Text != null && r.Text.StartsWith("Song ")));

        for (int i = 10; i <= 16; i++)
            Upload("Song " + i, "bob", "u2");
        screen = Run("click StepNet", "press Latest");
        Assert.Contains("Page 1 of 2", screen);
        Run(Arrow());
        // With 16 songs there are still 2 pages; pressing the arrow twice stays on page 2, so
        // paging stops at the last page.
        screen = Run(Arrow());
        Assert.Contains("\"Song 1\"", screen);
        Assert.Contains("Page 2 of 2", screen);
    }

    [Fact]
    public void SearchByAuthorAndSongNameWithPagingAndMatchCount()
    {
        Start("u1", "alice");
        for (int i = 1; i <= 9; i++)
            Upload("Tune " + i, "Bobby", "u2");
        Upload("Bob Song", "carol", "u3");

        // The author search "bob" matches "Bobby", so matching ignores case and need not be exact;
        // carol's "Bob Song" is not an author match.
        string screen = Run("click StepNet", "press Search", "type bob", "press By Author");
        Assert.Contains("Search Results: 9", screen);
        Assert.Contains("Page 1 of 2", screen);
        Assert.DoesNotContain("\"Bob Song\"", screen);
        screen = Run(Arrow());
        Assert.Contains("\"Tune 1\"", screen);
        Assert.Contains("Page 2 of 2", screen);

        screen = Run("press Search", "type bob", "press By Song Name");
        // The single song-name match fits on one page, so no pager is drawn.
        Assert.Contains("Search Results: 1", screen);
        Assert.Contains("\"Bob Song\"", screen);
        Assert.DoesNotContain("Page 1 of", screen);

        screen = Run("press Search", "type nobody", "press By Author");
        Assert.Contains("Search Results: 0", screen);
        Assert.Contains("No songs found!", screen);
    }

    [Fact]
    public void PlayingALibrarySongLoadsItAndShowsNowPlaying()
    {
        Start("u1", "alice");
        Run("click Note 3 5");
        string song = AudioPlayback.Instance.SaveData();
        Upload("Beat", "bob", "u2");
        Run("click Note 3 5");
        // The note is turned off again after the upload, so the current notes differ from the
        // uploaded song before it is played.
        Assert.NotEqual(song.Split('^')[0], AudioPlayback.Instance.SaveData().Split('^')[0]);

        Run("click StepNet", "press Latest");
        string screen = Run(Row("Beat"));
        // Playing the row loads the song's notes, the part before the first '^', and turns
        // auto-play on; title and author are shown upper-cased.
        Assert.Equal(song.Split('^')[0], AudioPlayback.Instance.SaveData().Split('^')[0]);
        Assert.True(AudioPlayback.Instance.autoPlay);
        Assert.Contains("\"NOW PLAYING\"", screen);
        Assert.Contains("\"BEAT\"", screen);
        Assert.Contains("\"by BOB\"", screen);
        Assert.DoesNotContain("STEP/NET\"", screen);
    }

    [Fact]
    public void UploadThenDeleteOwnSong()
    {
        Start("u1", "alice");
        string screen = Run("click StepNet", "press Your Songs", "press Save Current Song to Step/Net", "type My Song!", "press Save & Upload");
        Assert.Contains("Your Compositions:", screen);
        // The '!' in the typed name "My Song!" is not kept in the stored name.
        Assert.Contains("\"My Song\"", screen);
        Assert.Contains("Total Songs : 1", screen);

        screen = Run("press Latest");
        Assert.Contains("\"My Song\"", screen);
        Assert.Contains("\"alice\"", screen);

        screen = Run("press Your Songs", "press DELETE");
        Assert.Contains("Are you sure you want to remove your song My Song from Step/Net?", screen);
        screen = Run("press YES");
        Assert.Contains("Your Compositions:", screen);
        Assert.DoesNotContain("My Song", screen);
        Assert.Contains("Total Songs : 0", screen);
    }

    [Fact]
    public void YourSongsHoldOnlyOwnSongsUpToABankAndOnlyTheyDelete()
    {
        Start("u1", "alice");
        Upload("Other", "bob", "u2");
        for (int i = 1; i <= 8; i++)
            Upload("Mine " + i, "alice", "u1");

        string screen = Run("click StepNet", "press Your Songs");
        Assert.Equal(8, EngineHost.Drawn.Count(r => r.Text == "DELETE"));
        Assert.DoesNotContain("Other", screen);
        // Eight own songs fill the bank, so the save button is gone and bob's song is not listed
        // among them.
        Assert.Contains("Your Step/Net song bank is full.", screen);
        Assert.DoesNotContain("Save Current Song", screen);

        // Deleting bob's song as alice is refused by the server with 403, shown on the error
        // screen, and the total stays at 9.
        StepNetDataManager.Instance.DeleteSong(1, "u1", "alice", "Other");
        screen = Run("wait 0.1");
        Assert.Contains("There was an Error:", screen);
        Assert.Contains("403", screen);
        Assert.Contains("Total Songs : 9", Run("press Latest"));
    }

    [Fact]
    public void RateAnotherUsersSongOnceButNotOwn()
    {
        Start("u1", "alice");
        Upload("Tune", "bob", "u2");
        Upload("Mine", "alice", "u1");

        Run("click StepNet", "press Latest");
        string screen = Run(Row("Tune"));
        Assert.Contains("RATE IT!", screen);
        screen = Run("press +");
        Assert.Contains("THANKS FOR RATING THIS TRACK!", screen);
        Assert.DoesNotContain("Button \"+\"", screen);
        // One "+" gives the song +1 and removes the rate button.
        Assert.Contains("\"+1\"", Run("click StepNet", "press Highest Rated"));

        // A new start fetches the ratings again at login.
        Start("u1", "alice");
        Run("click StepNet", "press Latest");
        screen = Run(Row("Tune"));
        // After a restart the thanks still shows, since ratings are fetched again at login.
        Assert.Contains("THANKS FOR RATING THIS TRACK!", screen);

        Run("click StepNet", "press Latest");
        screen = Run(Row("Mine"));
        Assert.Contains("\"MINE\"", screen);
        // Alice's own song offers no rating at all.
        Assert.DoesNotContain("RATE IT!", screen);
        Assert.DoesNotContain("THANKS FOR RATING", screen);
    }

    [Fact]
    public void ServerDownEndsOnTheErrorScreen()
    {
        // A fresh free port has no server on it, so the login request fails and ends on the error
        // screen rather than the loader wheel, still signed out.
        Start("u1", "alice", "http://127.0.0.1:" + FreePort() + "/unityphp/");
        string screen = Run("click StepNet");
        Assert.Contains("There was an Error:", screen);
        Assert.DoesNotContain("Loader Wheel", screen);
        Assert.False(UserManager.Instance.isLoggedIn);
    }
}
