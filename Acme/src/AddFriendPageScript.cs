/*
 * Lets the player look up another player by the ID typed into the input field and send that player
 * a friend request. EnterPage subscribes to the search and apply results of PlayerSvc and
 * FriendSvc, and ExitPage removes the same handlers, so results arrive only while the page is
 * open. The latest search result drives both the found-player panel and whether the add button
 * does anything.
 */
using TalreRia;
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Blocks;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Protoes;

public class AddFriendPageScript : PageBaseScript
{
    [SerializeField]
    private InputField mPlayerIdInputField;
    [SerializeField]
    private Text mLbl_NickName;
    [SerializeField]
    private Image mImg_HeadIcon;
    [SerializeField]
    private Button mBtn_Search;
    [SerializeField]
    private Button mBtn_Add;
    [SerializeField]
    private GameObject mFriendNode;


    /// <summary>
    /// Latest search result; null hides the friend panel and turns the add button into a no-op.
    /// </summary>
    PlayerEntity mSearchedPlayer;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Singleton<PlayerSvc>.Instance.SearchPlayerCbEvent += OnSearchPlayerCb;
        Singleton<FriendSvc>.Instance.ApplyFriendCbEvent += OnApplyFriendCb;

        RefreshUI();
    }

    public override void ExitPage()
    {
        Singleton<PlayerSvc>.Instance.SearchPlayerCbEvent -= OnSearchPlayerCb;
        Singleton<FriendSvc>.Instance.ApplyFriendCbEvent -= OnApplyFriendCb;

        base.ExitPage();
    }

    private void RefreshUI()
    {
        if (mSearchedPlayer==null)
        {
            mFriendNode.SetActive(false);
        }
        else
        {
            mFriendNode.SetActive(true);

            mImg_HeadIcon.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(mSearchedPlayer.HeadId);
            mLbl_NickName.text = mSearchedPlayer.NickName;
        }
    }

    public void OnSearchBtnClicked()
    {
        // Leading and trailing spaces are trimmed, so " 123 " is sent as "123".
        Singleton<PlayerSvc>.Instance.ReqSearchPlayer(mPlayerIdInputField.text.Trim());
    }

    public void OnAddFriendBtnClicked()
    {
        if (mSearchedPlayer == null)
        {
            return;
        }

        Singleton<FriendSvc>.Instance.ReqApplyFriend(mSearchedPlayer.PlayerId);
    }


    private void OnSearchPlayerCb(PlayerEntity player)
    {
        // A null result replaces any earlier hit, so a failed search also clears the player shown
        // before.
        mSearchedPlayer = player;
        RefreshUI();

        if (player == null)
        {
            AppEnv.Instance.ShowToast("未找到用户");
        }
    }

    private void OnApplyFriendCb(SC_Friend_ApplyFriend pb)
    {
        // Only success is handled here: the page shows a localized toast and closes itself; a
        // failed request leaves the page open.
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            AppEnv.Instance.ShowToastByLangKey("Pub_FriendApplySendSuc");

            OnBackPage();
        }
    }
}
