/*
 * Shows the friend count against the limit for the player's current level, and its buttons open
 * the add-friend and friend-request pages. The count is redrawn when a friend is gained or removed
 * from both sides.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;

public class SubTab4FriendScript : CtlCompBaseScript
{
    [SerializeField]
    private Text mLbl_FriendCnt;

    protected override void Start()
    {
        base.Start();

        Singleton<FriendSvc>.Instance.GetFriendEvent += OnFriendSvc_GetFriend;
        Singleton<FriendSvc>.Instance.RemoveFriendByDoubleSideEvent += OnFriendSvc_RemoveFriendByDoubleSide;

        RefreshUI();
    }

    protected override void OnDestroy()
    {
        Singleton<FriendSvc>.Instance.GetFriendEvent -= OnFriendSvc_GetFriend;
        Singleton<FriendSvc>.Instance.RemoveFriendByDoubleSideEvent -= OnFriendSvc_RemoveFriendByDoubleSide;

        base.OnDestroy();
    }

    public void OnAddFriendBtnClicked()
    {
        PageMgr.Instance.ShowPage<AddFriendPageScript>();
    }

    public void OnNotiBtnClicked()
    {
        PageMgr.Instance.ShowPage<ApplyFriendListPageScript>();
    }

    private void RefreshUI()
    {
        // The limit is read from the level info on each refresh, so 8 friends at a limit of 20
        // show "8/20" and a level change shows up on the next redraw.
        PlayerLvInfo lvInfo = Singleton<PlayerSvc>.Instance.Player.GetPlayerLvInfo();
        Int32 friendCnt = Singleton<FriendSvc>.Instance.FriendPool.GetFriendList().Count;
        
        mLbl_FriendCnt.text = string.Format("{0}/{1}", friendCnt, lvInfo.MaxFriendCnt);
    }

    /// <summary>
    /// Both handlers ignore their arguments and recount the whole friend list.
    /// </summary>
    private void OnFriendSvc_GetFriend(FriendEntity friend)
    {
        RefreshUI();
    }

    private void OnFriendSvc_RemoveFriendByDoubleSide(string playerId)
    {
        RefreshUI();
    }



}
