/*
 * Replaces the ItemEntity display with "owned/required", e.g. owning 3 of 5 shows "3/5". The owned
 * count is 0 when the pool has no entry, and the label hides when the required count is 0 or less.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 道具显示单元
/// </summary>
public class ItemNeedDispCellScript : ItemDispCellScript {
    internal override void SetData(ItemEntity item, bool isDispOwnCnt) {
        // Sets the sprite directly rather than through the ItemInfo setter, so ItemInfo and Cnt
        // are left unchanged.
        mImg_ItemIcon.sprite = ResourcesSvc.Instance.GetImg_ItemIcon(item.GetItemInfo().Icon);
        mLbl_ItemCnt.gameObject.SetActive(item.Cnt > 0);
        ItemEntity itemOwn = ItemSvc.Instance.ItemPool.GetItem(item.Eid);
        int itemOwnCnt = itemOwn == null ? 0 : itemOwn.Cnt;
        mLbl_ItemCnt.text = string.Format("{0}/{1}", itemOwnCnt, item.Cnt);
    }
}
