/*
 * Card case editor page. It shows the card passed in the Para argument as a large view at the top
 * and lets the player pick a slot to load that card into. A slot click sends an up-case request
 * with the card's Eid and the slot's position. The page backs out when the service raises the
 * up-case reply, which is subscribed on enter and released on exit.
 */
using UnityEngine;
using TalreRia;
using Acme.Server.Common;
using Acme.Svc;
using Acme.Blocks;
using Acme.Protoes;
using Acme.Configs.CardMagic.Mgr;
using UnityEngine.UI;
using Acme.Configs.CardMagic;

/// <summary>
/// 卡箱编辑页面
/// </summary>
class CardCaseEditorPageScript : PageBaseScript
{
    /// <summary>
    /// Page argument. EnterPage reads CardItem from it both for the large view and for later slot
    /// requests.
    /// </summary>
    public class Para
    {
        public CardItemEntity CardItem;
    }

    [SerializeField]
    private CardCaseEditorViewScript mCardCaseEditorView;
    [SerializeField]
    private RectTransform mUpCardViewContainer;

    private Para mPara;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        mCardCaseEditorView.SetCardSlotClickCb(OnCardSlotClicked);
        Singleton<CardCaseSvc>.Instance.UpCaseEvent += OnCardCaseSvc_UpCase;

        // 上方的大图
        mPara = arg as Para;
        CardViewScript cv = AppEnv.Instance.CreateRefComp<CardViewScript>();
        cv.SetData(mPara.CardItem);
        cv.RectTrans.SetParent(this.mUpCardViewContainer, false);
    }
    public override void ExitPage()
    {
        Singleton<CardCaseSvc>.Instance.UpCaseEvent -= OnCardCaseSvc_UpCase;
        base.ExitPage();
    }

    #region 事件处理
    /// <summary>
    /// 有卡箱的格子被点击后
    /// </summary>
    void OnCardSlotClicked(CardSlotViewScript slot)
    {
        // 请求装入卡箱
        Singleton<CardCaseSvc>.Instance.ReqUpCase(mPara.CardItem.Eid, slot.Pos);
    }
    /// <summary>
    /// Backs out on any up-case reply the service raises, without looking at its contents.
    /// </summary>
    void OnCardCaseSvc_UpCase(SC_CardCase_UpCase pbdata)
    {
        OnBackPage();
    }
    #endregion
}
