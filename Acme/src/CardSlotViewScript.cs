/*
 * A collection slot that accepts only card views and can show an add marker, a lock icon and an
 * unlock hint. Awake hides all three overlays. SetData and SetElemView throw ArgumentException for
 * a non-null view that is not a CardViewScript, while null passes through so the slot can be
 * empty. The lock icon's visibility doubles as the slot's locked state.
 */
using Acme.Blocks;
using System;
using UnityEngine;
using UnityEngine.UI;

class CardSlotViewScript : ItemSlotViewScript
{
    /// <summary>
    /// 添加标志
    /// </summary>
    [SerializeField]
    Image mAddFlag;

    /// <summary>
    /// 锁定标志
    /// </summary>
    [SerializeField]
    Image mImg_Lock;

    /// <summary>
    /// 解锁提示
    /// </summary>
    [SerializeField]
    Text mLbl_UnlockDesc;

    protected override void Awake()
    {
        base.Awake();
        mAddFlag.gameObject.SetActive(false);
        mImg_Lock.gameObject.SetActive(false);
        mLbl_UnlockDesc.gameObject.SetActive(false);
    }

    public override void SetData(int pos, ItemBaseViewScript itemView, Action<ItemSlotViewScript> clickedCb)
    {
        // Null is allowed so a slot can start empty; CardCollBaseViewScript.CreateSlot passes
        // null.
        if (null != itemView && null == (itemView as CardViewScript))
        {
            throw new System.ArgumentException();
        }
        base.SetData(pos, itemView, clickedCb);
    }

    public override void SetElemView(ItemBaseViewScript itemView, bool worldPositionStays = false)
    {
        if (null != itemView && null == (itemView as CardViewScript))
        {
            throw new System.ArgumentException();
        }
        base.SetElemView(itemView, worldPositionStays);
    }

    public void SetAddFlagVisible(bool isVisi)
    {
        mAddFlag.gameObject.SetActive(isVisi);
    }

    /// <summary>
    /// The icon and the hint always switch together. The text is replaced even when hiding, and the
    /// default empty string clears it.
    /// </summary>
    public void SetLockFlagVisible(bool isVisi, string unLockDesc = "")
    {
        mImg_Lock.gameObject.SetActive(isVisi);
        mLbl_UnlockDesc.gameObject.SetActive(isVisi);
        mLbl_UnlockDesc.text = unLockDesc;
    }

    public bool GetIsLocked()
    {
        // The locked state has no separate field. It follows the lock image's active flag, so it
        // reflects the last SetLockFlagVisible call, or Awake's false.
        return mImg_Lock.gameObject.activeSelf;
    }
}
