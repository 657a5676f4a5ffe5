using System;
using System.Collections.Generic;

/// <summary>
/// Achievement counters and records by name, saved through ES3 under "achivement"
/// (GameDataManager.SaveAchiveMent).
/// </summary>
[Serializable]
public class AchiveMent
{
    public Dictionary<string, int> achivements = new Dictionary<string, int>();

    /// <summary>
    /// 0 for a name never set.
    /// </summary>
    public int GetAchiveMent(string key)
    {
        int value;
        if (achivements != null && achivements.TryGetValue(key, out value))
        {
            return value;
        }
        return 0;
    }

    /// <summary>
    /// -1 (the default) adds one to the counter; any other value replaces it.
    /// </summary>
    public void SetAchiveMent(string key, int value = -1)
    {
        if (achivements == null)
        {
            achivements = new Dictionary<string, int>();
        }
        achivements[key] = value == -1 ? GetAchiveMent(key) + 1 : value;
    }
}
