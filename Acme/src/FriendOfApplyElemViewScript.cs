/*
 * Shows one friend application's head image and nickname, and sends approve or refuse requests for
 * it. SetData stores the entity and draws it at once. Both buttons send the stored player's id to
 * the friend service, so SetData must run before either button is used.
 */
using Acme.Blocks;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

class FriendOfApplyElemViewScript : TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Image mImg_Head;
    [SerializeField]
    private Text mLbl_NickName;


    private FriendEntity mFriend;



    public FriendEntity Friend { get { return mFriend; } }


    #region SetData

    internal void SetData(FriendEntity friendEntity)
    {
        mFriend = friendEntity;
        RefreshUI();
    }

    #endregion

    #region RefreshUI

    private void RefreshUI()
    {
        var player = mFriend.Player;
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(player.HeadId);
        mLbl_NickName.text = player.NickName;
    }

    #endregion

    #region Btn Events

    public void OnApproveBtnClicked()
    {
        Singleton<FriendSvc>.Instance.ReqApproveApply(mFriend.Player.PlayerId);
    }
    public void OnRefuseBtnClicked()
    {
        Singleton<FriendSvc>.Instance.ReqRefuseApply(mFriend.Player.PlayerId);
    }

    #endregion
}
