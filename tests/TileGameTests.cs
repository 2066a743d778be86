/*
 * Drives the tile game end to end through the host's typed commands (`click`, `wait`, `screen`)
 * against a freshly built scene, then checks UI objects, saved best scores and the text that
 * `screen` prints. Each test instance gets its own temp prefs file, a rebuilt scene and a Commands
 * object writing into a StringWriter, and Dispose deletes the file. Tap finds the row that
 * currently takes input and clicks a tile in it. Screen clears the captured output before reading
 * one line of a new dump. The engine is static, so the collection attribute and the disabled
 * parallelization keep these tests running one at a time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The tile game through the scene `host -- tiles` builds, driven by the host's typed commands.
/// </summary>
[Collection("Engine")]
public class TileGameTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates a new empty file, and xUnit builds a new instance for each test, so
    /// each test starts from empty prefs.
    /// </summary>
    readonly string prefs = Path.GetTempFileName();
    readonly StringWriter output = new StringWriter();
    readonly Commands commands;

    public TileGameTests()
    {
        // The path is set before Build, so anything the scene loads from prefs comes from this
        // test's file.
        PlayerPrefs.path = prefs;
        TilesScene.Build();
        commands = new Commands(output);
    }

    public void Dispose()
    {
        File.Delete(prefs);
    }

    void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            commands.Run(line);
        }
    }

    /// <summary>
    /// Taps the black (or a white) tile of the row whose colliders are on, then lets its slide end.
    /// </summary>
    void Tap(bool black = true)
    {
        // Rows are probed as "Tile r 0" from r = 0 upward until Find returns null. The first row
        // whose first tile has its collider enabled is the one that accepts a tap.
        for (int r = 0; TilesScene.Find("Tile " + r + " 0") != null; r++)
        {
            TileBtn[] tiles = TilesScene.Find("Tile " + r + " 0").transform.parent.GetComponentsInChildren<TileBtn>();
            if (tiles[0].collider.enabled)
            {
                // The first tile whose colour equals blackColor is chosen, or the first that
                // differs from it when black is false.
                int c = Array.FindIndex(tiles, t => (t.renderer.material.color == t.blackColor) == black);
                // The 0.1 s wait lets the tap's slide finish, so the next Tap sees the following
                // row as active.
                Run("click Tile " + r + " " + c, "wait 0.1");
                return;
            }
        }
        Assert.Fail("no row to tap");
    }

    void Taps(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Tap();
        }
    }

    /// <summary>
    /// The line of a fresh `screen` that starts so.
    /// </summary>
    string Screen(string start)
    {
        // Clearing first means First searches only this dump. First throws if no line has the
        // prefix.
        output.GetStringBuilder().Clear();
        Run("screen");
        return output.ToString().Split(Environment.NewLine).First(l => l.StartsWith(start));
    }

    static UIController UI { get { return UIController.Inst; } }

    [Fact]
    public void DistanceRunToTheFinish_ShowsTimeSpeedAndTheNewBest()
    {
        Run("click Distance");
        Tap();
        Assert.Equal("notes played: 9", Screen("notes played"));
        // The first tap plus 51 more gives 52 taps: the start row, fifty rows and the finish row.
        Taps(51);
        Run("wait 1.1");

        Assert.True(UI.Score.activeSelf);
        Assert.Equal("Time:" + TilePanel.userTime.ToString("0.000") + "″", UI.txtScore.text);
        // Speed is 50 rows divided by the run time, so a 10 s run shows "Speed:5.000/s".
        Assert.Equal("Speed:" + (50 / TilePanel.userTime).ToString("0.000") + "/s", UI.txtScoreSpeed.text);
        // Key 2 holds the Distance best.
        Assert.Equal(TilePanel.userTime, DataHelper.GetScore(2));
        Assert.Equal("icons: NewScore Icon Clock", Screen("icons"));
    }

    [Fact]
    public void RestartHomeAndTheMusicSwitch()
    {
        Run("click Time");
        Tap();
        Tap(false);
        Run("wait 1.1", "click Restart");
        // Restart resets the hit count to zero.
        Assert.Equal(0, TilePanel.hits);
        Assert.Equal("pages: ", Screen("pages"));
        Tap(false);
        Run("wait 1.1", "click Home");
        Assert.Equal("pages: HomePage", Screen("pages"));
        Assert.Equal("banner: hidden", Screen("banner"));

        // Music is switched off in Setting before the Speed run starts.
        Run("click Setting", "click Music", "click Home", "click Speed");
        Tap();
        Assert.Equal("music: off", Screen("music"));
        Assert.Equal("notes played: none", Screen("notes played"));
        // After five seconds the untapped run has ended, and the Reward sound plays at volume 0
        // while music is off.
        Run("wait 5");
        Assert.Equal("sounds: Reward at volume 0", Screen("sounds"));

        // A second toggle turns music back on, so the same ending plays Reward at volume 1.
        Run("click Home", "click Setting", "click Music", "click Home", "click Speed");
        Tap();
        Run("wait 5");
        Assert.Equal("sounds: Reward at volume 1", Screen("sounds"));
    }

    [Fact]
    public void LeaderboardRateShareAndBanner_ReachTheirStandIns()
    {
        // These variables are cleared in the finally block, so later tests in the process don't
        // see them.
        Environment.SetEnvironmentVariable("STEPNET_USER_ID", "7");
        Environment.SetEnvironmentVariable("STEPNET_USER_NAME", "Ann");
        try
        {
            Run("click Leaderboard", "click Rate");
            Assert.Equal("share/rate plug-in: rate the app", Screen("share/rate plug-in"));
            Assert.Equal(1, Social.leaderboardShown);
            Run("click Endurance");
            Assert.Equal("banner: shown at Bottom", Screen("banner"));
            Taps(2);
            Tap(false);
            Run("wait 1.1", "click Share");
            string shared = Screen("share/rate plug-in");
            Assert.StartsWith("share/rate plug-in: share to Facebook: ", shared);
            // The shared score is 2, from the two black taps before the white one.
            Assert.EndsWith("2 steps in speed mode.Challenge me! https://store.example/us/app/white-tile-dont-tap/id000000000; event SocialShare Score", shared);
            // The Endurance run reports exactly one score, under "endurance".
            Assert.Equal("endurance", Social.reportedScores.Single().Key);
            Assert.Equal(2, Social.reportedScores.Single().Value);
        }
        finally
        {
            Environment.SetEnvironmentVariable("STEPNET_USER_ID", null);
            Environment.SetEnvironmentVariable("STEPNET_USER_NAME", null);
        }
    }

    [Fact]
    public void MatchAndCoop_OffTheDevice_GoNoFurtherThanTheBindings()
    {
        Run("click Challenge", "click Match");
        Assert.Equal("pages: ChallengePage", Screen("pages"));

        Run("click Co-op");
        Tap();
        Tap(false);
        Run("wait 1.1");
        Assert.True(UI.Score.activeSelf);
        // In co-op the end screen shows the wait message and hides Restart.
        Assert.True(UI.WaitMessage.activeSelf);
        Assert.False(UI.restartBtn.activeSelf);
    }

    [Fact]
    public void Distance_EndsAtTheFinishRow_AfterTheStartRowAndFiftyRows()
    {
        Run("click Distance");
        Taps(51);
        Run("wait 1.1");
        Assert.EndsWith("to tap finish", Screen("row 1"));
        Assert.False(UI.Score.activeSelf);
        Tap();
        Run("wait 1.1");
        Assert.True(UI.Score.activeSelf);
    }

    [Fact]
    public void WhiteTile_EndsTheRun_WithTheBlink()
    {
        Run("click Distance");
        Tap();
        Tap(false);
        // An "R" in the row dump marks the blinking tile.
        Assert.Contains("R", Screen("row 1"));
        Assert.DoesNotContain("to tap", output.ToString());
        Run("wait 1.1");
        Assert.Equal(1, TilePanel.hits);
        Assert.True(UI.Fail.activeSelf);
    }

    [Fact]
    public void SpeedMode_ARowLeftUntapped_EndsTheRunWithItsBlackTileBlinking()
    {
        Run("click Speed");
        Tap();
        Run("wait 2");
        Assert.Equal("Tiles:1", UI.txtScore.text);
        // The return value is ignored. The call only refreshes the output that the next lines
        // scan.
        Screen("row");
        Assert.Contains(output.ToString().Split(Environment.NewLine), l => l.StartsWith("row ") && l.Contains("R"));
        Assert.Equal("sounds: Reward at volume 1", output.ToString().Split(Environment.NewLine).First(l => l.StartsWith("sounds")));
    }

    [Fact]
    public void BestScore_KeepsTheBetterValue_LowerForTime()
    {
        // Distance keeps the lower time, so a 0.5 best survives a full run.
        DataHelper.SetScore(2, 0.5f);
        DataHelper.SetScore(1, 1f);
        Run("click Distance");
        Taps(52);
        Run("wait 1.1");
        Assert.False(UI.newScore.gameObject.activeSelf);
        Assert.Equal(0.5f, DataHelper.GetScore(2));

        // Time keeps the higher count, so two tiles replace the stored 1.
        Run("click Home", "click Time");
        Taps(2);
        Tap(false);
        Run("wait 1.1");
        Assert.True(UI.newScore.gameObject.activeSelf);
        Assert.Equal(2f, DataHelper.GetScore(1));
    }

    [Fact]
    public void MusicOff_IsKeptThroughARestart()
    {
        Run("click Setting", "click Music");
        // The rebuild keeps the same prefs path, so the music-off setting is read back from the
        // file.
        TilesScene.Build();
        Run("click Time");
        Tap();
        Assert.Equal("music: off", Screen("music"));
        Assert.Equal("notes played: none", Screen("notes played"));
    }
}
