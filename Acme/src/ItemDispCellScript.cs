/*
 * Shows one item as an icon and a formatted count. The ItemEntity and TidCnt overloads both funnel
 * into the tid/count overload, which looks up the item config, sets the icon through the ItemInfo
 * setter and stores the count. The overloads are virtual so that subclasses can replace the
 * display.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 道具显示单元
/// </summary>
public class ItemDispCellScript : RectTransformBaseScript {
    int mCnt;
    /// <summary>
    /// 数量
    /// </summary>
    public int Cnt {
        get { return mCnt; }
    }
    ItemInfo mItemInfo;
    public ItemInfo ItemInfo {
        get {
            return mItemInfo;
        }
        set {
            mItemInfo = value;
            // Setting ItemInfo also swaps the icon sprite, so mImg_ItemIcon must be assigned
            // first.
            mImg_ItemIcon.sprite = ResourcesSvc.Instance.GetImg_ItemIcon(mItemInfo.Icon);
        }
    }

    [SerializeField]
    protected Image mImg_ItemIcon;
    [SerializeField]
    protected Text mLbl_ItemCnt;

    internal virtual void SetData(ItemEntity item, bool isDispOwnCnt) {
        SetData(item.Tid, item.Cnt, isDispOwnCnt);
    }
    internal virtual void SetData(int tid, int cnt, bool isDispOwnCnt) {
        this.ItemInfo = ItemCfgCollection.Instance.GetItemInfo(tid);
        mCnt = cnt;
        ItemEntity item = ItemSvc.Instance.ItemPool.GetItem(ItemInfo.GetBaseEid(tid));
        mLbl_ItemCnt.text = HelpSvc.Instance.FormatNormalNum(cnt);
    }

    internal virtual void SetData(TidCnt tc, bool isDispOwnCnt) {
        SetData(tc.Tid, tc.Cnt, isDispOwnCnt);
    }
}
