using UnityEngine;

/// <summary>Settings kept in PlayerPrefs.</summary>
public static class UnitySetting
{
    public static string GetString(string key)
    {
        return PlayerPrefs.GetString(key);
    }
}
