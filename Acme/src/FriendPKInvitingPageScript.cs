/*
 * Shows a waiting page while an invitation to a friend for a PK fight is pending. The page closes
 * in three ways: the player cancels, the server reports a refusal, or the fight service starts a
 * fight. EnterPage subscribes to the refusal and fight-start events, and ExitPage removes both
 * handlers.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Blocks;
using Acme.Configs.CardMagic;

/// <summary>
/// 等待好友邀请
/// </summary>
public class FriendPKInvitingPageScript : PageBaseScript
{
    [SerializeField]
    private Text mLbl_Content;

    private FriendEntity mFriend;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // These handlers are removed in ExitPage, so a closed page gets no further callbacks.
        Singleton<FriendSvc>.Instance.InvitionIsRefusedEvent += OnFriend_InvitionIsRefused;
        Singleton<FightSvc>.Instance.BeginInitEvent += OnFightSvc_BeginInit;

        // arg must be a FriendEntity. With any other type, the as cast gives null and the next
        // line throws a NullReferenceException.
        mFriend = arg as FriendEntity;
        mLbl_Content.text = string.Format("Inviting friend({0}) to PK...",
            mFriend.Player.NickName);
    }

    public override void ExitPage()
    {
        Singleton<FriendSvc>.Instance.InvitionIsRefusedEvent -= OnFriend_InvitionIsRefused;
        Singleton<FightSvc>.Instance.BeginInitEvent -= OnFightSvc_BeginInit;

        base.ExitPage();
    }

    /// <summary>
    /// 取消邀请
    /// </summary>
    public void OnCancelBtnClicked()
    {
        // Tells the server the invitation is withdrawn, then closes the page without waiting for a
        // reply.
        Singleton<FriendSvc>.Instance.ReqCancleInvite();
        OnBackPage();
    }

    /// <summary>
    /// 被拒绝了
    /// </summary>
    private void OnFriend_InvitionIsRefused(SC_Friend_InvitionIsRefused pbdata)
    {
        AppEnv.Instance.ShowToastByLangKey("Pub_RefuseInvite");
        OnBackPage();
    }

    /// <summary>
    /// 开始PK了
    /// </summary>
    private void OnFightSvc_BeginInit(FC_Fight_Initialize obj)
    {
        // Acceptance is never reported directly; it is inferred from the fight beginning to
        // initialize.
        AppEnv.Instance.ShowToastByLangKey("Pub_ApproveInvite");
        OnBackPage();
    }
}
