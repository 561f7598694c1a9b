/*
 * Holds one toast element: SetToastElem reparents it under the serialized root node, keeping its
 * local layout rather than its world position.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class ToastBoxScript : RectTransformBaseScript
{
    
    [SerializeField]
    protected RectTransform mRootNode;

    public void SetToastElem(ToastElemBaseScript elemView) {
        elemView.RectTrans.SetParent(mRootNode, false);
    }

}
