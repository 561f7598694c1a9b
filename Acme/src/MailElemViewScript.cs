/*
 * Draws one mail row: a shortened title, a read mark, the sender with the receive time, and an
 * attachment mark. SetData stores the mail and draws it, and RefreshUI can be called again later
 * to redraw the row after the mail changes.
 */
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;

public class MailElemViewScript : ElemBaseViewScript
{

    [SerializeField]
    private Text mLbl_Title;
    [SerializeField]
    private Image mImg_Readed;
    [SerializeField]
    private Text mLbl_SubTitle;
    [SerializeField]
    private Image mImg_ExtData;

    internal void SetData(MailEntity mail)
    {
        base.SetData(mail);
        RefreshUI();
    }
    public override void RefreshUI()
    {
        var completeMail = GetElem<MailEntity>();


        // Content longer than 15 characters is cut to its first 15 followed by "...". For example,
        // 20 characters show as 15 plus the dots, while exactly 15 are shown whole.
        mLbl_Title.text = completeMail.Content.Length > 15 ? completeMail.Content.Substring(0, 15) + "..." : completeMail.Content;
        // The mark shows for any status at or after Status_Readed in the enum's order.
        mImg_Readed.gameObject.SetActive(!(completeMail.MailStatus < Acme.Protoes.Mail_MailStatus.Status_Readed));
        // The stored timestamp is read as DateTime ticks.
        var rcvTime = new DateTime(completeMail.RcvTimestamp);
        mLbl_SubTitle.text = string.Format("{0}({1})", completeMail.SenderName, rcvTime.ToString("yyyy-MM-dd HH:mm:ss"));
        mImg_ExtData.gameObject.SetActive(completeMail.TCList.Count > 0);
    }
}
