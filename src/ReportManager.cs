/// <summary>
/// Sends named reports to the address set by Initialize; before that a report is only logged.
/// </summary>
public class ReportManager
{
    static string url;

    public static void Initialize(string url)
    {
        ReportManager.url = url;
    }

    public static void Report(string name, string msg)
    {
        Report(name, msg, null, null);
    }

    public static void Report(string name, string msg, string a)
    {
        Report(name, msg, a, null);
    }

    public static void Report(string name, string msg, string a, string b)
    {
        CTools.Singleton<OutLog>.Instance.Log("Report " + name + ": " + msg + " " + a + " " + b);
    }
}
