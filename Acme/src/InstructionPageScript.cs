/*
 * Shows an icon and a text passed in through a Para.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;

/// <summary>
/// 说明界面
/// </summary>
public class InstructionPageScript : PageBaseScript
{
    public class Para
    {
        public Sprite Sp_Icon;
        public string Desc = string.Empty;
    }

    [SerializeField]
    private Image mImg_Icon;
    [SerializeField]
    private Text mLbl_Desc;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // arg must be a Para; otherwise the next line throws.
        Para para = arg as Para;
        mImg_Icon.sprite = para.Sp_Icon;
        mLbl_Desc.text = para.Desc;
    }
}
