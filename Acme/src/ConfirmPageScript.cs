/*
 * Modal message page that shows Para.Content. OK closes it and passes true back to the page below,
 * which FriendElemContentMenuPageScript.BackFromPage treats as confirmation.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// management for ConfirmPage
/// </summary>
class ConfirmPageScript : PageBaseScript
{
    [SerializeField] private Text mTbl_Content;
    #region - initial -

    public class Para
    {
        public string Id = string.Empty;
        public string Content = string.Empty;
    }

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Para para = arg as Para;
        mTbl_Content.text = para.Content;
    }

    #endregion

    public void OnOKBtnClicked()
    {
        OnBackPage(true);
    }
}
