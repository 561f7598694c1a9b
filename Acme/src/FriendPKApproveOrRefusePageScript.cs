/*
 * Prompt for an incoming PK invitation. EnterPage expects the inviting FriendEntity itself as arg,
 * not a Para, and shows its nickname in a fixed English question. Approve and refuse each send the
 * matching friend service request with the friend's player id, then close the page without waiting
 * for a reply.
 */
using TalreRia;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// management for FriendPKApproveOrRefusePage
/// </summary>
public class FriendPKApproveOrRefusePageScript : PageBaseScript
{
    [SerializeField] private Text mLbl_Content;

    private Acme.Blocks.FriendEntity mFriend;

    #region - initial -

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        this.mFriend = arg as Acme.Blocks.FriendEntity;

        this.mLbl_Content.text = string.Format("Your friend({0}) request to PK, agree?",  this.mFriend.Player.NickName);
    }

    #endregion

    public void OnApproveBtnClicked()
    {
        //request PK approve
        Singleton<FriendSvc>.Instance.ReqApproveInvition(this.mFriend.PlayerId);

        this.OnBackPage();
    }

    public void OnRefuseBtnClicked()
    {
        //request PK refuse
        Singleton<FriendSvc>.Instance.ReqRefuseInvition(this.mFriend.PlayerId);

        this.OnBackPage();
    }
}
