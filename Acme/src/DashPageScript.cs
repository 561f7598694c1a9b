/*
 * Main lobby page holding five swipeable tabs: shop, card, PK, social and to-do. The constructor
 * records the tab type names, and Awake creates the tab components in the same order, so a tab's
 * list index, name index and scroller page index all match. Foot-bar selection and NavToDashTab
 * both move the page scroller. The scroller's page-changed event then syncs the foot bar, main bar
 * visibility and the tabs' exit and enter calls. Start and every return from another page check a
 * player flag and show the arena upgrade page when it is set.
 */
using TalreRia;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Svc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DashPageScript : PageBaseScript
{
    [SerializeField] private PageScrollScript mPageScroller;
    [SerializeField] private TabGroupScript mMainFootView;
    [SerializeField] private RectTransform mTabContainer;
    [SerializeField] private MainBarView mMainBarView;

    public ScrollRect PageScrollRect
    {
        get { return this.mPageScroller.GetComponent<ScrollRect>(); }
    }

    /// <summary>
    /// Runs parallel to mDashTabNameList: index i in both lists refers to the same tab and the same
    /// scroller page.
    /// </summary>
    private List<DashTabBaseScript> mDashTabList;
    private List<string> mDashTabNameList;

    public DashPageScript()
        : base()
    {
        this.mDashTabList = new List<DashTabBaseScript>();

        // Entries are type names, which is what NavToDashTab matches DashTabPara.DashTabName
        // against. Their order must match the creation order in Awake.
        List<string> dashTabNameList = new List<string>();
        dashTabNameList.Add(typeof(DashTabScript_Shop).Name);
        dashTabNameList.Add(typeof(DashTabScript_Card).Name);
        dashTabNameList.Add(typeof(DashTabScript_PK).Name);
        dashTabNameList.Add(typeof(DashTabScript_Social).Name);
        dashTabNameList.Add(typeof(DashTabScript_ToDo).Name);
        this.mDashTabNameList = dashTabNameList;
    }

    protected override void Awake()
    {
        base.Awake();

        //tab 

        DashTabScript_Shop tabShop = AppEnv.Instance.CreateRefComp<DashTabScript_Shop>();
        this.mDashTabList.Add(tabShop);

        DashTabScript_Card tabCard = AppEnv.Instance.CreateRefComp<DashTabScript_Card>();
        this.mDashTabList.Add(tabCard);

        DashTabScript_PK tabPK = AppEnv.Instance.CreateRefComp<DashTabScript_PK>();
        this.mDashTabList.Add(tabPK);

        DashTabScript_Social tabSocial = AppEnv.Instance.CreateRefComp<DashTabScript_Social>();
        this.mDashTabList.Add(tabSocial);

        DashTabScript_ToDo tabTodo = AppEnv.Instance.CreateRefComp<DashTabScript_ToDo>();
        this.mDashTabList.Add(tabTodo);

        // Each tab receives this page, its name and no extra data. It is then parented into the
        // tab container with worldPositionStays false.
        for (int i = 0; i < this.mDashTabList.Count; i++)
        {
            this.mDashTabList[i].SetData(this, this.mDashTabNameList[i], null);
            this.mDashTabList[i].RectTrans.SetParent(this.mTabContainer, false);
        }
    }

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Both handlers are removed in ExitPage.
        this.mMainFootView.TabButtonSelectedEvent += this.OnTabGroup_TabButtonSelected;

        this.mPageScroller.CurPageIdxChangedEvent += this.OnPageScroller_CurPageIdxChanged;

        AppEnv.Instance.AudioMgr.PlayMusic("cmt_loop", true);
    }

    public override void ExitPage()
    {
        this.mMainFootView.TabButtonSelectedEvent -= this.OnTabGroup_TabButtonSelected;

        this.mPageScroller.CurPageIdxChangedEvent -= this.OnPageScroller_CurPageIdxChanged;

        base.ExitPage();
    }

    protected override void Start()
    {
        base.Start();

        //upgrade page
        this.CheckToShowArenaUpgradePage();

        //announcement 
        base.StartCoroutine(Singleton<AnnouncementSvc>.Instance.ReqGetAnnouncement(Singleton<ServerListSvc>.Instance.CurServer.SerId));
    }

    public override void BackFromPage(string pageId, object arg = null)
    {
        base.BackFromPage(pageId, arg);

        AppEnv.Instance.AudioMgr.PlayMusic("cmt_loop", true);

        //tell DashTab 
        foreach (DashTabBaseScript dashTab in this.mDashTabList)
        {
            // Every tab receives the page id and argument, not just the visible one.
            dashTab.BackFromPage(pageId, arg);
        }

        //upgrade page
        this.CheckToShowArenaUpgradePage();
    }

    #region - function -

    /// <summary>
    /// hide footbar for arena and grid page
    /// </summary>
    public void SetMainBarVisible(bool isVisi)
    {
        this.mMainBarView.SetVisible(isVisi);
    }

    /// <summary>
    /// goto tab page
    /// </summary>
    public void NavToDashTab(DashTabPara para)
    {
        // Looks the name up in the type-name list and ignores an unknown name. For example,
        // typeof(DashTabScript_PK).Name gives index 2, the third scroller page.
        int idx = this.mDashTabNameList.IndexOf(para.DashTabName);
        if (idx < 0)
        {
            return;
        }

        this.mPageScroller.SetCurPageIdx(idx);
    }

    #endregion

    #region - para -

    public class DashTabPara
    {
        public string DashTabName = string.Empty;
    }

    #endregion


    #region - child page event handler -

    /// <summary>
    /// footbar selection handler
    /// </summary>
    private void OnTabGroup_TabButtonSelected(TabButtonScript tabBtn)
    {
        // Tab button tags hold the page index as text. A non-numeric tag makes int.Parse throw.
        int idx = int.Parse(tabBtn.Tag);
        this.GoToSubPage(idx);
    }

    private void GoToSubPage(int idx)
    {
        this.mPageScroller.SetCurPageIdx(idx);
    }

    /// <summary>
    /// swipe handler
    /// </summary>
    private void OnPageScroller_CurPageIdxChanged(int prePageIdx, int curPageIdx, int maxPageIdx)
    {
        AppEnv.Instance.AudioMgr.PlaySFX("PageFlip");

        // Syncs the foot bar by using the index as the tag, the reverse of what
        // OnTabGroup_TabButtonSelected does.
        this.mMainFootView.SelectTabByTag(curPageIdx.ToString(), false);

        // The main bar is visible on pages 0 to 2 (shop, card, PK) and hidden on social and to-do.
        this.SetMainBarVisible(curPageIdx < 3);

        //cur tab
        DashTabBaseScript preTab = this.mDashTabList[prePageIdx];
        preTab.ExitDashTab();

        DashTabBaseScript curTab = this.mDashTabList[curPageIdx];
        curTab.EnterDashTab();

        //friend status request
        if (curPageIdx == (int)EDashTabId.Social)
        {
            Singleton<FriendSvc>.Instance.ReqGetFriendsStatus(false);
        }
    }

    #endregion

    /// <summary>
    /// arena upgrade page
    /// </summary>
    private void CheckToShowArenaUpgradePage()
    {
        // The flag is cleared before the page is shown. Although both Start and BackFromPage call
        // this, the upgrade page appears once each time the flag is set.
        if (Singleton<PlayerSvc>.Instance.Player.IsArenaUpgraded)
        {
            Singleton<PlayerSvc>.Instance.Player.IsArenaUpgraded = false;
            PageMgr.Instance.ShowPage<ArenaUpgradePageScript>();
        }
    }
}
