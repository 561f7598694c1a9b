/*
 * Shows the opponent's head image, nickname, cup count and live count in the battle bar. Start
 * finds the opponent summoner for the current game and looks up the lobby desk seater by its seat
 * id to get the player profile. It then subscribes to character deaths and fills the UI. After
 * that only the live count changes, on each death, and OnDestroy unsubscribes.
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

// 战斗细节信息 - 对方玩家栏;
public class BattleBarOppViewScript : CtlCompBaseScript {
    [SerializeField] private Image mImg_Head;
    [SerializeField] private Text mLbl_NickName;
    [SerializeField] private Text mLbl_Cup;
    [SerializeField] private Text mLbl_LiveCnt;

    private SummonerEntity mOppSummoner;
    private PlayerEntity mOppPlayer;

    protected override void Start() {
        base.Start();

        var selfSummoner = Singleton<FightSvc>.Instance.Game.SelfSummoner;
        mOppSummoner = Singleton<FightSvc>.Instance.Game.GetOppSummoner(selfSummoner);
        var seater = Singleton<LobbySvc>.Instance.Desk.GetSeater(mOppSummoner.SeatId);
        mOppPlayer = seater.Player;

        // 事件绑定;
        mOppSummoner.ChaDieEvent += OnOppSummoner_ChaDie;

        RefreshUI();
    }

    /// <summary>
    /// Unsubscribing keeps the summoner's event from calling into this destroyed component.
    /// </summary>
    protected override void OnDestroy() {
        // 事件解绑;
        mOppSummoner.ChaDieEvent -= OnOppSummoner_ChaDie;

        base.OnDestroy();
    }

    private void RefreshUI() {
        this.mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(mOppPlayer.HeadId);
        this.mLbl_NickName.text = this.mOppPlayer.NickName;
        this.mLbl_Cup.text = this.mOppPlayer.Cup.ToString();

        RefreshUI_LiveCnt();
    }

    private void RefreshUI_LiveCnt() {
        // The live count is the number of cards in CurCardList plus the characters from
        // GetChaList(true). For example, 3 cards and 2 characters show "5".
        mLbl_LiveCnt.text = (mOppSummoner.CurCardList.Count + mOppSummoner.GetChaList(true).Count).ToString();
    }

    #region 事件;

    /// <summary>
    /// 监听召唤师 - 角色死了;
    /// </summary>
    private void OnOppSummoner_ChaDie(ChaEntity cha) {
        this.RefreshUI_LiveCnt();
    }

    #endregion
}
