/*
 * Shows a highlight node while a pointer is held on this object and forwards the press and release
 * events to callbacks set through SetData.
 */
using TalreRia;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class PointUpDownListenerScript : CtlCompBaseScript, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField]
    private GameObject mHighLightNode;

    private Action<PointerEventData> mPointDownCb;
    private Action<PointerEventData> mPointUpCb;

    /// <summary>
    /// Replaces both callbacks; passing null for either one leaves only the highlight change for
    /// that event.
    /// </summary>
    public void SetData(Action<PointerEventData> pointDownCb, Action<PointerEventData> pointUpCb)
    {
        mPointDownCb = pointDownCb;
        mPointUpCb = pointUpCb;
    }

    #region Interface
    public void OnPointerDown(PointerEventData eventData)
    {
        mHighLightNode.SetActive(true);

        if (mPointDownCb != null)
        {
            mPointDownCb(eventData);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        mHighLightNode.SetActive(false);

        if (mPointUpCb != null)
        {
            mPointUpCb(eventData);
        }
    }
    #endregion
}
