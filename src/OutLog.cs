using UnityEngine;

/// <summary>The game's log: writes through the engine's Debug log.</summary>
public class OutLog : CTools.Singleton<OutLog>
{
    public void Log(object msg)
    {
        Debug.Log(msg);
    }

    public void LogWarning(object msg)
    {
        Debug.LogWarning(msg);
    }

    public void LogError(object msg)
    {
        Debug.LogError(msg);
    }
}
