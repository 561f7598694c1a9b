/*
 * Shows one item's view, name and description, and lets box items be opened. The Para decides
 * whether the use button can appear. Pressing it on a box sends an open request. The reply arrives
 * through BoxSvc.OpenBoxEvent, subscribed only while the page is open. On success the page closes
 * and opens ItemsDisplayPageScript with the rewards.
 */
using UnityEngine;
using System.Collections.Generic;
using TalreRia;
using Acme.Configs.CardMagic;
using Acme.Blocks;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;

/// <summary>
/// 道具详情
/// </summary>
internal class ItemDetailPageScript : PageBaseScript
{
    /// <summary>
    /// IsHideUseBtn overrides the item's own CanUse setting.
    /// </summary>
    public class Para
    {
        public ItemEntity Item;
        public bool IsHideUseBtn;
    }

    [SerializeField]
    private Text mLbl_Name;
    [SerializeField]
    private Text mLbl_Desc;
    [SerializeField]
    private RectTransform mItemContainer;
    [SerializeField]
    private Button mBtn_Use;

    private Para mPara;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Singleton<BoxSvc>.Instance.OpenBoxEvent += OnBoxSvc_OpenBox;

        mPara = arg as Para;
        RefreshUI();
    }

    public override void ExitPage()
    {
        Singleton<BoxSvc>.Instance.OpenBoxEvent -= OnBoxSvc_OpenBox;

        base.ExitPage();
    }

    private void RefreshUI()
    {
        ItemEntity item = mPara.Item;

        // Creates a fresh item view and attaches it under mItemContainer. Calling this again adds
        // another view.
        ItemViewScript itemView = AppEnv.Instance.CreateRefComp<ItemViewScript>();
        itemView.SetData(item);
        itemView.RectTrans.SetParent(mItemContainer, false);

        ItemInfo itemInfo = item.GetItemInfo();
        mLbl_Name.text = itemInfo.GetNameByLangId(AppEnv.Instance.LangCode);
        mLbl_Desc.text = itemInfo.GetDescByLangId(AppEnv.Instance.LangCode);
        // The hide flag wins; otherwise the button follows ItemInfo.CanUse.
        if (mPara.IsHideUseBtn)
        {
            mBtn_Use.gameObject.SetActive(false);
        }
        else
        {
            mBtn_Use.gameObject.SetActive(itemInfo.CanUse);
        }
    }

    public void OnUseBtnClicked()
    {
        // Only box items do anything here; other usable items send no request.
        if (mPara.Item.ItemType == ItemType.Box)
        {
            Singleton<BoxSvc>.Instance.ReqOpenBox(mPara.Item.Eid);
        }
    }

    private void OnBoxSvc_OpenBox(SC_Box_OpenBox pbdata)
    {
        if (ErrInfo.CheckIsSucc(pbdata.ErrCode))
        {
            ItemsDisplayPageScript.Para para = new ItemsDisplayPageScript.Para();
            // Copies the reward entries so the display page owns its own list.
            para.TCJList.AddRange(pbdata.TCJList);
            
            // Closes this page before the display page is shown on top.
            OnBackPage();
            PageMgr.Instance.ShowPage<ItemsDisplayPageScript>(para);
        }
    }
}
