using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The start: the host's scene, the tutorial passed with three clicks, a note clicked on.
/// </summary>
[Collection("Engine")]
public class SequencerStartTests
{
    [Fact]
    public void StartShowsTutorialThenClickTurnsNoteOn()
    {
        PlayerPrefs.path = Path.GetTempFileName();
        SequencerScene.Build(null);
        StringWriter output = new StringWriter();
        Commands commands = new Commands(output);

        commands.Run("screen");
        Assert.Contains("[Tutorial 1]", output.ToString());
        Assert.All(GridRows(output), row => Assert.EndsWith("................", row));

        commands.Run("click");
        commands.Run("click");
        commands.Run("click");
        commands.Run("click Note 0 0");
        output.GetStringBuilder().Clear();
        commands.Run("screen");

        Assert.DoesNotContain("[Tutorial", output.ToString());
        Assert.EndsWith("#...............", GridRows(output)[15]);
        Assert.True(AudioPlayback.Instance.Ins2NoteList[0, 0]);
    }

    /// <summary>
    /// The 16 rows of the printed grid, pitch 15 first.
    /// </summary>
    static string[] GridRows(StringWriter output)
    {
        return output.ToString().Split('\n').SkipWhile(l => !l.StartsWith("grid ")).Skip(1).Take(16).Select(l => l.TrimEnd()).ToArray();
    }
}
