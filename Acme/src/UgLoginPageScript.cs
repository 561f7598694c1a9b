/*
 * Account login page for the game's own login flow. On entry it prefills id and password from
 * LocalSvc's saved login, and when the page argument asks for auto login it hides the manual area
 * and logs in at once. Login and auto-register both start AccountSvc coroutines whose outcome
 * returns only through SelfLoginFinishedEvent. On success the returned credentials are saved
 * locally, and the reply JSON with an isSuc flag added is handed to U8SDKCallback.OnLoginSuc.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;

using UnityEngine;
using UnityEngine.UI;

using Acme.Blocks;
using Acme.Client.Net;


using Newtonsoft.Json.Linq;

public class UgLoginPageScript : TalreRia.PageBaseScript
{
    [SerializeField] private GameObject mArea_SelfLogin;
    [SerializeField] private InputField mInput_LoginId;
    [SerializeField] private InputField mInput_Password;
    [SerializeField] private Button mBtn_YKLogin;
    [SerializeField] private Button mBtn_WXLogin;
    /// <summary>
    /// Set when auto-register is tapped; after that, a failed login erases the saved login.
    /// </summary>
    private bool mIsStartAutoRegister;

    private bool mIsInstall_WX;
    #region Customized Event Handle
    
    //------------------------------
    protected override void Awake()
    {
        base.Awake();

        // Checked once per page instance; the WX button uses it to choose between SDK login and
        // opening a web page.
        mIsInstall_WX = U8SDKInterface.Instance.IsInstallApp("com.tencent.mm");

    }

    //------------------------------
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        AccountSvc.Instance.SelfLoginFinishedEvent += OnSelfLoginFinished;


        SelfLoginEntity selfLogin = LocalSvc.Instance.GetSelfLogin();

        if (selfLogin != null)
        {
            mInput_LoginId.text = selfLogin.LoginId;
            mInput_Password.text = selfLogin.LoginPwd;

            // auto login
            PagePara_UgLoginPage pagePara = arg as PagePara_UgLoginPage;

            // Auto login needs both a saved login and a page argument with AutoLogin true;
            // otherwise the fields are only prefilled.
            if (pagePara != null)
                if(pagePara.AutoLogin)
                {
                    mArea_SelfLogin.SetActive(false);
                    OnLoginBtnClicked();
                }
        }

        mBtn_WXLogin.gameObject.SetActive(SysSvc.Instance.Display_WXLoginBtn);
        mBtn_YKLogin.gameObject.SetActive(SysSvc.Instance.Display_YKLoginBtn);

        mBtn_YKLogin.gameObject.SetActive(true);
        mBtn_WXLogin.gameObject.SetActive(true);
    }

    //------------------------------
    public override void ExitPage()
    {
        AccountSvc.Instance.SelfLoginFinishedEvent -= OnSelfLoginFinished;

        base.ExitPage();
    }

    //------------------------------
    public void OnAutoRegisterClicked()
    {
        // whether local info exist, success: login failure: register
        mIsStartAutoRegister = true;

        SelfLoginEntity selfLogin = LocalSvc.Instance.GetSelfLogin();
        
        // With a saved login the request uses the current field contents; without one a new
        // account is requested from AccountSvc.
        if (selfLogin != null)
        {
            ReqLogin();
        }
        else
        {
            StartCoroutine(AccountSvc.Instance.ReqAutoRegister());
        }
    }
    
    //------------------------------
    public void OnLoginBtnClicked()
    {
        AppEnv.Instance.ShowLoading(string.Empty);

        ReqLogin();
    }

    //------------------------------
    public void OnRegisterBtnClicked()
    {
        PageContainer.ReplacePage<UgRegisterPageScript>();
    }

    //------------------------------
    public void OnWXLoginBtnClicked()
    {
        if(mIsInstall_WX ){

            AppEnv.Instance.ShowLoading(string.Empty);

            U8SDKInterface.Instance.LoginCustom("WX");
        }
        else
        {
            U8SDKInterface.Instance.OpenUrl("http://weixin.qq.com");
        }


    }

    //------------------------------
    public void OnShowSelfLoginBtnClicked()
    {
    }
    
    #endregion

    #region Private Method
    
    //------------------------------
    private void ReqLogin()
    {
        AppEnv.Instance.ShowLoading(string.Empty);

        // Both fields are trimmed before sending, so spaces around the id or password are dropped.
        string loginId = mInput_LoginId.text.Trim();
        string loginPwd = mInput_Password.text.Trim();

        StartCoroutine(AccountSvc.Instance.ReqLogin(loginId, loginPwd));
    }

    //------------------------------
    private void OnSelfLoginFinished(bool isSuc, JObject obj)
    {
        // The overlay is hidden for either outcome. On failure the manual area is shown again so
        // the user can retry by hand.
        AppEnv.Instance.HideLoading();

        if (!isSuc)
        {
            if (mIsStartAutoRegister)
            {
                LocalSvc.Instance.SetSelfLogin(null);
            }
            
            mArea_SelfLogin.SetActive(true);

            AppEnv.Instance.ShowToast("登录失败");
            return;
        }
        // The values read under the keys loginId and loginPwd overwrite the saved login.
        string loginId = obj.Value<string>("loginId");
        string loginPwd = obj.Value<string>("loginPwd");
        LocalSvc.Instance.SetSelfLogin(new SelfLoginEntity()
        {
            LoginId = loginId,
            LoginPwd = loginPwd
        });

        // The reply must not already contain an isSuc key, because JObject.Add throws on a
        // duplicate property.
        obj.Add("isSuc", true);
        U8SDKCallback.Instance.OnLoginSuc(obj.ToString());

    }
    #endregion

    /// <summary>
    /// Page argument read by EnterPage; AutoLogin only takes effect when a saved login exists.
    /// </summary>
    internal class PagePara_UgLoginPage
    {
        public bool AutoLogin;
    }
}
