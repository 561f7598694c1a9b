/*
 * Lets an inner ScrollRect pass horizontal drags to an outer one. At drag start it compares the
 * axes of the first delta; for a mostly horizontal drag it turns off its own vertical scrolling
 * and forwards begin, drag and end events by SendMessage to the outer ScrollRect's GameObject.
 * SetOutScrollRect must be called first, or horizontal drags are not forwarded.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 实现外部滚动
/// </summary>
public class OutScrollViewScript : RectTransformBaseScript, IBeginDragHandler
    , IDragHandler, IEndDragHandler {
    ScrollRect mSelfScrollRect;
    ScrollRect mOutScrollRect;
    protected override void Awake() {
        base.Awake();
        mSelfScrollRect = GetComponent<ScrollRect>();
    }
    internal void SetOutScrollRect(ScrollRect outScrollRect) {
        mOutScrollRect = outScrollRect;
    }

    bool mIsSendOutDrag = false;

    public void OnBeginDrag(PointerEventData eventData) {
        float offsetX = eventData.delta.x;
        float offsetY = eventData.delta.y;
        // A tie counts as horizontal, e.g. a delta of (5,5) is sent outward.
        bool isToV = Mathf.Abs(offsetY) > Mathf.Abs(offsetX);
        if (isToV) {
            mIsSendOutDrag = false;
            mSelfScrollRect.vertical = true;
        }
        else {
            if (mOutScrollRect != null) {
                mIsSendOutDrag = true;
                // Vertical scrolling stays off until a later drag begins vertically.
                mSelfScrollRect.vertical = false;
                mOutScrollRect.gameObject.SendMessage("OnBeginDrag", eventData);
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData) {
        if (mOutScrollRect != null && mIsSendOutDrag) {
            mOutScrollRect.gameObject.SendMessage("OnEndDrag", eventData);
        }
    }

    public void OnDrag(PointerEventData eventData) {
        if (mOutScrollRect != null && mIsSendOutDrag) {
            mOutScrollRect.gameObject.SendMessage("OnDrag", eventData);
        }
    }
}
