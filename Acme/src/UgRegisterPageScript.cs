/*
 * Registration page. The register button sends the trimmed id and password to AccountSvc as a
 * coroutine, and the result returns through SelfRegisterFinishedEvent, which is subscribed only
 * between EnterPage and ExitPage. On success the returned credentials replace the locally saved
 * login and the page goes back; on failure a fixed toast is shown and the page stays.
 */
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

using Newtonsoft.Json.Linq;
public class UgRegisterPageScript : TalreRia.PageBaseScript
{
    [SerializeField] private InputField mInput_LoginId;
    [SerializeField] private InputField mInput_Password;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        AccountSvc.Instance.SelfRegisterFinishedEvent += OnSelfRegisterFinished;
    }

    public override void ExitPage()
    {
        AccountSvc.Instance.SelfRegisterFinishedEvent -= OnSelfRegisterFinished;
        base.ExitPage();
    }
    
    public void OnRegisterBtnClicked()
    {
        string loginId = mInput_LoginId.text.Trim();
        string loginPwd = mInput_Password.text.Trim();
        
        StartCoroutine(AccountSvc.Instance.ReqRegister(loginId, loginPwd));
    }

    private void OnSelfRegisterFinished(bool isSuc, JObject obj)
    {
        AppEnv.Instance.HideLoading();

        if (!isSuc)
        {
            AppEnv.Instance.ShowToast("注册失败");
            return;
        }

        // The values under loginId and loginPwd from the reply, not the typed fields, are what get
        // saved.
        string loginId = obj.Value<string>("loginId");
        string loginPwd = obj.Value<string>("loginPwd");

        LocalSvc.Instance.SetSelfLogin(new Acme.Blocks.SelfLoginEntity()
        {
            LoginId = loginId,
            LoginPwd = loginPwd
        });
        OnBackPage();
    }
}
