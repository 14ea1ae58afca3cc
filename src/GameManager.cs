using System;
using System.Net;
using System.Net.Sockets;
using LuaFramework;

/// <summary>
/// The start object: initialises the managers once, then starts Lua.
/// </summary>
public class GameManager : CTools.Singleton<GameManager>
{
    private bool inited = false;

    void Start()
    {
        InitGameManager();
    }

    public void InitGameManager()
    {
        if (inited)
        {
            return;
        }
        inited = true;
        CManager.SoundManager.Instance.InitSoundManager();
        LuaManager.Instance.InitStart();
    }

    /// <summary>
    /// Keeps the first name that resolves, with its address (IPv6 when checkIpv6 and it has one).
    /// </summary>
    public void IpAnalysis(string[] hosts)
    {
        foreach (string host in hosts)
        {
            IPAddress[] addresses;
            try
            {
                addresses = Dns.GetHostAddresses(host);
            }
            catch (Exception e)
            {
                if (e is SocketException || e is ArgumentException) continue;
                throw;
            }
            IPAddress ip = null;
            if (AppConst.checkIpv6) ip = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetworkV6);
            if (ip == null) ip = Array.Find(addresses, a => a.AddressFamily == AddressFamily.InterNetwork);
            if (ip == null) continue;
            AppConst.currDomain = host;
            AppConst.currIp = ip.ToString();
            return;
        }
    }
}
