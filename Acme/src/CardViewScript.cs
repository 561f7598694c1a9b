/*
 * Draws one card from its CardItemEntity and CardItemInfo config: art, quality glow, level, fee,
 * name, attribute list, a new flag and a consumable border. SetData accepts only CardItemEntity.
 * The name label follows IsShowName both when the property is set and on every RefreshUI. SetGray
 * swaps a gray material onto four images.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;

class CardViewScript : ItemBaseViewScript
{
    [SerializeField]
    Image mImg_Light;

    [SerializeField]
    Image mImg_LvBg;

    [SerializeField]
    Text mLbl_Lv;

    [SerializeField]
    Image mImg_Fee;
    [SerializeField]
    Text mLbl_Fee;

    [SerializeField]
    Image mImg_InCase;

    [SerializeField]
    Image mImg_NewFlag;

    [SerializeField]
    Image mImg_DisenchantFlag;

    [SerializeField]
    Text mLbl_Name;

    [SerializeField]
    Material mUIGrayMaterial;
    [SerializeField]
    protected CardAttListViewScript mCardAttListView;

    [SerializeField]
    Image mImg_ComsumeBoard;

    /// <summary>
    /// Defaults to false, and Awake hides the label to match.
    /// </summary>
    bool mIsShowName = false;
    public bool IsShowName
    {
        get
        {
            return this.mIsShowName;
        }
        set
        {
            mIsShowName = value;
            mLbl_Name.gameObject.SetActive(mIsShowName);
        }
    }

    protected override void Awake()
    {
        base.Awake();
        mImg_NewFlag.gameObject.SetActive(false);
        mLbl_Name.gameObject.SetActive(false);
        SetDisenchantFlagVisible(false);
    }

    bool mIsShowFlag_InCase = true;
    public bool IsShowFlag_InCase
    {
        get { return mIsShowFlag_InCase; }
        set { mIsShowFlag_InCase = value; }
    }

    public override void SetData(ItemEntity item)
    {
        // A null item also fails the `is` test, so it throws too.
        if (!(item is CardItemEntity))
        {
            throw new System.ArgumentException();
        }
        base.SetData(item);
    }

    public void SetLightVisible(bool isVisi)
    {
        this.mImg_Light.gameObject.SetActive(isVisi);
    }

    public void SetDisenchantFlagVisible(bool isVisi)
    {
        mImg_DisenchantFlag.gameObject.SetActive(isVisi);
    }

    public override void RefreshUI()
    {
        var card = GetElem<CardItemEntity>();
        var cfgInfo = card.GetItemInfo<CardItemInfo>();
        var cardColor = Singleton<ResourcesSvc>.Instance.GetColorByQuality(cfgInfo.Quality);

        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Card(cfgInfo);

        // The alpha already set on the light image is kept, so only the hue comes from the quality
        // color.
        cardColor.a = mImg_Light.color.a;
        // The glow appears only for quality above White.
        mImg_Light.gameObject.SetActive(cfgInfo.Quality > EQuality.White);
        mImg_Light.color = cardColor;

        SetLv(card.Level);
        mLbl_Fee.text = cfgInfo.Fee.ToString();
        mImg_NewFlag.gameObject.SetActive(card.IsNew);

        mCardAttListView.SetData(card);

        mLbl_Name.text = cfgInfo.GetNameByLangId(AppEnv.Instance.LangCode);
        // Visibility is re-applied so a refresh keeps the chosen IsShowName setting.
        mLbl_Name.gameObject.SetActive(mIsShowName);

        mImg_ComsumeBoard.gameObject.SetActive(cfgInfo.ItemType == ItemType.ComsumeCard);
    }

    public void SetLv(int lv)
    {
        mLbl_Lv.text = string.Format("{0}", lv);
        // The level text is always written, but its background shows only for level 2 and above.
        mImg_LvBg.gameObject.SetActive(lv > 1);
    }

    public void SetGray(bool isGray)
    {
        // Null restores Unity's default UI material. The fee text and the light image are left
        // unchanged.
        mImg_Head.material = isGray ? mUIGrayMaterial : null;
        mImg_InCase.material = isGray ? mUIGrayMaterial : null;
        mImg_Fee.material = isGray ? mUIGrayMaterial : null;
        mImg_LvBg.material = isGray ? mUIGrayMaterial : null;
    }
}
