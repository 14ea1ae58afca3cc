using UnityEngine;

namespace Data
{
    /// <summary>
    /// Player data kept between starts of the program, over PlayerPrefs.
    /// </summary>
    public class PlayerPrefsData
    {
        public static void SaveData(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        public static string GetData(string key)
        {
            return PlayerPrefs.GetString(key);
        }
    }
}
