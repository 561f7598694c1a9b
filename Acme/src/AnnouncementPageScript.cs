/*
 * Shows an announcement passed as the page argument, picking its Chinese or English text by the
 * app language code.
 */
using TalreRia;
using Acme.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;

public class AnnouncementPageScript : PageBaseScript
{

    [SerializeField]
    private Text mLbl_Title;
    [SerializeField]
    private Text mLbl_Content;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        AnnouncementEntity tmpAnnouncement = arg as AnnouncementEntity;

        // The match ignores case, so "ZH" also selects Content; any other code gets Content_EN. A
        // null or non-AnnouncementEntity arg throws here.
        string content = String.Compare(AppEnv.Instance.LangCode, "zh", true) == 0 ? tmpAnnouncement.Content : tmpAnnouncement.Content_EN;

        mLbl_Content.text = content;
    }

}
