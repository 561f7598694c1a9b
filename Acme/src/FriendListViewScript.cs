/*
 * Lists the player's approved friends as elements in slots of the shared collection view, ordered
 * by a score built from online status and level. Start subscribes to three friend-service events
 * before building the list from the friend pool, and OnDestroy removes the same three handlers. A
 * friend update either refreshes the element already shown or adds a new one and resorts. A
 * double-sided removal drops the matching slot, and a status update redraws every element in
 * place. The "no data" label is updated after each step that can change the slot count.
 */
using Acme.Blocks;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class FriendListViewScript : ElemCollBaseViewScript<FriendSlotViewScript, FriendElemViewScript>
{
    [SerializeField]
    private Text mLbl_NoData;



    protected override void Start()
    {
        base.Start();
        Singleton<FriendSvc>.Instance.GetFriendEvent += OnFriendSvc_GetFriend;
        Singleton<FriendSvc>.Instance.RemoveFriendByDoubleSideEvent += OnFriendSvc_RemoveFriendByDoubleSide;
        Singleton<FriendSvc>.Instance.FriendPool.UpdFriendsStatusEvent += OnFriendPool_UpdFriendsStatus;

        Init();
    }
    protected override void OnDestroy()
    {
        Singleton<FriendSvc>.Instance.GetFriendEvent -= OnFriendSvc_GetFriend;
        Singleton<FriendSvc>.Instance.RemoveFriendByDoubleSideEvent -= OnFriendSvc_RemoveFriendByDoubleSide;
        Singleton<FriendSvc>.Instance.FriendPool.UpdFriendsStatusEvent -= OnFriendPool_UpdFriendsStatus;

        base.OnDestroy();
    }

    /// <summary>
    /// Slot positions are 1-based: the friend at list index i-1 goes to slot i. The "no data" label
    /// is set before the list is sorted.
    /// </summary>
    public void Init()
    {
        List<FriendEntity> friendList =  Singleton<FriendSvc>.Instance.FriendPool.GetFriendList();
        for (int i = 1; i <= friendList.Count; i++)
        {
            var friendView = CreateFriendElemView(friendList[i - 1]);
            AddElemViewToSlot(friendView, i);
        }
        RefreshUI();
        Sort();
    }

    /// <summary>
    /// Empty slots are ignored. An occupied slot opens the context menu page for its friend
    /// element.
    /// </summary>
    protected override void OnElemSlotClicked(FriendSlotViewScript slot)
    {
        var elemView = slot.GetElemView();
        if (null == elemView)
        {
            return;
        }

        var para = new FriendElemContentMenuPageScript.Para() { FriendElemView = elemView };
        PageMgr.Instance.ShowPage<FriendElemContentMenuPageScript>(para);
    }
    protected override FriendSlotViewScript CreateSlot()
    {
        FriendSlotViewScript slot = AppEnv.Instance.CreateRefComp<FriendSlotViewScript>();
        slot.RectTrans.SetParent(RectTrans, false);
        // The new slot's number is one past the current slot count, so with 3 slots the new one
        // gets 4.
        slot.SetData(mSlotList.Count + 1, null, OnElemSlotClicked);
        return slot;
    }

    private void RefreshUI()
    {
        mLbl_NoData.gameObject.SetActive(mSlotList.Count == 0);
    }
    private FriendElemViewScript CreateFriendElemView(FriendEntity friend)
    {
        var friendView = AppEnv.Instance.CreateRefComp<FriendElemViewScript>();
        friendView.SetData(friend);
        return friendView;
    }
    private void OnFriendSvc_GetFriend(FriendEntity friend)
    {
        // Only friends in the approved group are shown here, so updates for any other group are
        // dropped.
        if (friend.Group != Friend_FriendGroup.Approved)
        {
            return;
        }
        // The match uses reference equality on the entity, so an entity that is already shown is
        // redrawn rather than added a second time.
        var slot = mSlotList.FirstOrDefault(x =>
        {
            var elem = x.GetElemView<FriendElemViewScript>();
            var o = elem.GetElem<FriendEntity>();
            return o == friend;
        });
        if (null == slot)
        {
            var friendView = CreateFriendElemView(friend);
            // Passes -1 instead of a slot number, then resorts so the new friend takes its ordered
            // place.
            AddElemViewToSlot(friendView, -1);
            Sort();
        }
        else
        {
            var elem = slot.GetElemView();
            elem.RefreshUI();
        }
        RefreshUI();
    }
    private void OnFriendSvc_RemoveFriendByDoubleSide(string friendId)
    {
        // This match uses the player id rather than the entity reference. When no slot matches,
        // nothing changes and the label is not touched.
        var slot = mSlotList.FirstOrDefault(x =>
        {
            var elem = x.GetElemView<FriendElemViewScript>();
            var o = elem.GetElem<FriendEntity>();
            return o.PlayerId == friendId;
        });
        if (null != slot)
        {
            this.RemoveSlot(slot);
            Sort();

            RefreshUI();
        }
    }
    private void OnFriendPool_UpdFriendsStatus()
    {
        foreach(var slot in mSlotList)
        {
            var elem = slot.GetElemView<FriendElemViewScript>();
            elem.RefreshUI();
        }
    }
    private void Sort()
    {
        Sort(Comparision_Default);
    }
    /// <summary>
    /// The score is 10000 for any status other than offline, plus the level. For example, an online
    /// level-5 friend scores 10005 and an offline level-30 friend scores 30. The result is x minus
    /// y, which is negative when x scores lower.
    /// </summary>
    private int Comparision_Default(FriendElemViewScript x, FriendElemViewScript y)
    {
        var xObj = x.GetElem<FriendEntity>();
        var yObj = y.GetElem<FriendEntity>();
        int xScore = (xObj.Player.PlayerStatus == PlayerStatus.Offline ? 0 : 10000) + xObj.Player.PlayerLv;
        int yScore = (yObj.Player.PlayerStatus == PlayerStatus.Offline ? 0 : 10000) + yObj.Player.PlayerLv;
        return xScore - yScore;
    }
}
