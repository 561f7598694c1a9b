// Stand-in for the vendor sign-in SDK (U8SDK), client side: its Unity interface class. It hands
// the package info to SysSvc, passes log-in results on and raises log-out; the real SDK's channel
// log-in and payment are not here.
using System;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;

public class U8SDKInterface
{
    private static U8SDKInterface instance = new U8SDKInterface();
    public static U8SDKInterface Instance
    {
        get { return instance; }
    }

    public event Action<U8LoginResult> LoginSucCbEvent;
    public event Action LogoutCbEvent;

    /// <summary>
    /// The package this client is: channel 0 selects the in-game log-in page, and U8_EXTEND
    /// points the server list and announcements at the sign-in stand-in ("##" stands for "&amp;").
    /// </summary>
    public void GetPkgInfo()
    {
        Singleton<SysSvc>.Instance.SetPkgInfo(new U8PkgInfo
        {
            AppId = 3,
            ChannelId = 0,
            VersionCode = 1,
            VersionName = "1.0.0",
            U8_EXTEND = "{\"ServerListUrl\":\"http://game-server.example:9993/ServerList/GetList?appId=3\"," +
                "\"AnnouncementUrl\":\"http://game-server.example:9993/Announcement/Get?appId=3##serId=\"}",
        });
    }

    internal void RaiseLoginSucCbEvent(U8LoginResult result)
    {
        if (LoginSucCbEvent != null)
            LoginSucCbEvent(result);
    }

    public void RaiseLogoutCbEvent()
    {
        if (LogoutCbEvent != null)
            LogoutCbEvent();
    }

    /// <summary>
    /// Channel log-in is the vendor's; with channel 0 the game logs in through its own page.
    /// </summary>
    public void Login()
    {
        Debug.Log("U8SDK stand-in: no channel log-in.");
    }

    public void LoginCustom(string loginType)
    {
        Debug.Log("U8SDK stand-in: no custom log-in " + loginType + ".");
    }

    public void Logout()
    {
        RaiseLogoutCbEvent();
    }

    /// <summary>
    /// False: the stand-in has no exit dialog, so the game quits itself.
    /// </summary>
    public bool SDKExit()
    {
        return false;
    }

    public bool IsInstallApp(string packageName)
    {
        return false;
    }

    public void OpenUrl(string url)
    {
        Debug.Log("U8SDK stand-in: open " + url);
    }

    public void Ana_Levelup(int level)
    {
    }
}
