/*
 * Tweens a RectTransform's anchoredPosition with iTween: ValueTo interpolates a Vector2 and, via
 * its onupdate name, calls the matching method on iTween4RectTransExtend, which is attached first
 * if absent.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public static class iTween4RectTransInterface {
    public static void RectTrans_MoveTo(RectTransform rectTrans, Vector2 from, Vector2 to, float time, iTween.EaseType easetype = iTween.EaseType.linear, iTween.LoopType looptype = iTween.LoopType.none, float delay = 0) {
        AddRectTransExtend(rectTrans.gameObject);
        iTween.ValueTo(rectTrans.gameObject, iTween.Hash("from", from, "to", to, "time", time, "easetype", easetype, "looptype", looptype, "delay", delay, "onupdate", "RectTrans_OnMoveToUpdate"));
    }

    /// <summary>
    /// Extension overload that starts from the current anchoredPosition.
    /// </summary>
    public static void RectTrans_MoveTo(this RectTransform rectTrans, Vector2 to, float time, iTween.EaseType easetype = iTween.EaseType.linear, iTween.LoopType looptype = iTween.LoopType.none, float delay = 0) {
        RectTrans_MoveTo(rectTrans, rectTrans.anchoredPosition, to, time, easetype, looptype, delay);
    }

    public static void RectTrans_MoveBy(RectTransform rectTrans, Vector2 amount, float time, iTween.EaseType easetype = iTween.EaseType.linear, float delay = 0) {
        AddRectTransExtend(rectTrans.gameObject);
        Vector2 from = rectTrans.anchoredPosition;
        // Target is relative to the current position; for example from (10, 0) by (5, 5) gives
        // (15, 5).
        Vector2 to = amount + from;

        // No loop type is passed here, unlike MoveTo.
        iTween.ValueTo(rectTrans.gameObject, iTween.Hash("from", from, "to", to, "time", time, "easetype", easetype, "delay", delay, "onupdate", "RectTrans_OnMoveByUpdate"));
    }

    private static void AddRectTransExtend(GameObject go) {
        // Checking first keeps one extension component per object across repeated tweens.
        if (go.GetComponent<iTween4RectTransExtend>() == null)
            go.AddComponent<iTween4RectTransExtend>();
    }
}
