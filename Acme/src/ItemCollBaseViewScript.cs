/*
 * Abstract slot collection for item views, in which subclasses decide which view to build for each
 * item. Init puts the n-th item into slot n, counting from 1. Each new slot gets the next 1-based
 * number and is parented to this view. Both lookups skip empty slots, return the first slot whose
 * item has the given entity id or template id, and return null when none matches.
 */
using Acme.Blocks;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

abstract class ItemCollBaseViewScript : ElemCollBaseViewScript<ItemSlotViewScript, ItemBaseViewScript>
{
    protected abstract ItemBaseViewScript CreateItemView(ItemEntity item);



    public virtual void Init(List<ItemEntity> itemList)
    {
        for (int i = 1; i <= itemList.Count; i++)
        {
            var itemView = CreateItemView(itemList[i - 1]);
            AddElemViewToSlot(itemView, i);
        }
    }

    protected override ItemSlotViewScript CreateSlot()
    {
        ItemSlotViewScript slot = AppEnv.Instance.CreateRefComp<ItemSlotViewScript>();
        // Passing false keeps the slot's local layout values instead of preserving its world
        // position.
        slot.RectTrans.SetParent(RectTrans, false);
        slot.SetData(mSlotList.Count + 1, null, OnElemSlotClicked);
        return slot;
    }

    protected ItemSlotViewScript GetSlotByEid(long eid)
    {
        var slot = mSlotList.FirstOrDefault(x =>
        {
            var itemView = x.GetElemView<ItemBaseViewScript>();
            if (itemView == null)
            {
                return false;
            }
            var item = itemView.GetElem<ItemEntity>();
            return item.Eid == eid;
        });
        return slot;
    }
    protected ItemSlotViewScript GetSlotByTid(int tid)
    {
        var slot = mSlotList.FirstOrDefault(x =>
        {
            var itemView = x.GetElemView<ItemBaseViewScript>();
            if (itemView == null)
            {
                return false;
            }
            var item = itemView.GetElem<ItemEntity>();
            return item.Tid == tid;
        });
        return slot;
    }
}
