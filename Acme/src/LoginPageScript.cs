/*
 * Handles the login page through the U8 SDK. Start shows the package version and starts looping
 * music. EnterPage subscribes to the SDK login and logout callbacks and picks a path from the
 * channel id. Channels 0 and 1103 open the in-game UgLoginPage; any other channel calls the SDK
 * login at once. A successful login stores the result on AccountSvc and replaces the page stack
 * with the server selection page.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Svc;
using Acme.Server.Common;

/// <summary>
/// 登录界面
/// </summary>
internal class LoginPageScript : PageBaseScript
{
    [SerializeField]
    private Text mLbl_Version;
    [SerializeField]
    private Button mBtn_Login;

    private U8PkgInfo mPkgInfo;

    /// <summary>
    /// Start shows the version label and starts the music; the login flow itself runs in EnterPage.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        mPkgInfo = Singleton<SysSvc>.Instance.PkgInfo;

        // With no package info, the label is left empty.
        if (mPkgInfo != null)
        {
            // For example, VersionName "1.2.0" and VersionCode 12 show as "1.2.0(12)".
            mLbl_Version.text = string.Format("{0}({1})", mPkgInfo.VersionName, mPkgInfo.VersionCode);
        }
        else
        {
            mLbl_Version.text = string.Empty;
        }

        // The second argument turns on looping.
        AppEnv.Instance.AudioMgr.PlayMusic("cmt_loop", true);
    }

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        U8SDKInterface.Instance.LoginSucCbEvent += On_U8SDK_LoginSucCb;
        U8SDKInterface.Instance.LogoutCbEvent += On_U8SDK_LogoutCb;

        // Read again here, and ChannelId is used directly below.
        mPkgInfo = Singleton<SysSvc>.Instance.PkgInfo;

        // Only channel ids 0 and 1103 take the in-game login path.
        if(mPkgInfo.ChannelId == 0 || mPkgInfo.ChannelId == 1103)
        {//Unity编辑器模式
            OpenUgLoginPage();
        }
        else
        {//非Unity编辑器模式，直接弹出U8SDK的这能登陆就行
            OnLoginBtnClicked();
        }
    }

    public override void ExitPage()
    {
        U8SDKInterface.Instance.LoginSucCbEvent -= On_U8SDK_LoginSucCb;
        U8SDKInterface.Instance.LogoutCbEvent -= On_U8SDK_LogoutCb;

        base.ExitPage();
    }

    public void OnLoginBtnClicked()
    {
        // The result arrives later through LoginSucCbEvent.
        U8SDKInterface.Instance.Login();
    }

    /// <summary>
    /// 登录成功回调
    /// </summary>
    private void On_U8SDK_LoginSucCb(U8LoginResult loginRst)
    {
        // The loading indicator is hidden for both success and failure.
        AppEnv.Instance.HideLoading();

        if (loginRst.isSuc)
        {
            AppEnv.Instance.ShowToast("登录成功");
            // Stores the SDK result on AccountSvc before leaving this page.
            Singleton<AccountSvc>.Instance.LoginRst = loginRst;
            EnterSelectServerPage();
        }
        else
        {
            AppEnv.Instance.ShowToast("登录失败");
        }
    }

    /// <summary>
    /// 登出回调
    /// </summary>
    private void On_U8SDK_LogoutCb()
    {
        AppEnv.Instance.HideLoading();
        AppEnv.Instance.ShowToast("SDK Logout");
    }

    /// <summary>
    /// 进入选择服务器界面
    /// </summary>
    protected void EnterSelectServerPage()
    {
        // Clears every page, records this page's type name as a page id, then replaces the current
        // page with server selection, in that order.
        PageContainer.ClearAllPages(false);

        PageContainer.PushPageId(GetType().Name);

        PageContainer.ReplacePage<SelectServerPageScript>();
    }

    #region Unity中运行游戏

    private void OpenUgLoginPage()
    {
        // The SDK login button is hidden because UgLoginPage takes over; AutoLogin false means the
        // player logs in there by hand.
        mBtn_Login.gameObject.SetActive(false);

        UgLoginPageScript.PagePara_UgLoginPage para = new UgLoginPageScript.PagePara_UgLoginPage()
        {
            AutoLogin = false
        };

        PageContainer.ShowPage<UgLoginPageScript>(para);
    }

    #endregion
}
