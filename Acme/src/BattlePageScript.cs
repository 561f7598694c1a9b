/*
 * Drives the battle screen. It exposes both battle fields and a global effect layer through a
 * static instance, shows the speed-time countdown, steps the fight's command looper each frame and
 * shows face bubbles for each side. Start subscribes to the fight-over and broadcast events, which
 * OnDestroy releases; on a guide desk, Start either opens the guide page or asks the fight service
 * to confirm the start. When a fight-over message arrives, a coroutine pops pages back to this one
 * and then opens the matching settle page. When that settle page returns here, this page backs out
 * too.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class BattlePageScript : PageBaseScript
{
    #region 字段
    /// <summary>
    /// 全局特效层
    /// </summary>
    [SerializeField]
    protected RectTransform mGlobalEffectLayer;
    /// <summary>
    /// 对战场：上面
    /// </summary>
    [SerializeField]
    protected BattleField4OppViewScript mBattleField4Opp;
    /// <summary>
    /// 我方战场：下面
    /// </summary>
    [SerializeField]
    protected BattleField4SelfViewScript mBattleField4Self;
    /// <summary>
    /// 局势时间：倒计时显示
    /// </summary>
    [SerializeField]
    protected Text mLbl_GSpeedTime;

    /// <summary>
    /// 表情气泡的根节点
    /// </summary>
    [SerializeField]
    protected RectTransform mSelfFaceNode;
    [SerializeField]
    protected Image mImg_SelfFace;
    [SerializeField]
    protected RectTransform mOppFaceNode;
    [SerializeField]
    protected Image mImg_OppFace;
    #endregion

    /// <summary>
    /// Set in Awake to the most recently created page, so other views can reach the fields and the
    /// effect layer without holding a reference.
    /// </summary>
    protected static BattlePageScript _Instance = null;
    public static BattlePageScript Instance
    {
        get
        {
            return _Instance;
        }
    }
    public BattleField4OppViewScript BattleField4Opp
    {
        get
        {
            return mBattleField4Opp;
        }
    }
    public BattleField4SelfViewScript BattleField4Self
    {
        get
        {
            return mBattleField4Self;
        }
    }
    public RectTransform GlobalEffectLayer
    {
        get
        {
            return mGlobalEffectLayer;
        }
    }


    // 指令执行器
    private OpsExeLooper mExeLooper;

    protected override void Awake()
    {
        _Instance = this;
        base.Awake();

        // Both bubbles start hidden and appear only when a broadcast arrives.
        mSelfFaceNode.gameObject.SetActive(false);
        mOppFaceNode.gameObject.SetActive(false);
    }
    protected override void Start()
    {
        base.Start();
        Singleton<FightSvc>.Instance.FightGG4ArenaEvent += OnFightSvc_FightGG4Arena;
        Singleton<FightSvc>.Instance.FightGG4FriendPKEvent += OnFightSvc_FightGG4FriendPK;
        Singleton<LobbySvc>.Instance.BroadcastEvent += OnFightSvc_Broadcast;

        mExeLooper = Singleton<FightSvc>.Instance.Game.ExeLooper;

        // 如果是第1场战斗，播放剧情
        // 如果是第2场战斗，播放剧情
        // 否则才开始战斗
        DeskEntity desk = Singleton<LobbySvc>.Instance.Desk;
        // Only guide desks branch here. The first and second guide battles both open the guide
        // page, and any other guide battle asks the service to confirm the start.
        if (desk.Pattern == Lobby_LobbyPattern.Guide)
        {
            if (desk.SelfSeater.ExtData == RemoteStorageEntity.KEY_第1场战斗)
            {
                PageMgr.Instance.ShowPage<Guide_FirstBattlePageScript>(null, null, false);
            }
            else if (desk.SelfSeater.ExtData == RemoteStorageEntity.KEY_第2场战斗)
            {
                PageMgr.Instance.ShowPage<Guide_FirstBattlePageScript>(null, null, false);
            }
            else
            {
                Singleton<FightSvc>.Instance.ReqCfmStartFight();
            }
        }

        AppEnv.Instance.AudioMgr.PlayMusic("fight_loop", true);
    }
    protected override void OnDestroy()
    {
        Singleton<FightSvc>.Instance.FightGG4ArenaEvent -= OnFightSvc_FightGG4Arena;
        Singleton<FightSvc>.Instance.FightGG4FriendPKEvent -= OnFightSvc_FightGG4FriendPK;
        Singleton<LobbySvc>.Instance.BroadcastEvent -= OnFightSvc_Broadcast;
        base.OnDestroy();
    }
    protected override void Update()
    {
        base.Update();
        var game = Singleton<FightSvc>.Instance.Game;
        // The countdown and the looper update only while the fight service holds a game.
        if (game != null)
        {
            // 倒计时
            float secs = ChaCabala_Speed.GetSecondsFromSpeedTime(game.GSpeedTime);
            // Only minutes and seconds are shown. For example, 3725 seconds is 1:02:05, which
            // displays as 02:05 with the hour dropped.
            TimeSpan ts = TimeSpan.FromSeconds(secs);
            mLbl_GSpeedTime.text = string.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);

            // 指令执行器
            this.mExeLooper.Update();
        }
    }
    public override void BackFromPage(string pageId, object arg = null)
    {
        base.BackFromPage(pageId, arg);
        // Both settle page class names start with this prefix, matching the type-name ids used in
        // BackToBattlePageAsync, so returning from either one closes the battle page as well.
        if (pageId.StartsWith("BattleSettle4"))
        {
            OnBackPage();
        }
    }
    /// <summary>
    /// 根据对象查找视图
    /// </summary>
    public ChaViewScript FindChaView(ChaEntity cha)
    {
        // The opponent field is searched first. If neither field finds the view, the self field's
        // result is returned.
        var viewInOpp = mBattleField4Opp.FindChaView(cha);
        if (null != viewInOpp)
        {
            return viewInOpp;
        }
        return mBattleField4Self.FindChaView(cha);
    }
    public BattleFieldBaseScript GetBattleField(SummonerEntity summoner)
    {
        // Any summoner other than the game's own summoner maps to the opponent field.
        if (summoner == Singleton<FightSvc>.Instance.Game.SelfSummoner)
        {
            return mBattleField4Self;
        }
        return mBattleField4Opp;
    }
    #region 事件处理
    private void OnFightSvc_FightGG4Arena(SC_Lobby_FightGG_Arena pbdata)
    {
        StartCoroutine(ShowSettlePage_Arena(pbdata));
    }
    private IEnumerator ShowSettlePage_Arena(SC_Lobby_FightGG_Arena pbdata)
    {
        // Waits until this page is on top again, so the settle page is shown over the battle page
        // rather than over whatever page was open.
        yield return BackToBattlePageAsync();
        PageMgr.Instance.ShowPage<BattleSettle4ArenaPageScript>(pbdata);
    }

    private void OnFightSvc_FightGG4FriendPK(SC_Lobby_FightGG_FriendPK pbdata)
    {
        StartCoroutine(ShowSettlePage_FriendPK(pbdata));
    }
    private IEnumerator ShowSettlePage_FriendPK(SC_Lobby_FightGG_FriendPK pbdata)
    {
        yield return BackToBattlePageAsync();
        PageMgr.Instance.ShowPage<BattleSettle4FriendPKPageScript>(pbdata);
    }
    /// <summary>
    /// 返回到战斗页面
    /// </summary>
    IEnumerator BackToBattlePageAsync()
    {
        yield return new WaitForSeconds(1.0f);
        // Pages are checked by this type name. If the stack does not contain it, nothing is
        // popped.
        string needPageId = typeof(BattlePageScript).Name;

        // 当前页面栈中是否有战场
        if (PageMgr.Instance.IsContainPage(needPageId))
        {
            // 不是战场：就退回。直到退回到战场页面
            while (!PageMgr.Instance.IsPageOf(needPageId))
            {
                PageMgr.Instance.BackPage();
                // Pops one page every 0.2 seconds until this page is current, rather than popping
                // them all in one frame.
                yield return new WaitForSeconds(0.2f);
            }
        }
    }

    public void OnChatBtnClicked()
    {
        PageMgr.Instance.ShowPage<FacePageScript>(null);
    }
    /// <summary>
    /// 广播信息
    /// </summary>
    private void OnFightSvc_Broadcast(SC_Lobby_BroadcastMsg broadcastMsg)
    {
        // 我发的表情：显示到我方战场
        if (broadcastMsg.SeaterId == Singleton<FightSvc>.Instance.Game.SelfSummoner.SeatId)
        {
            // A message from the own seat id goes to the self bubble. Any other seat id is shown
            // on the opponent's side.
            StartCoroutine(ShowSelfFaceAsync(broadcastMsg.Msg));
        }
        // 对方发的表情：显示到对方战场
        else
        {
            StartCoroutine(ShowOppFaceAsync(broadcastMsg.Msg));
        }
    }
    /// <summary>
    /// Tick stamps of the latest bubble on each side. A coroutine hides its bubble only if no newer
    /// bubble started in the meantime.
    /// </summary>
    long mSelfFaceToken;
    long mOppFaceToken;
    IEnumerator ShowSelfFaceAsync(string faceId)
    {
        mSelfFaceToken = DateTime.Now.Ticks;
        this.mSelfFaceNode.gameObject.SetActive(true); this.mImg_SelfFace.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Face(faceId);
        long faceToken = mSelfFaceToken;
        yield return new WaitForSeconds(1.5f);

        // For example, a face sent at 0 s and another at 1.0 s: the first coroutine wakes at 1.5
        // s, sees the token has changed and leaves the bubble up. The second coroutine hides it at
        // 2.5 s.
        if (faceToken == mSelfFaceToken)
        {
            this.mSelfFaceNode.gameObject.SetActive(false);
        }
    }
    IEnumerator ShowOppFaceAsync(string faceId)
    {
        mOppFaceToken = DateTime.Now.Ticks;
        this.mOppFaceNode.gameObject.SetActive(true); this.mImg_OppFace.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Face(faceId);
        long faceToken = mOppFaceToken;
        yield return new WaitForSeconds(1.5f);

        if (faceToken == mOppFaceToken)
        {
            this.mOppFaceNode.gameObject.SetActive(false);
        }
    }
    #endregion
}
