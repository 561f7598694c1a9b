/*
 * Shows the local player's head, nickname and cup from PlayerSvc, the live count, and the current
 * fee value as both a label and a bar. Start subscribes to the self summoner's character deaths,
 * which refresh the live count. Update refreshes the fee display on every third frame. OnDestroy
 * unsubscribes.
 */
using TalreRia;
using Acme.Server;
using Acme.Blocks;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.CardMagic.Fight.Blocks;

// 战斗细节信息 - 自己玩家栏;
public class BattleBarSelfViewScript : CtlCompBaseScript {
    [SerializeField] private Image mImg_Head;
    [SerializeField] private Text mLbl_NickName;
    [SerializeField] private Text mLbl_Cup;
    [SerializeField] private Text mLbl_LiveCnt;
    [SerializeField] private Text mLbl_CurFeeVal;
    [SerializeField] private Image mImg_FeeProgress;

    private SummonerEntity mSelfSummoner;
    /// <summary>
    /// Starts at -1, so the first Update raises it to 0 and refreshes at once. It then counts 1, 2,
    /// 3, refreshing and resetting to 0 at 3.
    /// </summary>
    private int mUpdTimes = -1;

    protected override void Start() {
        base.Start();

        // 获取本玩家;
        mSelfSummoner = Singleton<FightSvc>.Instance.Game.SelfSummoner;
        // 事件绑定;
        mSelfSummoner.ChaDieEvent += OnSelfSummoner_ChaDie;

        RefreshUI();
    }

    protected override void OnDestroy() {
        // 事件解绑;
        mSelfSummoner.ChaDieEvent -= OnSelfSummoner_ChaDie;

        base.OnDestroy();
    }

    protected override void Update() {
        base.Update();
        this.mUpdTimes++;
        if(mUpdTimes % 3 == 0) {
            mUpdTimes = 0;
            this.RefreshUI_CurFeeVal();
        }
    }

    private void RefreshUI() {
        var player = Singleton<PlayerSvc>.Instance.Player;
        this.mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(player.HeadId);
        this.mLbl_NickName.text = player.NickName;
        this.mLbl_Cup.text = player.Cup.ToString();

        RefreshUI_LiveCnt();
        RefreshUI_CurFeeVal();
    }

    private void RefreshUI_LiveCnt() {
        var selfSummoner = Singleton<FightSvc>.Instance.Game.SelfSummoner;
        // Reads SelfSummoner from FightSvc again rather than using the cached field.
        mLbl_LiveCnt.text = (selfSummoner.CurCardList.Count + selfSummoner.GetChaList(true).Count).ToString();
    }

    /// <summary>
    /// 刷新UI - 充能值;
    /// </summary>
    private void RefreshUI_CurFeeVal() {
        // This is the only refresh path that checks the game for null, since Update keeps calling
        // it for the life of the component.
        if(Singleton<FightSvc>.Instance.Game != null) {
            var selfSummoner = Singleton<FightSvc>.Instance.Game.SelfSummoner;
            var curFeeVal = selfSummoner.FeeVal;
            this.mLbl_CurFeeVal.text = ((int)curFeeVal).ToString();
            var feeBarSize = mImg_FeeProgress.rectTransform.sizeDelta;
            // The bar is 50 units wide per fee point, so fee 3 gives width 150. The label's int
            // cast drops any fraction that the bar width keeps.
            feeBarSize.x = 50f * curFeeVal;
            mImg_FeeProgress.rectTransform.sizeDelta = feeBarSize;
        }
    }

    #region 事件;

    /// <summary>
    /// 监听召唤师 - 角色死了;
    /// </summary>
    private void OnSelfSummoner_ChaDie(ChaEntity cha) {
        this.RefreshUI_LiveCnt();
    }

    #endregion
    
    #region 按钮点击事件;

    public void OnChatBtnClicked() {
        
    }
    #endregion
}
