/*
 * Shows a grid of reward entries, for example the contents of an opened box, and plays a sound on
 * entry. Each TCJ entry becomes an ItemEntity. Card types get a card view, which may carry a
 * disenchant marker; other types get an item view. Each view is wrapped in a numbered slot.
 * Clicking a slot opens a detail page with its action buttons hidden, so this page is for viewing
 * only.
 */
using UnityEngine;
using System.Collections.Generic;
using TalreRia;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Svc;
using Acme.Server.Common;

/// <summary>
/// 道具的展示
/// </summary>
internal class ItemsDisplayPageScript : PageBaseScript
{
    public class Para
    {
        /// <summary>
        /// Initialized so callers can AddRange without creating the list.
        /// </summary>
        public List<TCJ> TCJList = new List<TCJ>();
    }

    [SerializeField]
    private RectTransform mContent;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        AppEnv.Instance.AudioMgr.PlaySFX("OpenBox");

        Para para = arg as Para;
        // Incremented before use, so slots are numbered from 1.
        int index = 0;
        foreach (TCJ tcj in para.TCJList)
        {
            index++;
            // The entity comes from the template id Tid, with Eid 0 and the entry's count.
            ItemEntity item = ItemFactory.CreateItem<ItemEntity>(tcj.Tid);
            item.Eid = 0;
            item.Cnt = tcj.Cnt;
            // True when JStr contains the substring "true" anywhere; null or empty gives false.
            // For example, "{\"d\":true}" gives true.
            bool isDisencahnt = string.IsNullOrEmpty(tcj.JStr) ? false : tcj.JStr.Contains("true");
            ItemBaseViewScript itemView = CreateItemView(item, isDisencahnt);
            ItemSlotViewScript itemSlot = AppEnv.Instance.CreateRefComp<ItemSlotViewScript>();
            itemSlot.SetData(index, itemView, OnItemSlotClicked);
            itemSlot.RectTrans.SetParent(mContent, false);
        }
    } 	

    private void OnItemSlotClicked(ItemSlotViewScript slot)
    {
        ItemBaseViewScript itemView = slot.GetElemView<ItemBaseViewScript>();
        ItemEntity item = itemView.GetElem<ItemEntity>();

        // Cards open card detail with function buttons hidden; everything else opens item detail
        // with the use button hidden.
        if (item.ItemType == ItemType.MonsterCard || item.ItemType == ItemType.ComsumeCard)
        {
            PageMgr.Instance.ShowPage<CardDetailPageScript>(new CardDetailPageScript.Para()
            {
                CardItem = item as CardItemEntity,
                IsShowFuncBtns = false
            });
        }
        else
        {
            PageMgr.Instance.ShowPage<ItemDetailPageScript>(new ItemDetailPageScript.Para()
            {
                Item = item,
                IsHideUseBtn = true
            });
        }
    }

    /// <summary>
    /// 创建一个道具或卡牌视图
    /// </summary>
    private ItemBaseViewScript CreateItemView(ItemEntity item, bool isDisencahnt)
    {
        // The same card-type test as OnItemSlotClicked, so a slot's view type matches the detail
        // page it opens.
        if (item.ItemType == ItemType.ComsumeCard || item.ItemType == ItemType.MonsterCard)
        {
            CardViewScript cardView = AppEnv.Instance.CreateRefComp<CardViewScript>();
            cardView.SetData(item);
            // Only card views show the disenchant flag; for other items it is ignored.
            cardView.SetDisenchantFlagVisible(isDisencahnt);
            return cardView;
        }
        else
        {
            ItemViewScript itemView = AppEnv.Instance.CreateRefComp<ItemViewScript>();
            itemView.SetData(item);
            return itemView;
        }
    }
}
