/*
 * Acts as the app-wide hub: a singleton that, on Start, loads the language code and the config
 * repository, then subscribes to socket, player-data, fight, error, SDK logout and friend-invite
 * events and reacts by switching pages through PageMgr or showing layers on TopGUI. Other scripts
 * reach it through Instance for localized text, toasts, the loading and reconnect layers, the
 * audio manager and container components. The fields marked SerializeField have to be assigned on
 * the object, because the properties and layer methods use them without null checks.
 */
using Acme.Client.Net;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

#region using 业务空间，需要根据大业务模块修改
using Acme.Blocks;
#endregion

/// <summary>
/// 游戏环境类
/// </summary>
class AppEnv : DontDestroyScript {
    /// <summary>
    /// Null until an AppEnv's Awake has run, so code reading it from its own Awake can still see
    /// null.
    /// </summary>
    public static AppEnv Instance {
        get {
            return instance;
        }
    }
    private static AppEnv instance = null;

    [SerializeField]
    StaticTopGUIScript mTopGUI;
    public StaticTopGUIScript TopGUI {
        get { return mTopGUI; }
    }
    /// <summary>
    /// Reached through TopGUI, so both mTopGUI and its HighLayer must be set.
    /// </summary>
    public RectTransform HighLayer {
        get { return TopGUI.HighLayer; }
    }

    [SerializeField]
    AudioMgr mAudioMgr;
    [SerializeField]
    CtlContainerScript mCtlContainer;

    /// <summary>
    /// 不显示连接的页面Id列表
    /// </summary>
    List<string> mPageIdList_NoDispConnLayer = new List<string>() {
        typeof(LoginPageScript).Name,
        typeof(UgLoginPageScript).Name,
        typeof(UgRegisterPageScript).Name,
        typeof(SelectServerPageScript).Name
    };

    /// <summary>
    /// Starting language code; LoadLangCode passes it to LocalSvc.ReadLangCode and then replaces it
    /// with the result.
    /// </summary>
    private string mLangCode = "zh";

    #region 进入与删除   ------------------------------------------------------------------

    protected override void Awake() {
        base.Awake();
        // A second AppEnv destroys its own GameObject and leaves Instance pointing at the first
        // one; Destroy only takes effect at the end of the frame.
        if (instance != null && instance != this) {
            Destroy(gameObject);
        }
        else {
            instance = this;
        }

        //初始化U8SDK的接口
        U8SDKInterface.Instance.GetPkgInfo();
    }

    protected override void Start() {
        base.Start();
        // Runs before the subscriptions below, so the language and configs are loaded before any
        // handler can read them.
        Init();
        //true 可连接网络  false 提示无网络
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent += OnSocketStatusChanged;
        PlayerSvc.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;
        FightSvc.Instance.EndInitEvent += OnFightSvc_EndInit;
        SysEventSvc.Instance.ErrEvent += OnErr;
        //退出登录时
        U8SDKInterface.Instance.LogoutCbEvent += OnU8SDKInterface_Logout;
        //好友
        FriendSvc.Instance.RcvInvitionEvent += OnFriendSvc_RcvInvition;
    }

    protected override void OnDestroy() {
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent -= OnSocketStatusChanged;
        PlayerSvc.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;
        FightSvc.Instance.EndInitEvent -= OnFightSvc_EndInit;
        SysEventSvc.Instance.ErrEvent -= OnErr;
        FriendSvc.Instance.RcvInvitionEvent -= OnFriendSvc_RcvInvition;

        // Only the kept instance closes the socket, and only when it is connected.
        if (instance == this && NetSvc.SocketSvcInstance.IsConnected) {
            NetSvc.SocketSvcInstance.Close();
        }
    }
    #endregion

    #region 初始化辅助工具模块----------------------------------------------------------------

    private void Init() {
        LoadLangCode();
        Loom.StartSingleThread(delegate() { }, System.Threading.ThreadPriority.Normal, true);
        SvcLoader svcLoader = SvcLoader.Instance;
        // Each config file is read as raw bytes from a TextAsset at Resources path
        // CfgJson/<filename>.
        CfgRepo.Instance.LoadRepo(new CfgRepo.CfgRepoCfg() {
            CfgReader = (filename) => {
                string sandboxCfgFilePath = string.Format("CfgJson/{0}", filename);
                TextAsset ta = Resources.Load<TextAsset>(sandboxCfgFilePath);
                return ta.bytes;
            }
        });
    }

    /// <summary>
    /// 获取所有数据完成
    /// </summary>
    private void OnGetAllDataFinished() {
        // Clears the page stack first. For a fighting player the Dash page id is only pushed,
        // while other statuses show it; OnFightSvc_EndInit shows BattlePageScript separately.
        PageMgr.Instance.ClearAllPages(false);
        PlayerStatus status = PlayerSvc.Instance.Player.PlayerStatus;
        switch (status) {
            case PlayerStatus.Fighting: {
                    //如果是去战斗，则需要Push进一个DashPage
                    PageMgr.Instance.PushPageId(typeof(DashPageScript).Name);
                }
                break;
            default: {
                    PageMgr.Instance.ShowPage<DashPageScript>();
                }
                break;
        }
    }
    #endregion

    /// <summary>
    /// 获取需要的界面语言
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public string GetLangContent(string key) {
        // Returns an empty string for an unknown key, which ShowToastByLangKey relies on to skip
        // the toast.
        LangInfo info = LangCfgCollection.Instance.GetLangByKey(key);
        if (info != null) {
            return info.GetContent(this.LangCode);
        }
        else {
            return string.Empty;
        }
    }
    public AudioMgr AudioMgr {
        get {
            return mAudioMgr;
        }
    }

