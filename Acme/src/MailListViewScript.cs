/*
 * Lists the player's mails as elements in slots, with unread mail first and newer mail first
 * within each group. Start subscribes to new-mail, removal and attachment-extraction events and
 * then builds the list from the mail pool, and OnDestroy removes the same handlers. Each change to
 * the slot count is followed by a resort and an update of the "no data" label. Clicking a mail
 * opens its detail page and asks the service to mark unread mail as read.
 */
using Acme.Blocks;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class MailListViewScript : ElemCollBaseViewScript<MailSlotViewScript, MailElemViewScript>
{
    [SerializeField]
    private Text mLbl_NoData;



    protected override void Start()
    {
        base.Start();
        Singleton<MailSvc>.Instance.RcvNewMailEvent += OnMailSvc_RcvNewMail;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent += OnMailPool_RemoveMails;
        Singleton<MailSvc>.Instance.ExtractAttachmentEvent += OnMailSvc_ExtractAttachment;

        Init();
    }
    protected override void OnDestroy()
    {
        Singleton<MailSvc>.Instance.RcvNewMailEvent -= OnMailSvc_RcvNewMail;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent -= OnMailPool_RemoveMails;
        Singleton<MailSvc>.Instance.ExtractAttachmentEvent -= OnMailSvc_ExtractAttachment;

        base.OnDestroy();
    }

    /// <summary>
    /// Slot positions follow the pool order, counting from 1. The "no data" label is set before the
    /// list is sorted.
    /// </summary>
    public void Init()
    {
        List<MailEntity> mailList =  Singleton<MailSvc>.Instance.MailPool.GetMailList();
        for (int i = 1; i <= mailList.Count; i++)
        {
            var mailView = CreateMailElemView(mailList[i - 1]);
            AddElemViewToSlot(mailView, i);
        }
        RefreshUI();
        Sort();
    }
    /// <summary>
    /// The read request goes out after the page is opened, and the row is then redrawn at once from
    /// the entity's current status.
    /// </summary>
    protected override void OnElemSlotClicked(MailSlotViewScript slot)
    {
        var mailView = slot.GetElemView();
        if (null == mailView)
        {
            return;
        }
        var mail = mailView.GetElem<MailEntity>();

        var para = new MailDetailPageScript.Para()
        {
            Mail = mail,
        };
        PageMgr.Instance.ShowPage<MailDetailPageScript>(para);
        if (mail.MailStatus == Mail_MailStatus.Status_UnRead)
        {
            Singleton<MailSvc>.Instance.ReqReaded(mail.MailId);
        }
        mailView.RefreshUI();
    }
    protected override MailSlotViewScript CreateSlot()
    {
        MailSlotViewScript slot = AppEnv.Instance.CreateRefComp<MailSlotViewScript>();
        slot.RectTrans.SetParent(RectTrans, false);
        slot.SetData(mSlotList.Count + 1, null, OnElemSlotClicked);
        return slot;
    }

    private void RefreshUI()
    {
        mLbl_NoData.gameObject.SetActive(mSlotList.Count == 0);
    }
    private MailElemViewScript CreateMailElemView(MailEntity mail)
    {
        var mailView = AppEnv.Instance.CreateRefComp<MailElemViewScript>();
        mailView.SetData(mail);
        return mailView;
    }
    /// <summary>
    /// Each mail in the message is fetched from the pool by its id, so the row holds the pool's
    /// entity rather than the raw message data.
    /// </summary>
    private void OnMailSvc_RcvNewMail(SC_Mail_RcvNewMails pbdata)
    {
        foreach (var mailPb in pbdata.MailDataList)
        {
            var mail = Singleton<MailSvc>.Instance.MailPool.GetMail(mailPb.MailId);
            var mailItem = CreateMailElemView(mail);
            AddElemViewToSlot(mailItem, -1);
        }
        Sort();
        RefreshUI();
    }
    private void OnMailPool_RemoveMails(List<string> mailIdList)
    {
        foreach (string mailId in mailIdList)
        {
            // Runs one search per removed id, matching on mail id.
            var slot = mSlotList.FirstOrDefault(x =>
            {
                var mailView = x.GetElemView();
                var mail = mailView.GetElem<MailEntity>();
                return mail.MailId == mailId;
            });
            RemoveSlot(slot);
        }
        Sort();
        RefreshUI();
    }
    private void OnMailSvc_ExtractAttachment(SC_Mail_ExtractAttachment pbdata)
    {
        // Only the row of the mail whose attachment was extracted is redrawn. The list is not
        // resorted.
        var slot = GetSlot(x => x.GetElemView().GetElem<MailEntity>().MailId == pbdata.MailId);
        if (slot != null)
        {
            slot.RefreshUI();
        }
    }

    private void Sort()
    {
        Sort(Comparision_Default);
    }
    /// <summary>
    /// For example, of two read mails the one with more ticks scores higher and is listed first.
    /// </summary>
    private int Comparision_Default(MailElemViewScript x, MailElemViewScript y)
    {
        var xObj = x.GetElem<MailEntity>();
        var yObj = y.GetElem<MailEntity>();
        // Unread mail gets 2^62 added, above any tick count, before the timestamp term.
        long xScore = (xObj.MailStatus == Mail_MailStatus.Status_UnRead ? 1L << 62 : 0) + xObj.RcvTimestamp;
        long yScore = (yObj.MailStatus == Mail_MailStatus.Status_UnRead ? 1L << 62 : 0) + yObj.RcvTimestamp;
        // y compared with x puts higher scores first.
        return yScore.CompareTo(xScore);
    }
}
