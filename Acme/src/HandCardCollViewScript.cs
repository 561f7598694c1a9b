/*
 * Keeps the player's hand of cards on screen in step with FightSvc. Start subscribes to the
 * card-deletion and monster-card-error events and builds a view for each card in SelfSummoner's
 * hand; OnDestroy unsubscribes. Cards and slots are matched by AutoId, so RefreshUI adds views
 * only for cards that have none, and a deletion destroys the card's slot before refreshing. A
 * monster-card error puts the matching card back in place, and clicking a slot opens the card's
 * detail page without function buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using TalreRia;
using Acme.Protoes;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.Fight.Blocks;
using UnityEngine.UI;
using Acme.Svc;

/// <summary> 手牌容器视图 </summary>
class HandCardCollViewScript : ElemCollBaseViewScript<HandCardSlotViewScript, HandCardViewScript> {

    protected override void Start() {
        base.Start();

        Singleton<FightSvc>.Instance.DeleteCardEvent += OnFightSvc_DeleteCard;
        Singleton<FightSvc>.Instance.ErrForUseMonsterCardEvent += OnFightSvc_ErrForUseMonsterCard;

        RefreshUI();
    }

    protected override void OnDestroy() {
        Singleton<FightSvc>.Instance.DeleteCardEvent -= OnFightSvc_DeleteCard;
        Singleton<FightSvc>.Instance.ErrForUseMonsterCardEvent -= OnFightSvc_ErrForUseMonsterCard;

        base.OnDestroy();
    }
    
    protected override HandCardSlotViewScript CreateSlot() {
        HandCardSlotViewScript slot = AppEnv.Instance.CreateRefComp<HandCardSlotViewScript>();
        // New slots start with pos -1 and no view, and their clicks go to OnElemSlotClicked.
        // Passing false keeps the local layout under this container.
        slot.SetData(-1, null, OnElemSlotClicked);
        slot.RectTrans.SetParent(base.RectTrans, false);
        return slot;
    }

    protected override void OnElemSlotClicked(HandCardSlotViewScript slot) {
        HandCardViewScript handCardView = slot.GetElemView<HandCardViewScript>();
        if (null != handCardView) {
            CardBaseEntity card = handCardView.GetElem<CardBaseEntity>();
            if (card != null) {
                PageMgr.Instance.ShowPage<CardDetailPageScript>(new CardDetailPageScript.Para() { CardItem = card.CardItem, IsShowFuncBtns = false });
            }
        }
    }

    private void RefreshUI() {
        SummonerEntity summoner = Singleton<FightSvc>.Instance.Game.SelfSummoner;
        List<CardBaseEntity> handCardList = summoner.GetHandCardList();
        
        // Only adds views: cards already shown are skipped, and cards leaving the hand are removed
        // in OnFightSvc_DeleteCard.
        foreach (CardBaseEntity card in handCardList) {
            HandCardSlotViewScript slot = GetSlotByCard(card);
            if (slot == null) {
                // 创建手牌ElemView
                HandCardViewScript handCardView = CreateHandCardView(summoner, card);
                AddElemViewToSlot(handCardView);
            }
        }
    }

    // ==========================

    private HandCardViewScript CreateHandCardView(SummonerEntity summoner, CardBaseEntity card) {
        HandCardViewScript script = AppEnv.Instance.CreateRefComp<HandCardViewScript>();
        script.SetData(summoner, card);
        return script;
    }

    /// <summary> 删除一张卡 </summary>
    private void OnFightSvc_DeleteCard(CardBaseEntity card) {
        HandCardSlotViewScript slot = GetSlotByCard(card);
		// A card with no slot returns early, with no refresh.
		if (null == slot) { return; }

        slot.DelayDestroySelf(0);

        RefreshUI();
    }

    private HandCardSlotViewScript GetSlotByCard(CardBaseEntity card) {
        // Matches by AutoId, not by reference, and empty slots never match.
        HandCardSlotViewScript slot = GetSlot(x => {
            HandCardViewScript handCardView = x.GetElemView();
            if (null == handCardView) { return false; }

            CardBaseEntity viewCard = handCardView.GetElem<CardBaseEntity>();
            return viewCard.AutoId == card.AutoId;
        });
        return slot;
    }
    
    private void OnFightSvc_ErrForUseMonsterCard(FC_Fight_UseMonsterCard pbdata) {
        int autoId = pbdata.MonsterCardAutoId;
        // Handles FightSvc's error for using a monster card, such as one requested by
        // ChaSlotViewScript.OnDrop. The slot holding that AutoId gets its card position reset, and
        // an unmatched AutoId is ignored.
        HandCardSlotViewScript slot = GetSlot(x => {
            HandCardViewScript handCardView = x.GetElemView();
            if (null == handCardView) { return false; }

            CardBaseEntity viewCard = handCardView.GetElem<CardBaseEntity>();
            return viewCard.AutoId == autoId;
        });
        if (slot != null) {
            slot.ResetHandCardPosition();
        }
    }
}
