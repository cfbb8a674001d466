using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

/// <summary>
/// The game's save store: every value is kept as a string in memory, read from one JSON file under
/// persistentDataPath on first use and written back by Save.
/// </summary>
public static class SaveData
{
    // キー → 値 (null なら未読み込み)
    private static Dictionary<string, string> values;

    private static string FilePath
    {
        get { return Application.persistentDataPath + "/savedata.json"; }
    }

    private static Dictionary<string, string> Values
    {
        get
        {
            if (values == null) {
                if (File.Exists(FilePath)) {
                    values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath));
                }
                if (values == null) {
                    values = new Dictionary<string, string>();
                }
            }
            return values;
        }
    }

    public static int GetInt(string key, int def)
    {
        string s;
        int value;
        if (Values.TryGetValue(key, out s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) {
            return value;
        }
        return def;
    }

    public static void SetInt(string key, int value)
    {
        Values[key] = value.ToString(CultureInfo.InvariantCulture);
    }

    public static bool GetBool(string key, bool def)
    {
        string s;
        bool value;
        if (Values.TryGetValue(key, out s) && bool.TryParse(s, out value)) {
            return value;
        }
        return def;
    }

    public static void SetBool(string key, bool value)
    {
        Values[key] = value.ToString();
    }

    public static string GetString(string key, string def)
    {
        string s;
        if (Values.TryGetValue(key, out s)) {
            return s;
        }
        return def;
    }

    public static void SetString(string key, string value)
    {
        Values[key] = value;
    }

    /// <summary>
    /// Gives back a new object read from the stored JSON (public fields included), or def when the
    /// key is missing.
    /// </summary>
    public static T GetClass<T>(string key, T def)
    {
        string s;
        if (Values.TryGetValue(key, out s) && s != null) {
            T value = JsonConvert.DeserializeObject<T>(s);
            if (value != null) {
                return value;
            }
        }
        return def;
    }

    public static void SetClass<T>(string key, T value)
    {
        Values[key] = JsonConvert.SerializeObject(value);
    }

    public static void Remove(string key)
    {
        Values.Remove(key);
    }

    /// <summary>
    /// Writes every value to the file.
    /// </summary>
    public static void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
        File.WriteAllText(FilePath, JsonConvert.SerializeObject(Values));
    }
}
