/*
 * Shows one shop goods entry and opens its detail page when clicked. SetData reads the goods
 * config once to fill the icon, and the name and description in the current language. At most one
 * of the three currency icons is shown: the one matching the config's currency type. The stored
 * entity is what the detail page receives.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;
using ItemEntity = Acme.Blocks.ItemEntity;

public class GoodsElemViewScript : TalreRia.CtlCompBaseScript
{

    [SerializeField]
    private Image mImg_Icon;
    [SerializeField]
    private Text mLbl_Name;
    [SerializeField]
    private Text mLbl_Desc;
    [SerializeField]
    private Text mLbl_Price;
    [SerializeField]
    private Image mImg_Coin;
    [SerializeField]
    private Image mImg_Diamand;
    [SerializeField]
    private Image mImg_Money;

    private Acme.Blocks.GoodsEntity mGoodsEntity;



    internal void SetData(Acme.Blocks.GoodsEntity goodsEntity)
    {
        var goodsInfo = goodsEntity.GetGoodsInfo();
        mGoodsEntity = goodsEntity;
        mImg_Icon.sprite = Singleton<ResourcesSvc>.Instance.GetImg_ItemIcon(goodsInfo.Icon);
        mLbl_Name.text = goodsInfo.GetNameByLangCode(AppEnv.Instance.LangCode);
        mLbl_Desc.text = goodsInfo.GetDescByLangCode(AppEnv.Instance.LangCode);
        // The price comes from the entity's total price rather than from a field of the config.
        mLbl_Price.text = goodsEntity.GetTotalPrice().ToString();
        mImg_Coin.gameObject.SetActive(goodsInfo.CurrencyType == ECurrencyType.Coin);
        mImg_Diamand.gameObject.SetActive(goodsInfo.CurrencyType == ECurrencyType.Diamand);
        mImg_Money.gameObject.SetActive(goodsInfo.CurrencyType == ECurrencyType.Money);
    }

    public void OnGoodsClicked()
    {
        var para = new GoodsDetailPageScript.Para()
        {
            Goods = mGoodsEntity,
        };
        PageMgr.Instance.ShowPage<GoodsDetailPageScript>(para);
    }
}
