/*
 * Shows the player's owned monster and consumable cards that are not in the card case, sorted by
 * quality, and keeps the grid in step with CardCaseSvc and ItemSvc events. Cards leave the grid
 * when placed in the case and come back when taken out, while count changes add, redraw or drop
 * slots. Handlers are attached in Start and detached in OnDestroy.
 */
using System.Collections.Generic;
using Acme.Blocks;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Configs.CardMagic;
using UnityEngine;
using TalreRia;
using Acme.Protoes;

internal class MyCollViewScript : CardCollBaseViewScript
{

    protected override void Awake()
    {
        base.Awake();

        // Set before Init and Sort so the first layout already uses quality order.
        mCurSortKey = ESortKey.Quality;

        CardCaseEntity cardCase = Singleton<CardCaseSvc>.Instance.CardCase;

        // Cards currently in the card case are filtered out; they come back through the DnCase
        // handler.
        List<ItemEntity> itemList = Singleton<ItemSvc>.Instance.ItemPool.GetItemList<ItemEntity>(
            new List<ItemType>()
            {
                ItemType.MonsterCard,
                ItemType.ComsumeCard
            },
            x => !cardCase.Contain(x.Eid));

        Init(itemList);

        Sort();
    }

    protected override void Start()
    {
        base.Start();

        Singleton<CardCaseSvc>.Instance.DnCaseEvent += OnCardCaseSvc_DnCase;
        Singleton<CardCaseSvc>.Instance.UpCaseEvent += OnCardCaseSvc_UpCase;

        Singleton<ItemSvc>.Instance.CardValueChangedEvent += OnItemSvc_CardValueChanged;
    }

    protected override void OnDestroy()
    {
        Singleton<CardCaseSvc>.Instance.DnCaseEvent -= OnCardCaseSvc_DnCase;
        Singleton<CardCaseSvc>.Instance.UpCaseEvent -= OnCardCaseSvc_UpCase;

        Singleton<ItemSvc>.Instance.CardValueChangedEvent -= OnItemSvc_CardValueChanged;

        base.OnDestroy();
    }

    protected override void OnElemSlotClicked(ItemSlotViewScript slot)
    {
        CardViewScript cardView = slot.GetElemView<CardViewScript>();

        if (cardView == null)
        {
            return;
        }

        CardItemEntity cardItem = cardView.GetElem<CardItemEntity>();

        Singleton<CardSvc>.Instance.ReqReadCard(cardItem);
        cardView.RefreshUI();

        PageMgr.Instance.ShowPage<CardDetailPageScript>(new CardDetailPageScript.Para() {
            CardItem = cardItem,
            IsShowFuncBtns = true
        });
    }

    protected override ItemBaseViewScript CreateItemView(ItemEntity item)
    {
        // The item must be a CardItemEntity; for any other type the cast yields null and SetData
        // receives null.
        CardViewScript ret = AppEnv.Instance.CreateRefComp<CardViewScript>();

        ret.IsShowName = true;
        ret.SetData(item as CardItemEntity);

        return ret;
    }

    protected void OnCardCaseSvc_DnCase(SC_CardCase_DnCase pbdata)
    {
        // A card taken down from the case gets a fresh slot, then the whole grid is re-sorted.
        CardItemEntity card = Singleton<ItemSvc>.Instance.ItemPool.GetItem<CardItemEntity>(pbdata.DnCaseEid);
        ItemBaseViewScript view = CreateItemView(card);
        AddElemViewToSlot(view);

        Sort();
    }

    private void OnCardCaseSvc_UpCase(SC_CardCase_UpCase pbdata)
    {
        ItemSlotViewScript slot = GetSlotByEid(pbdata.Elem.CardEid);

        if (slot == null)
        {
            return;
        }

        RemoveSlot(slot.Pos);

        // When the response also carries a card taken down in exchange (DnCaseEid above zero),
        // that card gets a new slot here.
        if (pbdata.DnCaseEid > 0)
        {
            CardItemEntity card = Singleton<ItemSvc>.Instance.ItemPool.GetItem<CardItemEntity>(pbdata.DnCaseEid);
            ItemBaseViewScript view = CreateItemView(card);
            AddElemViewToSlot(view);
        }
    }

   

    private void OnItemSvc_CardValueChanged(List<long> eidList)
    {
        // For each changed card with no slot, it is added only if it is outside the case and its
        // count is above zero; with a slot, it is removed when gone or at zero, otherwise redrawn.
        // Sorting runs once after the whole batch.
        foreach (long eid in eidList)
        {
            CardItemEntity card = Singleton<ItemSvc>.Instance.ItemPool.GetItem<CardItemEntity>(eid);
            ItemSlotViewScript slot = GetSlotByEid(eid);

            // 不包含
            if (slot == null)
            {
                // 在卡盒中不显示
                if (Singleton<CardCaseSvc>.Instance.CardCase.Contain(eid))
                {
                    continue;
                }

                // 数量大于0
                if (card != null && card.Cnt > 0)
                {
                    ItemBaseViewScript view = CreateItemView(card);
                    AddElemViewToSlot(view);
                }
            }
            else
            {
                if (card == null || card.Cnt == 0)
                {
                    RemoveSlot(slot);
                }
                else
                {
                    slot.RefreshUI();
                }
            }
        }

        Sort();

    }

 
}
