/*
 * Shows a card's current level next to its next level so the player can compare them and pay to
 * upgrade. EnterPage takes the card from Para, subscribes to the card service's upgrade event and
 * builds the UI once: two card views, stat labels for monster cards, the sorted ability lists for
 * both levels, and the cost labels. The upgrade button sends a request only after checking the
 * item pool against the current level's needs. When the service raises its upgrade event, the page
 * closes itself and opens the upgrade effect page for the same card. ExitPage removes the handler
 * that EnterPage added.
 */
using TalreRia;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Svc;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// management for CardUpgradePage
/// </summary>
class CardUpgradePageScript : PageBaseScript
{
    /// <summary>
    /// Fields without a suffix show the current level. Each field ending in _2 is the matching
    /// widget for the next level.
    /// </summary>
    [SerializeField] private RectTransform mCardContainer;
    [SerializeField] private RectTransform mCardContainer_2;
    [SerializeField] private Text mLbl_Title;
    [SerializeField] private Text mLbl_Hp;
    [SerializeField] private Text mLbl_Hp_2;
    [SerializeField] private Text mLbl_Speed;
    [SerializeField] private Text mLbl_Speed_2;
    [SerializeField] private Text mLbl_Att_Sword;
    [SerializeField] private Text mLbl_Att_Sword_2;
    [SerializeField] private Text mLbl_Att_Bow;
    [SerializeField] private Text mLbl_Att_Bow_2;
    [SerializeField] private Text mLbl_Att_Magic;
    [SerializeField] private Text mLbl_Att_Magic_2;
    [SerializeField] private GameObject mCardInfoNode;
    [SerializeField] private GameObject mCardInfoNode_2;
    [SerializeField] private RectTransform mCabalaContent;
    [SerializeField] private RectTransform mCabalaContent_2;
    [SerializeField] private Text mLbl_FragCnt;
    [SerializeField] private Image mImg_MonsterFrag;
    [SerializeField] private Image mImg_ConsumeFrag;
    [SerializeField] private Text mLbl_CoinCnt;

    /// <summary>
    /// Set in EnterPage. Every accessor below reads through it, so no other method may run before
    /// EnterPage.
    /// </summary>
    private Para mPara;

    #region - initial -

    public class Para
    {
        public Acme.Blocks.CardItemEntity CardItem;
    }

    #endregion

    private Acme.Blocks.CardItemEntity CardItem
    {
        get { return this.mPara.CardItem; }
    }

    /// <summary>
    /// Looked up again on every access rather than cached. RefreshBaseInfo and RefreshBtn each read
    /// it several times.
    /// </summary>
    private CardItemInfo CardItemInfo
    {
        get { return this.CardItem.GetItemInfo<CardItemInfo>(); }
    }

    public override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Callers must pass a Para. With any other arg, `as` yields null and the first CardItem
        // read throws.
        this.mPara = arg as Para;

        // Subscribed before RefreshUI runs. The matching removal is in ExitPage.
        Singleton<CardSvc>.Instance.UpgradeCardEvent += this.OnCardSvc_UpgradeCard;

