using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the player anew for each test, online, with its own PlayerPrefs file, and reads what it prints.
public abstract class PlayerTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");

    protected PlayerTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
        Engine.reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Console.SetOut(output);
        // As in a new process, no banner has been made yet.
        AdmobHeader.bannerView = null;
        AdmobFooter.bannerView = null;
        Player.Launch();
    }

    protected string Printed => output.ToString();

    // Types the commands into the player and returns what they printed.
    protected string Run(params string[] commands)
    {
        int start = output.GetStringBuilder().Length;
        foreach (string command in commands)
        {
            Player.Command(command);
        }
        return output.ToString().Substring(start);
    }

    protected string NewGame()
    {
        return Run("press MovesTitle NewScene", "wait 5");
    }

    protected static bool[] Flags => FlagManager.Instance.flags;

    protected static float X(string name)
    {
        return GameObject.Find(name).transform.localPosition.x;
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }
}
