/*
 * Hosts one hand card during battle and lets the player drag it. A drag starts only when the slot
 * is not in summon mode and the card says it can be played. The card then follows the pointer
 * inside the slot's rect. On release, the end-drag handlers run first, and the card snaps back
 * unless one of them has put the slot into summon mode. Drag start and end are reported to the
 * assigned callbacks and broadcast to the player's own battlefield.
 */
using System;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.CardMagic;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.EventSystems;


internal class HandCardSlotViewScript : ElemSlotViewScript<HandCardSlotViewScript, HandCardViewScript>,
    IPointerDownHandler, IPointerUpHandler,
    IBeginDragHandler, IDragHandler, IEndDragHandler
{
    /// <summary>
    /// While this is true, new drags are refused and the card is not snapped back when a drag ends.
    /// </summary>
    private bool mIsToChaing;

    public bool IsToChaing
    {
        get { return mIsToChaing; }
        set { mIsToChaing = value; }
    }

    /// <summary>
    /// This is true only between an accepted drag start and its end. Clicks are ignored while it is
    /// set.
    /// </summary>
    private bool mIsBeganDrag;

    public override void OnClicked()
    {
        if (mIsBeganDrag)
        {
            return;
        }

        base.OnClicked();
    }

    public void ResetHandCardPosition()
    {
        mIsToChaing = false;
        var handCard = GetElemView<HandCardViewScript>();
        // A zero anchored position puts the card back on its slot's anchor.
        handCard.RectTrans.anchoredPosition = Vector2.zero;
    }

    #region 实现接口 IPointerDownHandler

    public void OnPointerDown(PointerEventData eventData)
    {
    }

    #endregion

    #region 实现接口 IPointerUpHandler

    public void OnPointerUp(PointerEventData eventData)
    {
    }

    #endregion


    #region 实现接口 IBeginDragHandler

    public void OnBeginDrag(PointerEventData eventData)
    {
        // Cleared first, so a refused drag leaves the later drag and end handlers inactive.
        mIsBeganDrag = false;

        if (mIsToChaing)
        {
            //召唤阶段的话，无法拖拽手牌
            return;
        }

        HandCardViewScript handCard = GetElemView<HandCardViewScript>();
        if (null != handCard && handCard.CanToCha())
        {
            mIsBeganDrag = true;

            RaiseHandCardSlotBeginDragEvent();
        }
    }

    #endregion

    #region 实现接口 IDragHandler

    public void OnDrag(PointerEventData eventData)
    {
        if (!mIsBeganDrag)
        {
            return;
        }

        var handCardView = GetElemView<HandCardViewScript>();
        Vector2 localPointInRect;
        //这里考虑到 手牌可能存在 rect 内嵌 rect ，为保险的话，用 ScreenPointToLocalPointInRectangle
        bool isSuc = RectTransformUtility.ScreenPointToLocalPointInRectangle(RectTrans, eventData.position, eventData.pressEventCamera, out localPointInRect);
        if (isSuc)
        {
            // The point is local to this slot's rect, so the card moves relative to its own slot.
            handCardView.RectTrans.anchoredPosition = localPointInRect;
        }
    }

    #endregion

    #region 实现接口 IEndDragHandler

    public void OnEndDrag(PointerEventData eventData)
    {
        if (!mIsBeganDrag)
        {
            return;
        }

        mIsBeganDrag = false;

        // The end event fires before the snap-back check, so a handler that sets IsToChaing keeps
        // the card where it was dropped.
        RaiseHandCardSlotEndDragEvent();

        if (!mIsToChaing)
        {
            ResetHandCardPosition();
        }
    }

    #endregion

    public Action<HandCardSlotViewScript> HandCardSlotBeginDragEvent;

    private void RaiseHandCardSlotBeginDragEvent()
    {
        if (null != HandCardSlotBeginDragEvent)
        {
            HandCardSlotBeginDragEvent(this);
        }

        var handCard = GetElemView<HandCardViewScript>();
        var elem = handCard.GetElem<CardBaseEntity>();
        // BroadcastMessage calls OnDragBegan, with the card entity, on every component of the
        // battlefield object and its children.
        BattlePageScript.Instance.BattleField4Self.BroadcastMessage("OnDragBegan", elem);
    }

    public Action<HandCardSlotViewScript> HandCardSlotEndDragEvent;

    private void RaiseHandCardSlotEndDragEvent()
    {
        if (null != HandCardSlotEndDragEvent)
        {
            HandCardSlotEndDragEvent(this);
        }

        BattlePageScript.Instance.BattleField4Self.BroadcastMessage("OnDragEnded");
    }
}
