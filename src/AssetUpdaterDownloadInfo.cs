/// <summary>
/// How far an asset update's download has come.
/// </summary>
public class AssetUpdaterDownloadInfo
{
    public int total;
    public int downloaded;

    public float Progress
    {
        get { return total == 0 ? 0f : (float)downloaded / total; }
    }
}
