/*
 * Shows one mail's sender, content, receive time and attachments, with buttons to take the
 * attachments, reply or delete. Actions go to MailSvc as requests. Results come back through two
 * events subscribed only while the page is open. ExtractAttachmentEvent rebuilds the UI, and
 * MailPool.RemoveMailsEvent closes the page when this mail is among the removed ids. Reply closes
 * this page and opens MailWritePageScript addressed to the sender.
 */
using UnityEngine;
using System.Collections.Generic;
using TalreRia;
using UnityEngine.UI;
using Acme.Blocks;
using System;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Configs.CardMagic;
using Acme.Protoes;

/// <summary>
/// 邮件详情
/// </summary>
internal class MailDetailPageScript : PageBaseScript
{
    /// <summary>
    /// Argument wrapper; Mail must be set before EnterPage.
    /// </summary>
    public class Para
    {
        public MailEntity Mail;
    }

    [SerializeField]
    private Text mLbl_Title;
    [SerializeField]
    private Text mLbl_Content;
    [SerializeField]
    private Text mLbl_RcvTime;
    [SerializeField]
    private RectTransform mNode_Attachment;
    [SerializeField]
    private Text mLbl_NoAttachment;
    [SerializeField]
    private Button mBtn_Extract;
    [SerializeField]
    private Button mBtn_Reply;

    private Para mPara;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Two sources: the service raises the extraction reply and the mail pool raises removals.
        Singleton<MailSvc>.Instance.ExtractAttachmentEvent += OnMailSvc_ExtractAttachment;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent += OnMailPool_RemoveMails;

        mPara = arg as Para;
        RefreshUI();
    }

    public override void ExitPage()
    {
        Singleton<MailSvc>.Instance.ExtractAttachmentEvent -= OnMailSvc_ExtractAttachment;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent -= OnMailPool_RemoveMails;

        base.ExitPage();
    }

    /// <summary>
    /// 提取附件按钮
    /// </summary>
    public void OnExtractBtnClicked()
    {
        // The page refreshes in OnMailSvc_ExtractAttachment, not here.
        Singleton<MailSvc>.Instance.ReqExtractAttachment(mPara.Mail.MailId);
    }

    /// <summary>
    /// 回复
    /// </summary>
    public void OnReplyBtnClicked()
    {
        // Mails without a sender id cannot be answered; RefreshUI also disables the button for
        // them.
        if(string.IsNullOrEmpty(mPara.Mail.SenderId))
        {
            return;
        }

        // Closes the detail before opening the write page, which is filled with the sender's id
        // and name.
        OnBackPage();
        PageMgr.Instance.ShowPage<MailWritePageScript>(new MailWritePageScript.Para()
        {
            PlayerId = mPara.Mail.SenderId,
            PlayerNickName = mPara.Mail.SenderName
        });
    }

    /// <summary>
    /// 删除邮件按钮
    /// </summary>
    public void OnDeleteBtnClicked()
    {
        // Deletion is blocked while TCList still holds attachments.
        if (mPara.Mail.TCList.Count > 0)
        {
            AppEnv.Instance.ShowToast("该邮件含有未提取的附件");
            return;
        }

        MailSvc svc = Singleton<MailSvc>.Instance;

        // The removal request takes a list, so a single id is wrapped in one.
        List<string> mailIdList = new List<string>();
        mailIdList.Add(mPara.Mail.MailId);
        // The page closes only when RemoveMailsEvent later reports this id.
        svc.ReqRemoveMails(mailIdList);
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    private void RefreshUI()
    {
        MailEntity mail = mPara.Mail;

        mLbl_Title.text = string.Format("From: {0}", mail.SenderName);
        mLbl_Content.text = mail.Content;
        // new DateTime(long) reads RcvTimestamp as .NET ticks of 100 ns since 0001-01-01, and
        // formats it with a 24-hour clock.
        mLbl_RcvTime.text = new DateTime(mail.RcvTimestamp).ToString("yyyy-MM-dd HH:mm:ss");
        // The no-attachment label is visible only when TCList is empty, and the extract button is
        // active only when it is not.
        mLbl_NoAttachment.gameObject.SetActive(mail.TCList.Count == 0);
        mBtn_Extract.interactable = mail.TCList.Count > 0;
        mBtn_Reply.interactable = !string.IsNullOrEmpty(mail.SenderId);

        // Old attachment views are removed first, so repeated refreshes do not stack duplicates.
        Singleton<HelpSvc>.Instance.DestroyChildren(mNode_Attachment);
        foreach(TidCnt tc in mail.TCList)
        {
            ItemEntity item = ItemFactory.CreateItem<ItemEntity>(tc.Tid);
            item.Eid = 0;
            item.Cnt = tc.Cnt;

            // The type comes from the template id alone and picks a card view or an item view.
            ItemType itemType = ItemInfo.GetItemTypeFromTid(tc.Tid);
            ItemBaseViewScript itemView = null;
            if (itemType == ItemType.ComsumeCard || itemType == ItemType.MonsterCard)
            {
                itemView = AppEnv.Instance.CreateRefComp<CardViewScript>();
            }
            else
            {
                itemView = AppEnv.Instance.CreateRefComp<ItemViewScript>();
            }
            itemView.SetData(item);

            itemView.RectTrans.SetParent(mNode_Attachment, false);
        }
    }

    #region Msg Response
    private void OnMailSvc_ExtractAttachment(SC_Mail_ExtractAttachment pbdata)
    {
        // Shows the toast and rebuilds from mPara.Mail without checking an error code.
        AppEnv.Instance.ShowToast("Extract attachment success.");
        RefreshUI();
    }

    private void OnMailPool_RemoveMails(List<string> mailIdList)
    {
        // Removal events can cover any mails; only one that includes this mail's id closes the
        // page.
        if(mailIdList.Contains(mPara.Mail.MailId))
        {
            AppEnv.Instance.AudioMgr.PlaySFX("Delete");
            OnBackPage();
        }
    }
    #endregion
}
