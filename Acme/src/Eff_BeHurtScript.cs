/*
 * Shows an integer on a floating effect label, turning it green when positive.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class Eff_BeHurtScript : RectTransformBaseScript
{
    [SerializeField]
    private Text mLbl_Num;

    public void SetData(int hurt, string tag)
    {
        mLbl_Num.text = hurt.ToString();
        // Zero or negative values keep whatever color the label already has.
        if (hurt > 0)
        {
            mLbl_Num.color = Color.green;
        }
    }
}
