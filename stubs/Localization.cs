// The game's stand-in: the english texts of the loaded mods, not the game's localization.
using System;
using System.Collections.Generic;
using System.IO;

public static class Localization
{
    private static readonly Dictionary<string, string> english = new Dictionary<string, string>();

    /// <summary>
    /// Returns the english text of key, or the key itself when no loaded file has it.
    /// </summary>
    public static string Get(string key)
    {
        return english.TryGetValue(key, out string text) ? text : key;
    }

    /// <summary>
    /// Reads a CSV whose header names the columns, Key and english among them.
    /// </summary>
    internal static void Load(string file)
    {
        if (!File.Exists(file))
        {
            return;
        }

        string[] lines = File.ReadAllLines(file);
        List<string> header = new List<string>(lines[0].Split(','));
        int keyColumn = header.IndexOf("Key");
        int englishColumn = header.IndexOf("english");
        for (int i = 1; i < lines.Length; i++)
        {
            string[] columns = lines[i].Split(',');
            if (columns.Length > Math.Max(keyColumn, englishColumn))
            {
                english[columns[keyColumn]] = columns[englishColumn];
            }
        }
    }
}
