using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: dotnet run --project example -- MODE [LEVEL], MODE = hook, sun, precision or shop.
/// Builds that mode's scene, then reads the player's actions, one a line: "wait SECONDS",
/// "press X Y" or "click NAME", and prints what the player sees after each.
/// </summary>
public static class Program
{
    public const float FrameTime = 1f / 60f;

    /// <summary>Each mode's scene and its status line.</summary>
    static readonly Dictionary<string, (Action, Func<string>)> Modes = new Dictionary<string, (Action, Func<string>)>
    {
        { "hook", (HookScene.Build, HookScene.Status) },
        { "sun", (SunScene.Build, SunScene.Status) },
        { "precision", (PrecisionScene.Build, PrecisionScene.Status) },
        { "shop", (ShopScene.Build, ShopScene.Status) },
    };

    public static int Main(string[] args)
    {
        string mode = args.Length > 0 ? args[0] : "";
        if (!Modes.TryGetValue(mode, out (Action build, Func<string> status) scene))
        {
            Console.WriteLine("usage: MODE [LEVEL], MODE = hook, sun, precision or shop");
            return 2;
        }
        Host.Load(scene.build);
        Host.Frame(FrameTime);
        if (args.Length > 1)
        {
            Act("click Level" + args[1]);
        }
        Console.WriteLine(scene.status());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0)
            {
                continue;
            }
            Console.WriteLine(Act(line) ? scene.status() : "unknown action: " + line + " (wait SECONDS, press X Y, click NAME)");
        }
        return 0;
    }

    /// <summary>Plays one action; false when it is not one.</summary>
    public static bool Act(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        CultureInfo culture = CultureInfo.InvariantCulture;
        if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, culture, out float seconds))
        {
            for (int frame = 0; frame < Math.Round(seconds / FrameTime); frame++)
            {
                Host.Frame(FrameTime);
            }
            return true;
        }
        if (words.Length == 3 && words[0] == "press" && float.TryParse(words[1], NumberStyles.Float, culture, out float x)
            && float.TryParse(words[2], NumberStyles.Float, culture, out float y))
        {
            Host.Press(x, y);
            return true;
        }
        if (words.Length == 2 && words[0] == "click")
        {
            GameObject target = GameObject.Find(words[1]);
            if (target == null)
            {
                Debug.Log("nothing called " + words[1] + " shows");
            }
            else
            {
                Host.Click(target);
            }
            return true;
        }
        return false;
    }
}