    /// <summary>
    /// Error codes with no config row still produce a toast, e.g. code 1234 shows "err: 1234".
    /// </summary>
    private void OnErr(int errCode) {
        string errMsg = string.Empty;
        ErrCodeInfo info = ErrCodeCfgCollection.Instance.GetCfgRow(errCode);
        if (info != null) {
            errMsg = info.GetDescByLangId(this.LangCode);
        }
        else {
            errMsg = "err: " + errCode;
        }
        ShowToast(errMsg);
    }

    #region 其它

    private void OnFightSvc_EndInit(FC_Fight_Initialize pbdata) {
        PageMgr.Instance.ShowPage<BattlePageScript>();
    }

    /// <summary>
    ///  u8sdk退出登录
    /// </summary>
    private void OnU8SDKInterface_Logout() {
        // Does nothing when no page is open or a login page is already showing. Otherwise it drops
        // the socket, clears the pages, sweeps services, clears the account and shows the login
        // page, in that order.
        var curPage = PageMgr.Instance.GetCurPage();
        if (curPage == null) {
            return;
        }

        // Holds only the two login pages; the register and server-selection pages still go through
        // the full logout reset.
        List<string> pageIdList_validated = new List<string>() {
            typeof(LoginPageScript).Name,
            typeof(UgLoginPageScript).Name
        };
        if (pageIdList_validated.Contains(curPage.GetType().Name)) {
            return;
        }

        //断开连接
        NetSvc.SocketSvcInstance.DistablishSocket();
        //清除
        PageMgr.Instance.ClearAllPages(false);
        SvcLoader.Instance.Sweep();
        AccountSvc.Instance.Clear();
        PageMgr.Instance.ShowPage<LoginPageScript>();
    }

    /// <summary>
    /// 收到好友战斗请求
    /// </summary>
    /// <param name="pbdata"></param>
    private void OnFriendSvc_RcvInvition(SC_Friend_RcvInvition pbdata) {
        FriendEntity fEntity = FriendSvc.Instance.FriendPool.GetFriend(pbdata.FromFriendId);
        PageMgr.Instance.ShowPage<FriendPKApproveOrRefusePageScript>(fEntity);
    }

    #endregion

    #region 从AcmeClient工程移植的代码-----------------------------------------------------

    /// <summary>
    /// False when no page is open or when the current page's type name is in
    /// mPageIdList_NoDispConnLayer; true in every other case.
    /// </summary>
    public bool CanShowReconnectLayer {
        get {
            bool canShow = true;

            var curPage = PageMgr.Instance.GetCurPage();
            if (curPage == null) {
                canShow = false;
            }
            else if (mPageIdList_NoDispConnLayer.Contains(curPage.GetType().Name)) {
                //不显示
                canShow = false;
            }
            else {
            }
            return canShow;
        }
    }

    /// <summary>
    /// 网络连接状态改变
    /// </summary>
    private void OnSocketStatusChanged(SocketSvc sock, string alias) {
        // Only "closed", "error" and "timeout" trigger the reconnect layer, and only when
        // CanShowReconnectLayer allows it; "connected" and any other alias are ignored.
        switch (alias) {
            case "connected":
                break;
            case "closed":
            case "error":
            case "timeout":
                if (CanShowReconnectLayer) {
                    ShowReconnectLayer();
                    PlayerStatus playerStatus = PlayerSvc.Instance.Player.PlayerStatus;
                    // This relies on enum order: Fighting and every later status count as in or
                    // after a fight.
                    if (playerStatus >= PlayerStatus.Fighting) {
                        //如果是在战斗中或战斗结束，则让FightMgr结束所有战斗
                        FightSvc.Instance.Game.Sweep();
                    }
                }
                break;
        }
    }

    #endregion

    #region 语言

    public string LangCode {
        get {
            return mLangCode;
        }
    }

    /// <summary>
    /// Stores the code in memory and persists it through LocalSvc. LangScript sets its text only in
    /// Start, so text that is already showing keeps the old language.
    /// </summary>
    public void SaveLangCode(string langCode) {
        mLangCode = langCode;
        LocalSvc.Instance.SaveLangCode(this.mLangCode);
    }

    public void LoadLangCode() {
        mLangCode = LocalSvc.Instance.ReadLangCode(this.LangCode);
    }

    #endregion

    #region ErrorInfo ----------------------------------------------------------------------------

    /// <summary>
    /// 弹出Toast
    /// </summary>
    public void ShowToast(string content) {
        TopGUI.ToastLayer.ShowToast(content);
    }

    /// <summary>
    /// 根据语言key获取语言，并弹出
    /// </summary>
    /// <param name="langKey"></param>
    public void ShowToastByLangKey(string langKey) {
        string errorMsg = GetLangContent(langKey);
        if (!string.IsNullOrEmpty(errorMsg)) {
            ShowToast(errorMsg);
        }
    }

    /// <summary>
    /// The background always takes raycasts here; callers can only change the label text.
    /// </summary>
    public void ShowLoading(string content = "") {
        TopGUI.LoadingLayer.Show(content, true);
    }

    public void HideLoading() {
        TopGUI.LoadingLayer.Hide();
    }

    public void ShowReconnectLayer() {
        TopGUI.ReconnectLayer.Show();
    }

    public void HideReconnectLayer() {
        TopGUI.ReconnectLayer.Hide();
    }
    #endregion

    #region 组件

    /// <summary>
    /// Creation is handed to mCtlContainer, which must be assigned.
    /// </summary>
    public T CreateRefComp<T>() where T : CtlCompBaseScript {
        T comp = mCtlContainer.CreateRefComp<T>();
        return comp;
    }
    #endregion
}
