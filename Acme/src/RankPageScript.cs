/*
 * Fills the cup ranking page once on entry with one CupRankElemViewScript per entry in RankSvc's
 * cached list, the next refresh time, and the logged-in player's head, rank and cup count. It
 * sends no request and subscribes to nothing, so it shows whatever RankSvc held when the page
 * opened.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common.Err;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

internal class RankPageScript : TalreRia.PageBaseScript
{
    [SerializeField] private Image mImg_SelfPlayerHead;
    [SerializeField] private Text mLbl_SelfRanking;
    [SerializeField] private Text mLbl_SelfRankVal;
    [SerializeField] private RectTransform mContent;
    [SerializeField] private Text Lbl_NextRefreshTime;

    #region Customized Event Handle

    //------------------------------
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        foreach (var rankElem in RankSvc.Instance.CupRankElemList)
        {
            CupRankElemViewScript viewScript = AppEnv.Instance.CreateRefComp<CupRankElemViewScript>();

            viewScript.SetData(rankElem);
            // Passing false keeps the element's local layout instead of its world position when it
            // is attached to the content node.
            viewScript.RectTrans.SetParent(mContent, false);
        }

        Lbl_NextRefreshTime.text = RankSvc.Instance.LocalTime_CupRankRefresh.ToShortTimeString();

        mImg_SelfPlayerHead.sprite = ResourcesSvc.Instance.GetImg_PlayerHead(PlayerSvc.Instance.Player.HeadId);

        var rankElem_My = RankSvc.Instance.GetMyCupRankElem();
        if (rankElem_My != null)
        {
            mLbl_SelfRanking.text = rankElem_My.Ranking.ToString();
        }
        else
        {
            // A player absent from the ranking gets a dash placeholder.
            mLbl_SelfRanking.text = "--";
        }
        // The cup count comes from the item pool's cup item, not from the rank entry.
        ItemEntity itemEnt = ItemSvc.Instance.ItemPool.GetItem(CertainItemEid.Cup);
        mLbl_SelfRankVal.text = itemEnt.Cnt.ToString();
    }

    #endregion
}
