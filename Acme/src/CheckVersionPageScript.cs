/*
 * First page the app shows. After a one-second delay it asks the system service to check the app
 * version using the package's ids, then reacts to the service's finished event. If no update is
 * needed, it clears every page and loads the MScene scene. Otherwise it stays and shows one of two
 * things: a download button with a localized new-version message, or, when there is no download
 * URL, the server's version description. The handler is added in EnterPage and removed in
 * ExitPage.
 */
using TalreRia;
using Acme.Server.Common;
using Acme.Svc;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// management for CheckVersionPage
/// </summary>
public class CheckVersionPageScript : PageBaseScript
{
    [SerializeField] private Button mBtn_Download;
    [SerializeField] private Text mLbl_Content;

    private SysSvc.VerionCheckResult mVersionRst;

    protected override void Start()
    {
        base.Start();

        // Stays hidden until a result that has a download URL arrives.
        this.mBtn_Download.gameObject.SetActive(false);

        this.StartCoroutine(this.CheckVersionAsync());
    }

    public override void EnterPage(Transform parent, object arg)
    {
        Singleton<SysSvc>.Instance.CheckVersionFinishedEvent += this.OnSysSvc_CheckVersionFinished;

        base.EnterPage(parent, arg);
    }

    public override void ExitPage()
    {
        Singleton<SysSvc>.Instance.CheckVersionFinishedEvent -= this.OnSysSvc_CheckVersionFinished;

        base.ExitPage();
    }

    private void OnSysSvc_CheckVersionFinished(SysSvc.VerionCheckResult rst)
    {
        // A null result only shows a toast. The page stays open and no retry is started.
        if (rst == null)
        {
            AppEnv.Instance.ShowToast("Version rst is null.");
            return;
        }

        this.mVersionRst = rst;

        // Shown only when an update is needed and there is a URL to open.
        this.mBtn_Download.gameObject.SetActive(this.mVersionRst.NeedUpdate && !string.IsNullOrEmpty(this.mVersionRst.DownloadUrl));

        if (!this.mVersionRst.NeedUpdate)
        {//is newest version, enter display login
            this.StartCoroutine(this.LoadMScene());
        }
        else
        {
            //need update
            if (string.IsNullOrEmpty(this.mVersionRst.DownloadUrl))
            {
                if (!string.IsNullOrEmpty(this.mVersionRst.VersionDesc))
                {//show force update hint
                    this.mLbl_Content.text = this.mVersionRst.VersionDesc;
                }
            }
            else
            {//update button for download
                this.mLbl_Content.text = AppEnv.Instance.GetLangContent("Pub_DiscoveryNewVersion");
            }
        }
    }

    private IEnumerator LoadMScene()
    {
        yield return new WaitForSeconds(0.1f);

        PageMgr.Instance.ClearAllPages(false);
        SceneManager.LoadScene("MScene");
    }

    /// <summary>
    /// start check for app version
    /// </summary>
    private IEnumerator CheckVersionAsync()
    {
        // Waits one second, then yields on the service's own request coroutine. The result comes
        // back through CheckVersionFinishedEvent, not through this coroutine.
        yield return new WaitForSeconds(1f);

        //check version
        U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
        yield return Singleton<SysSvc>.Instance.ReqCheckVersion(pkgInfo.AppId, pkgInfo.VersionCode, pkgInfo.VersionName, pkgInfo.ChannelId);
    }

    public void OnDownloadBtnClicked()
    {
        // Does nothing if pressed before a result has arrived or when the result has no URL.
        if (this.mVersionRst != null && !string.IsNullOrEmpty(this.mVersionRst.DownloadUrl))
        {
            U8SDKInterface.Instance.OpenUrl(this.mVersionRst.DownloadUrl);
        }
    }
}
