/*
 * Puts PlayerPrefs behind ISaveLoadService, so systems read and write saved values through the
 * meta context and not Unity directly.
 */
using UnityEngine;

/// <summary>
/// Saves and loads the game's values through PlayerPrefs.
/// </summary>
public class SaveLoadService : MonoBehaviour, ISaveLoadService
{
    public bool PlayerPrefsHasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    public int PlayerPrefsGetInt(string key)
    {
        // PlayerPrefs gives 0 here for a missing key, so callers check PlayerPrefsHasKey when 0 is
        // a real value.
        return PlayerPrefs.GetInt(key);
    }

    public void PlayerPrefsSetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }

    public string PlayerPrefsGetString(string key)
    {
        return PlayerPrefs.GetString(key);
    }

    public void PlayerPrefsSetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }
}
