/*
 * Shows how full the mailbox is, as current mail count over the configured maximum, and redraws it
 * when mail arrives or is removed. Handlers are attached in Start and detached in OnDestroy.
 */
using TalreRia;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using Acme.Protoes;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SubTab4EmailScript : CtlCompBaseScript
{
    [SerializeField]
    private  Text mLbl_MailCnt;

    protected override void Start()
    {
        base.Start();

        Singleton<MailSvc>.Instance.RcvNewMailEvent += OnMailSvc_RcvNewMail;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent += OnMailPool_RemoveMails;

        RefreshUI();
    }

    protected override void OnDestroy()
    {
        Singleton<MailSvc>.Instance.RcvNewMailEvent -= OnMailSvc_RcvNewMail;
        Singleton<MailSvc>.Instance.MailPool.RemoveMailsEvent -= OnMailPool_RemoveMails;

        base.OnDestroy();
    }

    public void OnNewMailBtnClicked()
    {

    }

    private void RefreshUI()
    {
        // The maximum is read from the global config key "Mail_MaxMail" on every refresh, so 12
        // mails with a limit of 50 show "12/50".
        Int32 maxCnt = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("Mail_MaxMail").GetVal<Int32>();

        Int32 curCnt = Singleton<MailSvc>.Instance.MailPool.GetMailCnt();

        mLbl_MailCnt.text = String.Format("{0}/{1}", curCnt, maxCnt);
    }
    /// <summary>
    /// Both handlers ignore their payload and just recount the pool.
    /// </summary>
    private void OnMailPool_RemoveMails(List<string> obj)
    {
        RefreshUI();
    }

    private void OnMailSvc_RcvNewMail(SC_Mail_RcvNewMails obj)
    {
        RefreshUI();
    }
}
