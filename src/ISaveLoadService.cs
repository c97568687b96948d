/// <summary>
/// Key-value storage contract for ints and strings, with the same calls as Unity's PlayerPrefs.
/// </summary>
public interface ISaveLoadService
{
    bool PlayerPrefsHasKey(string key);
    int PlayerPrefsGetInt(string key);
    void PlayerPrefsSetInt(string key, int value);
    string PlayerPrefsGetString(string key);
    void PlayerPrefsSetString(string key, string value);
}
