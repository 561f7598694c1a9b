/*
 * Shows the arena fight result for the local seat. It shows a win, loss or draw by the sign of the
 * seat's OverState, the cup change, a result sound and one item view per awarded item. The result
 * message arrives as the page argument and is read once in EnterPage.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class BattleSettle4ArenaPageScript : PageBaseScript
{
    /// <summary>
    /// 胜利
    /// </summary>
    [SerializeField]
    protected GameObject mWinNode;
    /// <summary>
    /// 失败
    /// </summary>
    [SerializeField]
    protected GameObject mLooseNode;
    /// <summary>
    /// 平局
    /// </summary>
    [SerializeField]
    protected GameObject mDrawNode;
    /// <summary>
    /// 奖励物品列表
    /// </summary>
    [SerializeField]
    protected RectTransform mAwardListView;
    /// <summary>
    /// 获得奖杯杯数
    /// </summary>
    [SerializeField]
    protected Text mCupGainCnt;
    private SC_Lobby_FightGG_Arena mPara;
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mPara = arg as SC_Lobby_FightGG_Arena;
        RefreshUI();
    }
    #region 事件处理
    public void OnOKBtnClicked()
    {
        OnBackPage();
    }
    #endregion

    #region 自定义辅助方法
    private void RefreshUI()
    {
        SeaterEntity selfSeater = Singleton<LobbySvc>.Instance.Desk.SelfSeater;

        // The local seat's entry is found by matching the desk's own seater id.
        SeaterFResult mySeatFResult = mPara.FResultList.FirstOrDefault((x) => { return x.SeaterId == selfSeater.SeaterId; });
        
        // A positive OverState is a win, a negative one a loss and zero a draw, so exactly one of
        // the three nodes is shown.
        mWinNode.SetActive(mySeatFResult.OverState > 0);
        mLooseNode.SetActive(mySeatFResult.OverState < 0);
        mDrawNode.SetActive(mySeatFResult.OverState == 0);

        // A gain gets a leading plus, so 25 shows "+25". A loss keeps its own minus sign, and zero
        // shows "0".
        mCupGainCnt.text = (mPara.AddiCup > 0) ? ("+" + mPara.AddiCup) : mPara.AddiCup.ToString();

        AppEnv.Instance.AudioMgr.StopMusic();
        string sfxId = "Win_1";
        // Only a negative state switches to the loss sound, so a draw plays the win sound.
        if (mySeatFResult.OverState < 0)
        {
            sfxId = "Loose_1";
        }
        AppEnv.Instance.AudioMgr.PlaySFX(sfxId, false, gameObject);

        // Each award becomes a new item entity built from its template id, given the awarded count
        // and bound to a new view under the award list.
        foreach (var item in mPara.AwardItems)
        {
            ItemViewScript itemView = AppEnv.Instance.CreateRefComp<ItemViewScript>();
            itemView.RectTrans.SetParent(mAwardListView, false);

            var itemEntity = ItemFactory.CreateItem<ItemEntity>(item.Tid);
            itemEntity.Cnt = item.Cnt;
            itemView.SetData(itemEntity);
        }
    }
    #endregion

}
