using System;
using UnityEngine;

/// <summary>
/// dotnet run --project host -- SCENE [--server URL]: builds the scene, then runs the typed
/// commands of standard input (see Commands) until quit or the end of input.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string scene = args.Length > 0 ? args[0] : string.Empty;
        string serverUrl = null;
        for (int i = 1; i + 1 < args.Length; i++)
        {
            if (args[i] == "--server")
            {
                serverUrl = args[i + 1];
            }
        }

        switch (scene)
        {
            case "sequencer":
                SequencerScene.Build(serverUrl);
                break;
            case "tiles":
                TilesScene.Build();
                break;
            // Other scenes get their case here.
            default:
                Console.Error.WriteLine("usage: dotnet run --project host -- sequencer [--server URL] | tiles");
                return 2;
        }

        Commands commands = new Commands(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null && commands.Run(line))
        {
        }
        return 0;
    }
}
