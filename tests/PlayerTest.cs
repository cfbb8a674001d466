using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the player as a user does, with its own empty data folder, and drives it with
/// the player's typed commands. The engine stand-in is one per process, so tests run one at a time.
/// </summary>
public abstract class PlayerTest : IDisposable
{
    protected readonly List<string> log = new List<string>();
    readonly string dataPath = Path.Combine(Path.GetTempPath(), "cat-room-tests", Guid.NewGuid().ToString("N"));

    protected PlayerTest()
    {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", dataPath);
        Restart();
    }

    /// <summary>A new launch of the player: memory forgotten, the data folder kept.</summary>
    protected void Restart()
    {
        Host.Reset();
        typeof(SaveData).GetField("values", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        UnityEngine.Random.InitState(7);
        Host.Print = log.Add;
        Program.Start();
    }

    public void Dispose()
    {
        Host.Print = Console.WriteLine;
        Directory.Delete(dataPath, true);
    }

    protected void Run(params string[] commands) { foreach (string c in commands) Program.Run(c); }
    protected GameObject Find(string name) { return Host.FindAny(name); }
    protected T Get<T>(string name) { return Find(name).GetComponent<T>(); }
    protected string TextOf(string name) { return Get<Text>(name).text; }
    protected bool Active(string name) { return Find(name).activeInHierarchy; }
    protected int Money { get { return StatusManager.instance.getCurrentMoney(); } }

    /// <summary>Log lines since the mark, for checking what one step printed.</summary>
    protected List<string> LogSince(int mark) { return log.GetRange(mark, log.Count - mark); }

    protected void NoScriptErrors() { Assert.Empty(Host.Exceptions); }

    /// <summary>From Room_01 to Summon by the footer, past its one-second block.</summary>
    protected void ToSummon()
    {
        Run("wait 1.1", "tap SceneSwitchButton", "wait 1.1");
        Assert.Equal("Summon", Host.ActiveScene);
    }

    /// <summary>Owns these cats, through the game's own CatManager, as summons would leave them.</summary>
    protected static void Own(params int[] ids)
    {
        foreach (int id in ids) CatManager.instance.addCat((CatManager.CatTag)id);
    }
}
