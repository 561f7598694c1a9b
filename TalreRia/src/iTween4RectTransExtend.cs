/*
 * Receives iTween onupdate callbacks by method name and writes each interpolated Vector2 to
 * anchoredPosition.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class iTween4RectTransExtend : RectTransformBaseScript {
    public void RectTrans_OnMoveToUpdate(Vector2 pos) {
        RectTrans.anchoredPosition = pos;
    }

    public void RectTrans_OnMoveByUpdate(Vector2 pos) {
        RectTrans.anchoredPosition = pos;
    }

}
