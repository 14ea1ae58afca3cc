using System.IO;

/// <summary>File helpers.</summary>
public static class FileUtil
{
    /// <summary>Writes content over the file, making its folder when needed.</summary>
    public static void CoverFile(string path, string content)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, content);
    }
}
