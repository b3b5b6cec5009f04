using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives a mode's scene the way the player does, through the example's actions.
/// </summary>
public static class Play
{
    static Dictionary<FieldInfo, object> start;

    /// <summary>
    /// The game's static state as at the start of a run with an empty save. The first call saves it
    /// from the types' own initializers.
    /// </summary>
    public static void NewRun()
    {
        PlayerPrefs.DeleteAll();
        if (start == null)
        {
            start = new Dictionary<FieldInfo, object>();
            foreach (Type type in typeof(GameMaster).Assembly.GetTypes())
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => !f.IsLiteral && !f.IsInitOnly))
                {
                    start[field] = field.GetValue(null);
                }
            }
        }
        foreach (KeyValuePair<FieldInfo, object> field in start)
        {
            field.Key.SetValue(null, field.Value);
        }
        UnityEngine.Random.InitState(7);
        Debug.messages.Clear();
    }

    /// <summary>Runs the example as the player starts it, in a process of its own, and returns what it printed.</summary>
    public static string[] Example(string arguments, string actions)
    {
        var start = new ProcessStartInfo("dotnet", "Example.dll " + arguments)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            WorkingDirectory = Environment.CurrentDirectory,
        };
        using (Process example = Process.Start(start))
        {
            example.StandardInput.Write(actions);
            example.StandardInput.Close();
            string output = example.StandardOutput.ReadToEnd();
            example.WaitForExit();
            return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>Loads the scene and runs its first frame, as the example does.</summary>
    public static void Load(Action build)
    {
        Host.Load(build);
        Host.Frame(Program.FrameTime);
        Debug.messages.Clear();
    }

    public static void Do(string action)
    {
        Assert.True(Program.Act(action), action);
    }

    public static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    /// <summary>The first live object's component of that type.</summary>
    public static T First<T>()
    {
        return Host.Objects.Select(obj => obj.GetComponent<T>()).First(component => component != null);
    }

    public static string Text(string name)
    {
        return Find(name).GetComponent<GUIText>().text;
    }

    public static int Count(string name)
    {
        return Host.Objects.Count(obj => obj.name == name);
    }

    /// <summary>The log lines since the last call.</summary>
    public static string[] Log()
    {
        string[] lines = Debug.messages.ToArray();
        Debug.messages.Clear();
        return lines;
    }
}
