/*
 * Shows the pending friend applications as a list of element views and keeps that list in step
 * with the friend service's approve and refuse replies. EnterPage subscribes to both reply events,
 * builds one view per entry in the pool's applying list and parents each view under mContent.
 * ExitPage unsubscribes from both events. When a successful reply names a listed friend, that view
 * is removed and destroyed and the no-data label is refreshed. The page backs out once the list is
 * empty.
 */
using TalreRia;
using Acme.Blocks;
using Acme.Protoes;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class ApplyFriendListPageScript : PageBaseScript
{
    /// <summary>
    /// 申请中的友人列表
    /// </summary>
    private List<FriendOfApplyElemViewScript> mApplyingElemViewList = new List<FriendOfApplyElemViewScript>();

    [SerializeField]
    private RectTransform mContent;
    [SerializeField]
    private Text mLbl_NoData;

    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Subscribed here and removed in ExitPage, so replies reach these handlers only while the
        // page is entered.
        Singleton<FriendSvc>.Instance.ApplyApproveApplyCbEvent += OnApplyApproveApplyCb;
        Singleton<FriendSvc>.Instance.RefuseApplyCbEvent += OnRefuseApplyCb;
        List<FriendEntity> applyingList = Singleton<FriendSvc>.Instance.FriendPool.GetApplyingList();
        foreach (var elemFriend in applyingList)
        {
            FriendOfApplyElemViewScript elemView = AppEnv.Instance.CreateRefComp<FriendOfApplyElemViewScript>();
            elemView.SetData(elemFriend);
            AddApplyElemView(elemView);
        }
        // Runs once after the loop, so an empty applying list shows the no-data label straight
        // away.
        RefreshUI();
   }
    public override void ExitPage()
    {
        Singleton<FriendSvc>.Instance.ApplyApproveApplyCbEvent -= OnApplyApproveApplyCb;
        Singleton<FriendSvc>.Instance.RefuseApplyCbEvent -= OnRefuseApplyCb;
        base.ExitPage();
    }
    private void OnRefuseApplyCb(SC_Friend_RefuseApply pb)
    {
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            FriendOfApplyElemViewScript oldElem = GetApplyElemView(pb.FriendId);
            if (oldElem != null)
            {
                RemoveApplyElemView(oldElem);
                RefreshUI();
                // When the last application is handled, the page closes itself.
                if (mApplyingElemViewList.Count == 0)
                {
                    OnBackPage();
                }
            }
        }
    }
    private void OnApplyApproveApplyCb(SC_Friend_ApproveApply pb)
    {
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            // Failed replies, and replies whose FriendId matches no listed view, leave the list
            // unchanged.
            FriendOfApplyElemViewScript oldElem = GetApplyElemView(pb.FriendId);
            if (oldElem != null)
            {
                RemoveApplyElemView(oldElem);
                RefreshUI();
                if (mApplyingElemViewList.Count == 0)
                {
                    OnBackPage();
                }
            }
        }
    }
    private void RefreshUI()
    {
        mLbl_NoData.gameObject.SetActive(mApplyingElemViewList.Count == 0);
    }
    /// <summary>
    /// 移除申请者的视图
    /// </summary>
    private void RemoveApplyElemView(FriendOfApplyElemViewScript view)
    {
        mApplyingElemViewList.Remove(view);
        GameObject.Destroy(view.gameObject);
    }
    /// <summary>
    /// 添加申请者的视图
    /// </summary>
    private void AddApplyElemView(FriendOfApplyElemViewScript elemView)
    {
        // Passing false keeps the view's local position, rotation and scale when it moves under
        // the content, instead of keeping its world placement.
        elemView.RectTrans.SetParent(mContent, false);
        mApplyingElemViewList.Add(elemView);
    }
    /// <summary>
    /// 获取申请者的视图
    /// </summary>
    private FriendOfApplyElemViewScript GetApplyElemView(string friendId)
    {
        // Returns null when no view matches. If player ids repeat, the view added first is
        // returned.
        return mApplyingElemViewList.FirstOrDefault((x) => { return x.Friend.PlayerId == friendId; });
    }
}
