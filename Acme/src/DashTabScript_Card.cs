/*
 * Card collection tab with views for owned and not-owned cards, each with its own sort button.
 * Each button's label names the key the next press will apply, not the current order. SetData
 * links the inner scroll view to the page's scroll rect, and leaving the tab scrolls back to the
 * top.
 */
using UnityEngine;

class DashTabScript_Card : DashTabBaseScript
{
    [SerializeField]
    OutScrollViewScript mOutScrollView;

    [SerializeField]
    UnityEngine.UI.Text mLbl_SortBy;
    [SerializeField]
    MyCollViewScript mMyCollView;

    [SerializeField]
    UnityEngine.UI.Text mLbl_SortBy_NoOwn;
    [SerializeField]
    NoOwnCollViewScript mNoOwnCollView;


    protected override void Start()
    {
        base.Start();
        // The label shows the next key, so it starts at the Quality label while the views sort by
        // Cost.
        mLbl_SortBy.text = mMyCollView.GetNextSortKeyStr();
        mLbl_SortBy_NoOwn.text = mNoOwnCollView.GetNextSortKeyStr();
    }

    public override void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        base.SetData(dashPage, tabname, obj);
        mOutScrollView.SetOutScrollRect(dashPage.PageScrollRect);
    }

    public override void ExitDashTab()
    {
        base.ExitDashTab();
        var scrollRect = this.mOutScrollView.GetComponent<UnityEngine.UI.ScrollRect>();
        // A value of 1 is the top of a vertical ScrollRect.
        scrollRect.verticalNormalizedPosition = 1f;
    }

    public void OnSorbyBtnClicked()
    {
        mMyCollView.SortByNext();
        // The label is refreshed after sorting, so after sorting by Quality it shows the Level
        // label.
        mLbl_SortBy.text = mMyCollView.GetNextSortKeyStr();
    }

    public void OnSortbyBtnClicked_NoOwn()
    {
        mNoOwnCollView.SortByNext();
        mLbl_SortBy_NoOwn.text = mNoOwnCollView.GetNextSortKeyStr();
    }
}