        this.RefreshUI();
    }

    public override void ExitPage()
    {
        Singleton<CardSvc>.Instance.UpgradeCardEvent -= this.OnCardSvc_UpgradeCard;

        base.ExitPage();
    }

    #region - functions -

    private void RefreshUI()
    {
        this.mLbl_Title.text = CardItemInfo.Name;

        CardViewScript cardView;

        cardView = this.mCardContainer.AddChildFromPrefab<CardViewScript>();
        cardView.SetData(this.CardItem);

        // The right-hand view shows the same card but is told Level + 1, so it previews the
        // upgraded card.
        cardView = this.mCardContainer_2.AddChildFromPrefab<CardViewScript>();
        cardView.SetData(this.CardItem);
        cardView.SetLv(this.CardItem.Level + 1);

        //base info
        this.RefreshBaseInfo();

        //cabala list
        this.RefreshCabalaList();

        //btns
        this.RefreshBtn();
    }

    /// <summary>
    /// Stat rows apply only to monster cards. Consume cards hide both info panels, and any other
    /// item type leaves the panels as the prefab set them.
    /// </summary>
    private void RefreshBaseInfo()
    {
        //comsume
        if (this.CardItemInfo.ItemType == ItemType.ComsumeCard)
        {
            this.mCardInfoNode.SetActive(false);
            this.mCardInfoNode_2.SetActive(false);
            return;
        }

        //monster
        if (this.CardItemInfo.ItemType == ItemType.MonsterCard)
        {
            // Both level rows come from the monster level table, keyed by template id and level.
            // The second row is for Level + 1.
            MonsterCardLvInfo curLv = Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level);
            MonsterCardLvInfo nextLv = Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level + 1);

            // Each stat is written twice. The current label gets no previous row, so it has no
            // difference suffix. The next-level label gets curLv as its previous row, so
            // GetFormatStr appends the change.
            this.ShowBaseInfo_Hp(curLv, null, this.mLbl_Hp);
            this.ShowBaseInfo_Hp(nextLv, curLv, this.mLbl_Hp_2);

            this.ShowRefInfo_Speed(curLv, null, this.mLbl_Speed);
            this.ShowRefInfo_Speed(nextLv, curLv, this.mLbl_Speed_2);

            this.ShowRefInfo_AttCabala(curLv, null, CertainCabalaId.Sword, this.mLbl_Att_Sword);
            this.ShowRefInfo_AttCabala(nextLv, curLv, CertainCabalaId.Sword, this.mLbl_Att_Sword_2);

            this.ShowRefInfo_AttCabala(curLv, null, CertainCabalaId.Bow, this.mLbl_Att_Bow);
            this.ShowRefInfo_AttCabala(nextLv, curLv, CertainCabalaId.Bow, this.mLbl_Att_Bow_2);

            this.ShowRefInfo_AttCabala(curLv, null, CertainCabalaId.Magic, this.mLbl_Att_Magic);
            this.ShowRefInfo_AttCabala(nextLv, curLv, CertainCabalaId.Magic, this.mLbl_Att_Magic_2);
        }
    }

    private void ShowBaseInfo_Hp(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv, Text text)
    {
        string val = curLv.MaxHp.ToString();
        if (preLv != null)
        {
            val += this.GetFormatStr(curLv.MaxHp, preLv.MaxHp);
        }

        text.text = val;
    }

    private void ShowRefInfo_Speed(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv, Text text)
    {
        // Speed is the total of the Speed cabala's "Val" parameter. It is formatted as fixed-point
        // text with a "sec" suffix.
        float val = curLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();
        string str = string.Format("{0:F}sec", val);
        if (preLv != null)
        {
            float preVal = preLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();
            str += this.GetFormatStr(val, preVal);
        }

        text.text = str;
    }

    private void ShowRefInfo_AttCabala(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv, int cabalaId, Text text)
    {
        CabalaRefData curCfg = curLv.GetCabalaRefInfo(cabalaId);
        if (curCfg == null)
        {
            // If this level has no such attack cabala, the label's parent row is hidden instead of
            // showing an empty value.
            text.rectTransform.parent.gameObject.SetActive(false);
            return;
        }

        float val = curCfg.GetPara("Val").GetTotalVal();
        string str = val.ToString();
        if (preLv != null)
        {
            CabalaRefData preCfg = preLv.GetCabalaRefInfo(cabalaId);
            // No suffix is added when the earlier level lacks this cabala, since there is nothing
            // to subtract.
            if (preCfg != null)
            {
                float preVal = preCfg.GetPara("Val").GetTotalVal();
                str += this.GetFormatStr(val, preVal);
            }
        }

        text.text = str;
    }

    /// <summary>
    /// Returns an empty string when the values are equal. Otherwise it returns the absolute
    /// difference with a sign, inside a rich-text color tag. For example, cur 120 and pre 100 give
    /// "  &lt;color=#0F0&gt;+20&lt;/color&gt;", and cur 90 and pre 100 give "
    /// &lt;color=#0F0&gt;-10&lt;/color&gt;".
    /// </summary>
    private string GetFormatStr(float curVal, float preVal)
    {
        if (curVal == preVal)
        {
            return string.Empty;
        }

        if (curVal > preVal)
        {
            return string.Format("  <color=#0F0>+{0}</color>", curVal - preVal);
        }
        else
        {
            return string.Format("  <color=#0F0>-{0}</color>", preVal - curVal);
        }
    }

    private void RefreshCabalaList()
    {
        CardLvBaseInfo curLv, nextLv;
        // The level table is chosen by item type. Every type other than MonsterCard uses the
        // consume card table.
        if (this.CardItem.ItemType == ItemType.MonsterCard)
        {
            curLv = Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level);
            nextLv = Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level + 1);
        }
        else
        {
            curLv = Singleton<ComsumeCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level);
            nextLv = Singleton<ComsumeCardLvCfgCollection>.Instance.GetLvInfo(this.CardItem.Tid, this.CardItem.Level + 1);
        }

        List<CabalaRefData> curCabalaList = curLv.CabalaRefDict.Values.ToList<CabalaRefData>();
        List<CabalaRefData> nextCabalaList = nextLv.CabalaRefDict.Values.ToList<CabalaRefData>();
        // Dictionary values have no defined order, so both lists are sorted by ascending CabalaId.
        // The comparer returns x minus y: ids 3 and 7 give -4, which puts 3 first. Both columns
        // therefore list abilities in the same order.
        curCabalaList.Sort((CabalaRefData x, CabalaRefData y) => { return x.CabalaId - y.CabalaId; });
        nextCabalaList.Sort((CabalaRefData x, CabalaRefData y) => { return x.CabalaId - y.CabalaId; });

        this.AddCabala(curCabalaList, this.mCabalaContent);
        this.AddCabala(nextCabalaList, this.mCabalaContent_2);
    }

    /// <summary>
    /// Adds a title view and a description view for each cabala, skipping Speed, which monster
    /// cards show in its own label. The description is built from the cabala config for the app
    /// language together with this level's ref data.
    /// </summary>
    private void AddCabala(List<CabalaRefData> cabalaList, Transform container)
    {
        foreach (CabalaRefData cfg in cabalaList)
        {
            if (cfg.CabalaId == CertainCabalaId.Speed)
            {
                continue;
            }

            CabalaInfo cabalaInfo = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(cfg.CabalaId);

            CabalaTitleViewScript titleViewScript = container.AddChildFromPrefab<CabalaTitleViewScript>();
            titleViewScript.SetData(cabalaInfo);

            CabalaDescViewScript descViewScript = container.AddChildFromPrefab<CabalaDescViewScript>();
            descViewScript.SetData(cabalaInfo.GetDescByLangId(AppEnv.Instance.LangCode, cfg));
        }
    }

    private void RefreshBtn()
    {
        // Both fragment icons start hidden. The consume icon is shown for consume cards. The
        // monster icon is shown in the loop below only when a fragment need is found.
        this.mImg_MonsterFrag.gameObject.SetActive(false);
        this.mImg_ConsumeFrag.gameObject.SetActive(this.CardItemInfo.ItemType == ItemType.ComsumeCard);

        // Needs are looked up for the current level. Only fragment and coin entries are displayed;
        // any other tid is passed over.
        List<TidCnt> needsList = this.CardItemInfo.GetUpgradeNeeds(this.CardItem.Level);
        foreach (TidCnt need in needsList)
        {
            if (need.Tid == CertainItemTid.MonsterFrag || need.Tid == CertainItemTid.ComsumeFrag)
            {
                this.mImg_MonsterFrag.gameObject.SetActive(true);
                this.SetNeetCnt(need, this.mLbl_FragCnt);
            }
            if (need.Tid == CertainItemTid.Coin)
            {
                this.SetNeetCnt(need, this.mLbl_CoinCnt);
            }
        }
    }

    /// <summary>
    /// Writes "need/have", with both counts passed through FormatNormalNum. For example, a need of
    /// 50 with 30 owned shows "50/30". The text turns red when the player owns fewer than needed.
    /// </summary>
    private void SetNeetCnt(TidCnt needTc, Text text)
    {
        int haveCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItem(ItemInfo.GetBaseEid(needTc.Tid)).Cnt;
        text.text = string.Format("{0}/{1}", Singleton<HelpSvc>.Instance.FormatNormalNum(needTc.Cnt), Singleton<HelpSvc>.Instance.FormatNormalNum(haveCnt));
        if (needTc.Cnt > haveCnt)
        {
            text.color = Color.red;
        }
    }

    #endregion

    #region - event -

    private void OnCardSvc_UpgradeCard(SC_Card_UpgradeCard pbdata)
    {
        // Closes this page first, then opens the effect page in the same page container with the
        // same card entity.
        this.OnBackPage();

        CardUpgradeEffPageScript.Para para = new CardUpgradeEffPageScript.Para()
        {
            CardItem = this.CardItem,
        };
        this.PageContainer.ShowPage<CardUpgradeEffPageScript>(para);
    }

    /// <summary>
    /// Checks the same needs list that RefreshBtn displays against the item pool. If the needs are
    /// not met, nothing is sent and no message is shown.
    /// </summary>
    public void OnUpgradeBtnClicked()
    {
        List<TidCnt> needsList = this.CardItemInfo.GetUpgradeNeeds(this.CardItem.Level);
        bool isSucc = Singleton<ItemSvc>.Instance.ItemPool.CheckNeedList(needsList);
        if (isSucc)
        {
            Singleton<CardSvc>.Instance.ReqUpgradeCard(this.CardItem.Eid);
        }
    }

    #endregion
}
