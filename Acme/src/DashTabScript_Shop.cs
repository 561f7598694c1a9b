/*
 * Shop tab listing card-pack goods. SetData links the inner scroll view to the page scroll rect,
 * filters StoreSvc's common goods to GoodsCat "CARD_PACK" and creates one GoodsElemViewScript per
 * item under GoodsContainer. Leaving the tab scrolls back to the top.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Svc;

class DashTabScript_Shop : DashTabBaseScript
{
    [SerializeField]
    OutScrollViewScript mOutScrollView;

    [SerializeField]
    RectTransform GoodsContainer;

    public override void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        base.SetData(dashPage, tabname, obj);

        mOutScrollView.SetOutScrollRect(dashPage.PageScrollRect);

        // The category test is an exact, case-sensitive string match.
        var commonGoodsList = Singleton<StoreSvc>.Instance.GetCommonGoodsList(x => x.GetGoodsInfo().GoodsCat == "CARD_PACK");

        // Existing children of GoodsContainer are not removed here, so each SetData call adds a
        // full new set of elements.
        foreach(var goods in commonGoodsList)
        {
            var comp = CreateGoodsElemView(goods);
            // Passing false keeps each element's local layout instead of its world position.
            comp.RectTrans.SetParent(GoodsContainer, false);
        }
    }

    protected GoodsElemViewScript CreateGoodsElemView(GoodsEntity goods)
    {
        var comp = AppEnv.Instance.CreateRefComp<GoodsElemViewScript>();
        comp.SetData(goods);
        return comp;
    }

    public override void ExitDashTab()
    {
        base.ExitDashTab();
        var scrollRect = this.mOutScrollView.GetComponent<ScrollRect>();
        scrollRect.verticalNormalizedPosition = 1f;
    }
}
