/*
 * Lets the player write a mail to one recipient given in a Para. The title shows the recipient's
 * nickname. Send sends the trimmed text through MailSvc. SendMailEvent, subscribed only while the
 * page is open, closes the page on a successful reply.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Protoes;

/// <summary>
/// 邮件编写界面
/// </summary>
internal class MailWritePageScript : PageBaseScript
{
    public class Para
    {
        /// <summary>
        /// Defaults to empty strings when the caller leaves them unset.
        /// </summary>
        public string PlayerId = string.Empty;
        public string PlayerNickName = string.Empty;
    }

    [SerializeField]
    private Text mLbl_Title;
    [SerializeField]
    private InputField mInput_Content;

    private Para mPara;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Singleton<MailSvc>.Instance.SendMailEvent += OnMailSvc_SendMail;

        mPara = arg as Para;
        RefreshUI();
    }

    public override void ExitPage()
    {
        Singleton<MailSvc>.Instance.SendMailEvent -= OnMailSvc_SendMail;

        base.ExitPage();
    }

    public void OnSendBtnClicked()
    {
        // Text that is empty or only whitespace sends nothing.
        string content = mInput_Content.text.Trim();
        if(string.IsNullOrEmpty(content))
        {
            return;
        }

        // Only PlayerId is sent with the content; the reply comes through SendMailEvent.
        Singleton<MailSvc>.Instance.ReqSendMail(mPara.PlayerId, content);
    }

    private void RefreshUI()
    {
        mLbl_Title.text = string.Format("To: {0}", mPara.PlayerNickName);
    }

    private void OnMailSvc_SendMail(SC_Mail_SendMail pbdata)
    {
        // On failure the page stays open and the typed text is kept.
        if(ErrInfo.CheckIsSucc(pbdata.ErrCode))
        {
            AppEnv.Instance.ShowToast("Mail send success.");
            OnBackPage();
        }
    }
}
