/*
 * Shows the player's card boxes as a grid of item slots that grows in steps of five. Awake loads
 * every Box-type item from the item pool, puts each into the first free slot and sorts the views
 * by template id. After Start, box-count change events from ItemSvc add, refresh or clear views,
 * then re-sort. Clicking a filled slot opens that item's detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using Acme.Configs.CardMagic;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;
using Acme.Protoes;


/// <summary>
/// 卡箱集合显示
/// </summary>
internal class BoxCollViewScript : ItemCollBaseViewScript
{
    protected override void Awake()
    {
        base.Awake();

        //先创建5个空槽
        GetEmptySlot();

        //始化卡箱显示
        var itemPool = Singleton<ItemSvc>.Instance.ItemPool;

        List<ItemEntity> itemList;
        List<ItemType> itemTypeList = new List<ItemType>();
        itemTypeList.Add(ItemType.Box);
        itemList = itemPool.GetItemList<ItemEntity>(itemTypeList, null);
        Init(itemList);

        // Sorting happens once the whole list is placed, so the initial order comes from
        // BoxComparison and not from the order the pool returned.
        Sort(BoxComparison);
    }

    protected override void Start()
    {
        base.Start();
        // The handler is attached in Start and detached in OnDestroy, so box changes before Start
        // are not seen; Awake has already read the current pool state.
        Singleton<ItemSvc>.Instance.BoxValueChangedEvent += OnItemSvc_BoxValueChanged;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ItemSvc>.Instance.BoxValueChangedEvent -= OnItemSvc_BoxValueChanged;
    }

    protected override void OnElemSlotClicked(ItemSlotViewScript slot)
    {
        var itemView = slot.GetElemView<ItemBaseViewScript>();
        if (itemView != null)
        {
            var item = itemView.GetElem<ItemEntity>();
            if (item != null)
            {
                PageMgr.Instance.ShowPage<ItemDetailPageScript>(new ItemDetailPageScript.Para() {Item = item});
            }
        }
    }

    protected override void AddElemViewToSlot(ItemBaseViewScript itemView, int pos = -1)
    {
        // The view always goes into the first empty slot found by GetEmptySlot, which adds slots
        // when none are free.
        var slot = GetEmptySlot();
        slot.SetElemView(itemView, false);
    }

    protected override ItemBaseViewScript CreateItemView(ItemEntity item)
    {
        var itemView = AppEnv.Instance.CreateRefComp<ItemViewScript>();
        itemView.SetData(item);
        return itemView;
    }

    protected override void Sort(Comparison<ItemBaseViewScript> compiration)
    {
        base.Sort(compiration);
    }

    private ItemSlotViewScript GetEmptySlot()
    {
        // A slot counts as empty when it holds no ItemViewScript.
        var slot = mSlotList.FirstOrDefault(x => x.GetElemView<ItemViewScript>() == null);
        if (slot == null)
        {
            //如果 没有空闲的槽，创建5个:(这里 与 ItemCollBaseViewScript 分页有关)
            slot = CreateSlot();
            mSlotList.Add(slot);
            for (int i = 0; i < 4; i++)
            {
                mSlotList.Add(CreateSlot());
            }
        }

        return slot;
    }

    private void OnItemSvc_BoxValueChanged(List<long> eidList)
    {
        var itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        foreach (var eid in eidList)
        {
            var box = itemPool.GetItem<BoxItemEntity>(eid);
            var slot = GetSlotByEid(eid);

            // A count above zero means the box should be shown: a new view is made if it has no
            // slot yet, or the existing view is refreshed. A count of zero or less clears the slot
            // if there is one.
            if (box.Cnt > 0)
            {
                if (slot == null)
                {
                    var itemView = CreateItemView(box);
                    AddElemViewToSlot(itemView);
                }
                else
                {
                    var itemView = slot.GetElemView<ItemViewScript>();
                    itemView.RefreshUI();
                }
            }
            else
            {
                if (null != slot)
                {
                    slot.SetElemView(null);
                }
            }
        }


        // Re-sort once after all ids are handled, not once per id.
        Sort(BoxComparison);
    }


    private int BoxComparison(ItemBaseViewScript view_x, ItemBaseViewScript view_y)
    {
        var box_x = view_x.GetElem<ItemEntity>();
        var box_y = view_y.GetElem<ItemEntity>();
        // Ascending by template id. For example, Tid 3 against Tid 7 gives -4, so the view for 3
        // comes first.
        return box_x.Tid - box_y.Tid;
    }
}
