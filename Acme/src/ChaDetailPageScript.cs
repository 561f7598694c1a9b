/*
 * Shows the details of a fight character by embedding a card detail page for its monster card,
 * with that page's function buttons turned off. The character can also be sacrificed. EnterPage
 * links the embedded page to this page's container. The sacrifice button is hidden for characters
 * at the B_C position or with a SacrificeTime above zero.
 */
using TalreRia;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// management for ChaDetailPage
/// </summary>
class ChaDetailPageScript : PageBaseScript
{
    [SerializeField] private PrefabPin mPin_CardDetailPage;
    [SerializeField] private Button mBtn_Sacrifice;

    private ChaEntity mCha;

    #region - initial -

    public class Para
    {
        public ChaEntity Cha;
    }

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Para para = arg as Para;
        mCha = para.Cha;

        CardDetailPageScript cardDetailPage = this.mPin_CardDetailPage.GetMyGo<CardDetailPageScript>();
        cardDetailPage.PageContainer = this.PageContainer;
        cardDetailPage.SetPara(new CardDetailPageScript.Para()
        {
            CardItem = mCha.MonsterCard.CardItem,
            IsShowFuncBtns = false,
        });

        //censor sacrifice
        if (mCha.ChaPos == EChaPos.B_C || mCha.SacrificeTime > 0)
        {
            mBtn_Sacrifice.gameObject.SetActive(false);
        }
    }

    #endregion

    /// <summary>
    /// Sends the sacrifice request by character id and closes the page at once, without waiting for
    /// a reply.
    /// </summary>
    public void OnSacrificeBtnClicked()
    {
        //request
        Singleton<FightSvc>.Instance.ReqSacrificeCha(mCha.Id);

        OnBackPage();
    }
}
