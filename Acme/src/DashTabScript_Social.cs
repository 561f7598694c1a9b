/*
 * Social tab with stacked email and friend scroll views, both linked to the page's scroll rect in
 * SetData. Selecting a tab in the tab group brings the matching view to the front by making it the
 * last sibling, which Unity UI draws on top. Choosing Friend also requests the friends' status
 * from FriendSvc.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Svc;

class DashTabScript_Social : DashTabBaseScript
{
    [SerializeField]
    OutScrollViewScript mOutScrollView_Email;
    [SerializeField]
    OutScrollViewScript mOutScrollView_Friend;

    [SerializeField]
    TabGroupScript mTabGroup;


    protected override void Awake()
    {
        base.Awake();
        // Subscribing in Awake means tab selections are handled before Start runs.
        mTabGroup.TabButtonSelectedEvent += OnTabGroup_TabButtonSelected;
    }

    public override void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        base.SetData(dashPage, tabname, obj);

        mOutScrollView_Email.SetOutScrollRect(dashPage.PageScrollRect);
        mOutScrollView_Friend.SetOutScrollRect(dashPage.PageScrollRect);

    }

    void OnTabGroup_TabButtonSelected(TabButtonScript tab)
    {
        // Tags must be exactly "Email" or "Friend"; any other tag is ignored.
        switch (tab.Tag)
        {
            case "Email":
                this.mOutScrollView_Email.SetAsLastSibling();
                break;
            case "Friend":
                this.mOutScrollView_Friend.SetAsLastSibling();
                Singleton<FriendSvc>.Instance.ReqGetFriendsStatus(false);
                break;
            default:
                break;
        }
    }
}
