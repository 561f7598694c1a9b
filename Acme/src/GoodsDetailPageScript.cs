/*
 * Shows one store item's name, description, icon, total price and currency, and sends a purchase
 * request. EnterPage reads a GoodsEntity from a Para and fills the labels from its GoodsInfo in
 * the current language. The buy button sends the request. The reply comes back through
 * StoreSvc.BuyEvent, which is subscribed only while the page is open. A successful reply shows a
 * toast and pops the page.
 */
using UnityEngine;
using TalreRia;
using UnityEngine.UI;
using Acme.Configs.CardMagic;
using Acme.Blocks;
using Acme.Svc;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Server.Common.Err;

/// <summary>
/// 商品详情
/// </summary>
public class GoodsDetailPageScript : PageBaseScript
{
    /// <summary>
    /// Argument wrapper passed to EnterPage; Goods must be set.
    /// </summary>
    internal class Para
    {
        internal GoodsEntity Goods;
    }

    [SerializeField]
    private Image mImg_Goods;
    [SerializeField]
    private Text mLbl_Name;
    [SerializeField]
    private Text mLbl_Desc;
    [SerializeField]
    private Text mLbl_Price;
    [SerializeField]
    private Image mImg_Currency_Coin;
    [SerializeField]
    private Image mImg_Currency_Diamand;
    [SerializeField]
    private Image mImg_Currency_Money;

    private GoodsEntity mGoodsEntity;

    // Use this for initialization
    public override void EnterPage(Transform parent, object arg)
    {
        // Paired with the removal in ExitPage.
        Singleton<StoreSvc>.Instance.BuyEvent += OnSotreSvc_Buy;

        base.EnterPage(parent, arg);

        // A null or non-Para arg makes the next line throw.
        Para para = arg as Para;

        mGoodsEntity = para.Goods;
        GoodsInfo gi = mGoodsEntity.GetGoodsInfo();

        mLbl_Name.text = gi.GetNameByLangCode(AppEnv.Instance.LangCode);
        mLbl_Desc.text = gi.GetDescByLangCode(AppEnv.Instance.LangCode);
        mImg_Goods.sprite = Singleton<ResourcesSvc>.Instance.GetImg_ItemIcon(gi.Icon);

        // The shown price is the entity's total, as a plain integer with no currency text; the
        // icons below supply the currency.
        int price = mGoodsEntity.GetTotalPrice();
        mLbl_Price.text = price.ToString();

        // The currency icon matching CurrencyType is shown. If it is none of Coin, Diamand or
        // Money, all three stay hidden.
        mImg_Currency_Coin.gameObject.SetActive(gi.CurrencyType == ECurrencyType.Coin);
        mImg_Currency_Diamand.gameObject.SetActive(gi.CurrencyType == ECurrencyType.Diamand);
        mImg_Currency_Money.gameObject.SetActive(gi.CurrencyType == ECurrencyType.Money);
    }

    public override void ExitPage()
    {
        Singleton<StoreSvc>.Instance.BuyEvent -= OnSotreSvc_Buy;

        base.ExitPage();
    }

    public void OnBuyBtnClicked()
    {
        // Only the goods id is sent; the outcome arrives later in OnSotreSvc_Buy.
        Singleton<StoreSvc>.Instance.ReqBuy(mGoodsEntity.GoodsData.GoodsId);
    }

    private void OnSotreSvc_Buy(SC_Store_Buy pb)
    {
        // When the code is not a success, nothing is shown and the page stays open.
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            AppEnv.Instance.ShowToastByLangKey("Pub_BuySuccess");
            PageContainer.BackPage();
        }
    }
}
