/*
 * Wraps a battle card for the hand. It builds a card view as a child and lights a highlight frame
 * each frame when the owning summoner's fee value exceeds the card's fee. The slot asks CanToCha
 * before it allows a drag.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;


internal class HandCardViewScript : ElemBaseViewScript
{
    [SerializeField] private Image mImg_Light;
    private SummonerEntity mSummoner;
    private CardViewScript mCardView;

    public void SetData(SummonerEntity summoner, CardBaseEntity card)
    {
        // The card is stored through the base SetData before the summoner is kept and the view is
        // built.
        SetData(card);
        mSummoner = summoner;
        RefreshUI();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void RefreshUI()
    {
        var card = GetElem<CardBaseEntity>();
        // The visible card is a child CardViewScript built from the card's item. Its own light is
        // turned off so that this view's mImg_Light is the only highlight.
        mCardView = AppEnv.Instance.CreateRefComp<CardViewScript>();
        mCardView.SetData(card.CardItem);
        mCardView.SetLightVisible(false);
        mCardView.RectTrans.SetParent(RectTrans, false);
    }

    protected override void Update()
    {
        base.Update();

        //控制卡牌的高亮
        if (mSummoner != null && mCardView != null)
        {
            var cardItem = mCardView.GetElem<CardItemEntity>();
            var cardInfo = cardItem.GetItemInfo<CardItemInfo>();
            // The comparison is strictly greater. For example, a fee value of 5 lights a card with
            // fee 4 but not one with fee 5.
            mImg_Light.gameObject.SetActive(mSummoner.FeeVal > cardInfo.Fee);
        }
    }

    public bool CanToCha()
    {
        var fightSvc = Singleton<FightSvc>.Instance;
        var selfSummoner = fightSvc.Game.SelfSummoner;

        var card = GetElem<CardBaseEntity>();

        return true;
    }
}
