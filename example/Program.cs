using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part for one level: reads moves (d, a, w, s) from standard input and prints
/// where the dwarf stands after each, then the scene that a script asks for.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var level = new Level();
        for (int c; Application.loadedLevelName == null && (c = Console.Read()) >= 0;)
        {
            if ("dasw".IndexOf((char)c) < 0) continue;
            level.Move(((char)c).ToString());
            if (Application.loadedLevelName == null) Console.WriteLine(level);
        }
        Level.Until(() => false, 5);
        if (Application.loadedLevelName != null)
            Console.WriteLine($"scene {Application.loadedLevelName}, son_level {PlayerPrefs.GetInt("son_level")}");
    }
}
