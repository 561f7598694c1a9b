/*
 * Keeps at most one tab button selected: direct children found at Awake or buttons added later
 * register with the group, SelectTab updates every registered button, and the event reports the
 * choice.
 */
using TalreRia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TabGroupScript : RectTransformBaseScript {
    public event Action<TabButtonScript> TabButtonSelectedEvent;
    [SerializeField]
    private TabButtonScript mDefaultSelectedTab;

    private List<TabButtonScript> mTabBtnList = new List<TabButtonScript>();

    protected override void Awake() {
        base.Awake();

        // Only direct children are scanned; nested tab buttons must be registered through
        // AddTabBtn.
        for (int i = 0; i < RectTrans.childCount; i++) {
            TabButtonScript tabBtn = RectTrans.GetChild(i).GetComponent<TabButtonScript>();
            if (null != tabBtn)
            {
                tabBtn.SetTabGroup(this);
                mTabBtnList.Add(tabBtn);
            }
        }
        if (mDefaultSelectedTab == null && mTabBtnList.Count > 0)
            mDefaultSelectedTab = mTabBtnList[0];
    }

    public void AddTabBtn(TabButtonScript tabBtn) {
        tabBtn.SetTabGroup(this);
        mTabBtnList.Add(tabBtn);
    }

    public void SelectTabByTag(string tag, bool isRaiseEvent) {
        // With duplicate tags the first registered button wins; no match changes nothing and
        // raises no event.
        TabButtonScript tabBtn = mTabBtnList.FirstOrDefault(x => x.Tag == tag);
        if (tabBtn != null)
            SelectTab(tabBtn, isRaiseEvent);
    }

    public void SelectTab(TabButtonScript tabBtn, bool isRaiseEvent) {
        foreach (TabButtonScript tb in mTabBtnList) {
            // A button outside the list leaves every tab deselected, yet the event still fires.
            tb.SetSelected(tb == tabBtn);
        }

        if (isRaiseEvent && TabButtonSelectedEvent != null)
            TabButtonSelectedEvent(tabBtn);
    }

    protected override void Start() {
        base.Start();
        // Start runs after Awake, so the list is filled and the default (first child if unset) is
        // selected with the event raised.
        if (mDefaultSelectedTab != null)
            SelectTab(mDefaultSelectedTab, true);
    }

}
