/*
 * Moves an attack effect to the target in a straight line and then switches its Animator state,
 * rather than rotating it as the base class does.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class Eff_RdAttEffScript :Eff_AttEffScript
{
    public override void SetData(RectTransform tar)
    {
        Vector3 tarPos = tar.position;

        // After a 0.2 s delay the move takes 0.2 s; iTween then calls OnArrivedTar by name, so
        // renaming that method breaks the callback.
        iTween.MoveTo(gameObject, iTween.Hash("position", tarPos, "easetype", iTween.EaseType.linear, "time", 0.2f, "oncomplete", "OnArrivedTar", "delay", 0.2f));

    }


    public void OnArrivedTar()
    {
        Animator anim = GetComponent<Animator>();
        anim.SetInteger("state", 1);
    }
}
