/*
 * Lists the monster and consumable cards the player does not own, as gray placeholder items built
 * from card config. Awake gathers the owned template ids, then keeps each configured card above a
 * fixed starting id that is not owned. Placeholders carry an Eid of 0, so slots are looked up by
 * template id. Count changes from ItemSvc drop a card from the list once owned and restore it once
 * the owned count is back to zero.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common.Extend;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using UnityEngine;
using TalreRia;
using Acme.Protoes;

internal class NoOwnCollViewScript : CardCollBaseViewScript
{

    protected override void Awake()
    {
        base.Awake();

        // Used as a set of owned Tids; the ContainsKey check skips duplicates, since several owned
        // items can share one Tid.
        Dictionary<Int32, Boolean> ownDict = new Dictionary<int, bool>();

        ItemPool pool = Singleton<ItemSvc>.Instance.ItemPool;

        List<CardItemEntity> caedItemList = pool.GetItemList<CardItemEntity>(
            new List<ItemType>()
            {
                ItemType.MonsterCard,
                ItemType.ComsumeCard,
            }, null);

        foreach (CardItemEntity item in caedItemList)
        {
            if (ownDict.ContainsKey(item.Tid) == false)
            {
                ownDict.Add(item.Tid, true);
            }
        }

        // Only cards whose Tid is strictly greater than this value are listed.
        Int32 startTid = "0x02000110".ParseToInt32();
        List<CardItemInfo> cardInfoList = Singleton<ItemCfgCollection>.Instance.GetItemInfoList<CardItemInfo>(
            new List<ItemType>()
            {
                ItemType.MonsterCard,
                ItemType.ComsumeCard,
            },
            x => x.Tid > startTid && ownDict.ContainsKey(x.Tid) == false);

        List<ItemEntity> itemList = new List<ItemEntity>();

        foreach(CardItemInfo info in cardInfoList)
        {
            CardItemEntity card = ItemFactory.CreateItem<CardItemEntity>(info);
            // Eid 0 marks a placeholder with no owned instance behind it.
            card.Eid = 0;

            itemList.Add(card);
        }

        Init(itemList);
    }

    protected override void Start()
    {
        base.Start();

        Singleton<ItemSvc>.Instance.CardValueChangedEvent += OnItemSvc_CardValueChanged;
    }

    protected override void OnDestroy()
    {
        Singleton<ItemSvc>.Instance.CardValueChangedEvent -= OnItemSvc_CardValueChanged;

        base.OnDestroy();
    }

    protected override ItemBaseViewScript CreateItemView(ItemEntity item)
    {
        // Guards the cast below, so any non-card item throws ArgumentException instead of
        // producing a null view.
        if ((item is CardItemEntity) ==false)
        {
            throw new ArgumentException();
        }

        CardViewScript ret = base.CreateItemView(item) as CardViewScript;

        ret.IsShowName = true;
        // The gray look marks the card as not owned.
        ret.SetGray(true);

        return ret;
    }

    protected override void OnElemSlotClicked(ItemSlotViewScript slot)
    {
        CardViewScript cardView = slot.GetElemView<CardViewScript>();

        if (cardView == null)
        {
            return;
        }

        CardItemEntity cardItem = cardView.GetElem<CardItemEntity>();

        PageMgr.Instance.ShowPage<CardDetailPageScript>(new CardDetailPageScript.Para() {
            CardItem = cardItem,
            IsShowFuncBtns = true
        });
    }

    private void OnCardSvc_CompCard(SC_Card_CompCard pbdata)
    {
        // The template id is derived from the instance Eid, then any placeholder slot for that
        // template is removed.
        Int32 tid = ItemInfo.GetTidFromEid(pbdata.CardEid);

        ItemSlotViewScript slot = GetSlotByTid(tid);

        if (slot!=null)
        {
            RemoveSlot(slot.Pos);
        }

        Sort();
    }

    private void OnCardSvc_DecompCard(SC_Card_DecompCard pbdata)
    {
        Int32 tid = ItemInfo.GetTidFromEid(pbdata.CardEid);

        // A placeholder comes back only when no copy of this Tid remains in the pool.
        Int32 cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCntByTid(tid);

        if (cnt == 0)
        {
            CardItemEntity card = ItemFactory.CreateItem<CardItemEntity>(tid);
            card.Eid = 0;

            ItemBaseViewScript view = CreateItemView(card);

            AddElemViewToSlot(view);

            Sort();
        }
    }

    private void OnItemSvc_CardValueChanged(List<long> eidList)
    {
        foreach(Int64 eid in eidList)
        {
            Int32 tid = ItemInfo.GetTidFromEid(eid);
            Int32 cnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCntByTid(tid);

            ItemSlotViewScript slot = GetSlotByTid(tid);

            // Example: gaining a copy of a listed card gives cnt 1 with an existing slot, so the
            // slot is removed; losing the last copy gives cnt 0 with no slot, so a placeholder is
            // created. Other combinations change nothing.
            if (cnt > 0 && slot != null)
            {
                RemoveSlot(slot);
            }
            else if (cnt == 0 && slot == null)
            {
                CardItemEntity card = ItemFactory.CreateItem<CardItemEntity>(tid);
                card.Eid = 0;

                ItemBaseViewScript view = CreateItemView(card);
                AddElemViewToSlot(view);
            }
        }

        Sort();
    }
}
