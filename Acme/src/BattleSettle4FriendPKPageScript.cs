/*
 * Shows the friend-match result for the local seat. It shows a win, loss or draw by the sign of
 * the seat's OverState, plays a result sound and lists the awarded items. Unlike the arena result,
 * it shows no cup count. The result message comes in as the page argument in EnterPage.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class BattleSettle4FriendPKPageScript : PageBaseScript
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

    private SC_Lobby_FightGG_FriendPK mPara;
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mPara = arg as SC_Lobby_FightGG_FriendPK;
        RefreshUI();
    }
    #region 事件处理
    public void OnOKBtnClicked()
    {
        OnBackPage();
    }
    #endregion

    #region 自定义辅助方法
    protected void RefreshUI()
    {
        SeaterEntity selfSeater = Singleton<LobbySvc>.Instance.Desk.SelfSeater;

        // The local seat's entry is found by the desk's own seater id.
        SeaterFResult mySeatFResult = mPara.FResultList.FirstOrDefault((x) => { return x.SeaterId == selfSeater.SeaterId; });
        
        // Exactly one of the three nodes is active, chosen by the sign of OverState.
        mWinNode.SetActive(mySeatFResult.OverState > 0);
        mLooseNode.SetActive(mySeatFResult.OverState < 0);
        mDrawNode.SetActive(mySeatFResult.OverState == 0);

        // Background music stops first, so the result sound plays on its own.
        AppEnv.Instance.AudioMgr.StopMusic();
        // Only a negative OverState switches to the loss sound, so a draw plays the win sound.
        string sfxId = "Win_1";
        if (mySeatFResult.OverState < 0)
        {
            sfxId = "Loose_1";
        }
        AppEnv.Instance.AudioMgr.PlaySFX(sfxId, false, gameObject);

        // Each award builds an item entity from its template id and sets the awarded count before
        // binding it to a new view parented under the award list.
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
