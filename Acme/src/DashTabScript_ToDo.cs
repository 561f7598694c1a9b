/*
 * Shows the announcement text for the current server. Entering the tab starts the request
 * coroutine. The handler, subscribed in Start and removed in OnDestroy, writes the label only when
 * the content is non-empty and SerId matches the current server.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Svc;

class DashTabScript_ToDo : DashTabBaseScript
{
    [SerializeField]
    Text mLbl_Content;

    public override void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        base.SetData(dashPage, tabname, obj);
    }

    protected override void Start()
    {
        base.Start();
        Singleton<AnnouncementSvc>.Instance.GetAnnouncementEvent += OnAnnouncementSvc_GetAnnouncement;
    }

    protected override void OnDestroy()
    {
        Singleton<AnnouncementSvc>.Instance.GetAnnouncementEvent -= OnAnnouncementSvc_GetAnnouncement;
        base.OnDestroy();
    }

    public override void EnterDashTab()
    {
        base.EnterDashTab();
        // The request runs again on every entry to the tab.
        this.StartCoroutine(Singleton<AnnouncementSvc>.Instance.ReqGetAnnouncement(Singleton<ServerListSvc>.Instance.CurServer.SerId));
    }

    void OnAnnouncementSvc_GetAnnouncement(AnnouncementEntity announcement)
    {
        if (!string.IsNullOrEmpty(announcement.Content) && announcement.SerId == Singleton<ServerListSvc>.Instance.CurServer.SerId)
        {
            // This is a case-insensitive whole-string compare, so "zh" or "ZH" picks Content,
            // while "zh-CN" or "en" picks Content_EN.
            string content = string.Compare(AppEnv.Instance.LangCode,"zh",true) == 0 ? announcement.Content : announcement.Content_EN;
            // When the chosen text is empty, the previous label text stays.
            if (!string.IsNullOrEmpty(content))
            {
                this.mLbl_Content.text = content;
            }
        }
    }
}
