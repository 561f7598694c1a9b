// Stand-in for the vendor sign-in SDK (U8SDK), client side: the package info it reports.
public class U8PkgInfo
{
    public int AppId;
    public int ChannelId;
    public int VersionCode;
    public string VersionName;
    /// <summary>
    /// JSON of the game's own settings: ServerListUrl and AnnouncementUrl.
    /// </summary>
    public string U8_EXTEND;
}
