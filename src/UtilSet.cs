/// <summary>Small path helpers.</summary>
public static class UtilSet
{
    /// <summary>A path as WWW reads it: a URL stays as it is, a file path gets file://.</summary>
    public static string GetWWWPath(string path)
    {
        return path.Contains("://") ? path : "file://" + path;
    }
}
