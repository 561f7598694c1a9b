/*
 * Shows one card's details page: a title with the level, a card view, hp, speed and attack rows, a
 * sorted list of its cabala entries, and action buttons whose visibility depends on ownership and
 * card-case membership. EnterPage subscribes to four service events and stores the Para through
 * SetPara, and ExitPage removes the same four handlers. Each button handler sends a request to the
 * card or card-case service, and each success event closes the page. Decomposition goes through a
 * confirm page first, and its answer arrives in BackFromPage.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 卡片详情页
/// </summary>
class CardDetailPageScript : PageBaseScript
{
    #region 成员
    /// <summary>
    /// 顶部标题
    /// </summary>
    [SerializeField]
    Text mLbl_Title;
    /// <summary>
    /// 卡片容器
    /// </summary>
    [SerializeField]
    RectTransform mCardContainer;
    /// <summary>
    /// 卡片名称
    /// </summary>
    [SerializeField]
    Text mLbl_Name;
    /// <summary>
    /// 卡片信息节点
    /// </summary>
    [SerializeField]
    GameObject mCardInfoNode;
    /// <summary>
    /// 基础行hp
    /// </summary>
    [SerializeField]
    Text mLbl_Hp;
    /// <summary>
    /// 奥数行 speed
    /// </summary>
    [SerializeField]
    Text mLbl_Speed;
    /// <summary>
    /// 奥数行 Sword
    /// </summary>
    [SerializeField]
    Text mLbl_Att_Sword;
    /// <summary>
    /// 奥数行 Bow
    /// </summary>
    [SerializeField]
    Text mLbl_Att_Bow;
    /// <summary>
    /// 奥数行 Magic
    /// </summary>
    [SerializeField]
    Text mLbl_Att_Magic;
    /// <summary>
    /// 升级按钮
    /// </summary>
    [SerializeField]
    Button mBtn_Upgrade;
    /// <summary>
    /// 上牌桌按钮
    /// </summary>
    [SerializeField]
    Button mBtn_UpCase;
    /// <summary>
    /// 下牌桌按钮
    /// </summary>
    [SerializeField]
    Button mBtn_DnCase;
    /// <summary>
    /// 合成按钮
    /// </summary>
    [SerializeField]
    Button mBtn_Comp;
    /// <summary>
    /// 分解按钮
    /// </summary>
    [SerializeField]
    Button mBtn_Decomp;
    /// <summary>
    /// 奥数滚动列表的Content
    /// </summary>
    [SerializeField]
    RectTransform mScrollContent;
    /// <summary>
    /// 没有奥数技能文字显示
    /// </summary>
    [SerializeField]
    Text mLbl_NoSki;
    /// <summary>
    /// 合成信息
    /// </summary>
    [SerializeField]
    Text mLbl_FragCnt;
    /// <summary>
    /// 合成所需的怪物卡碎片图片
    /// </summary>
    [SerializeField]
    Image mImg_MonsterFrag;
    /// <summary>
    /// 合成所需的消耗卡碎片图片
    /// </summary>
    [SerializeField]
    Image mImg_ConsumeFrag;


    /// <summary>
    /// 页面参数
    /// </summary>
    Para mPara;


    /// <summary>
    /// 能否升级
    /// </summary>
    bool mCanUpGrade;
    #endregion


    #region 属性
    /// <summary>
    /// 这个页面需要显示的卡片实体
    /// </summary>
    CardItemEntity CardItem { get { return mPara.CardItem; } }
    /// <summary>
    /// 这个卡片的信息配置
    /// </summary>
    CardItemInfo CardItemInfo { get { return CardItem.GetItemInfo<CardItemInfo>(); } }
    #endregion


    #region 外部API
    /// <summary>
    /// 设置页面参数
    /// </summary>
    public void SetPara(Para para)
    {
        // The CardItem and CardItemInfo properties read through mPara, so it must be assigned
        // before RefreshUI runs.
        mPara = para;
        RefreshUI();
    }


    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Each handler added here is removed in ExitPage; a handler left attached would keep the
        // service singleton calling into this page after it closes.
        CardCaseSvc.Ins.UpCaseEvent += OnCardCaseSvc_Upcase;
        CardCaseSvc.Ins.DnCaseEvent += OnCardCaseSvc_DnCase;
        CardSvc.Ins.CompCardEvent += OnCardSvc_CompCard;
        CardSvc.Ins.DecompCardEvent += OnCardSvc_DecompCard;

        // arg must be a Para; the as cast yields null for anything else, and every property read
        // goes through it.
        SetPara(arg as Para);
    }


    public override void ExitPage()
    {
        CardCaseSvc.Ins.UpCaseEvent -= OnCardCaseSvc_Upcase;
        CardCaseSvc.Ins.DnCaseEvent -= OnCardCaseSvc_DnCase;
        CardSvc.Ins.CompCardEvent -= OnCardSvc_CompCard;
        CardSvc.Ins.DecompCardEvent -= OnCardSvc_DecompCard;

        base.ExitPage();
    }


    public override void BackFromPage(string pageId, object arg = null)
    {
        base.BackFromPage(pageId, arg);

        // Only a return from the confirm page is handled; its arg is the user's answer, and true
        // sends the decompose request started by OnDecompBtnClicked.
        if (pageId == typeof(ConfirmPageScript).Name)
        {
            if (arg != null && (bool)arg)
            {
                CardSvc.Ins.ReqDecompCard(CardItem.Eid);
            }
        }
    }
    #endregion


    #region UI相应
    /// <summary>
    /// 点击升级按钮时
    /// </summary>
    public void OnUpgradeBtnClicked()
    {
        // This page is closed first, and then the upgrade page opens with the same card entity.
        OnBackPage();
        PageContainer.ShowPage<CardUpgradePageScript>(new CardUpgradePageScript.Para
        {
            CardItem = CardItem
        });
    }


    /// <summary>
    /// 点击加入卡桌按钮时
    /// </summary>
    public void OnUpCaseBtnClicked()
    {
        // A position above zero is a free slot, so the card is sent straight there; zero or less
        // means no free slot, and the user is taken to the case editor with this card instead.
        int pos = CardCaseSvc.Ins.CardCase.GetEmptyPos();
        if (pos > 0)
        {
            CardCaseSvc.Ins.ReqUpCase(CardItem.Eid, pos);
        }
        else
        {
            PageContainer.BackPage();
            PageContainer.ShowPage<CardCaseEditorPageScript>(new CardCaseEditorPageScript.Para
            {
                CardItem = CardItem
            });
        }
    }


    /// <summary>
    /// 点击从卡桌移除按钮时
    /// </summary>
    public void OnDnCaseBtnClicked()
    {
        // Finds the slot that holds this card and asks the service to empty it; the page closes
        // when DnCaseEvent reports success.
        int pos = CardCaseSvc.Ins.CardCase.GetPosByCardEid(CardItem.Eid);
        CardCaseSvc.Ins.ReqDnCase(pos);
    }


    /// <summary>
    /// 点击合成按钮的时候
    /// </summary>
    public void OnCompBtnClicked()
    {
        // Composition is requested by template id Tid, not entity id, so it also works for a
        // temporary entity whose Eid is 0.
        CardSvc.Ins.ReqCompCard(CardItem.Tid);
    }


    /// <summary>
    /// 点击分解按钮的时候
    /// </summary>
    public void OnDecompBtnClicked()
    {
        // Only the confirmation is opened here; the actual request is sent from BackFromPage when
        // that page returns true.
        PageMgr.Instance.ShowPage<ConfirmPageScript>(new ConfirmPageScript.Para
        {
            Content = AppEnv.Instance.GetLangContent("Pub_CfgDisenchantCard")
        });
    }
    #endregion


    #region 逻辑
    /// <summary>
    /// 刷新页面显示
    /// </summary>
    void RefreshUI()
    {
        // 最上面一行文字
        mLbl_Title.text = string.Format("{0}(Lv.{1})", CardItemInfo.GetNameByLangId(AppEnv.Instance.LangCode)
            , CardItem.Level);

        // 卡片
        var card = AppEnv.Instance.CreateRefComp<CardViewScript>();
        // A new card view is created and parented on every call, with worldPositionStays false so
        // it takes the container's local layout.
        card.SetData(CardItem);
        card.RectTrans.SetParent(mCardContainer, false);


        // 卡片名称
        mLbl_Name.text = CardItemInfo.GetNameByLangId(AppEnv.Instance.LangCode);
        mLbl_Name.color = ResourcesSvc.Ins.GetColorByQuality(CardItemInfo.Quality);

        // 刷新基础行
        RefreshBaseInfo();
        // 刷新最后的奥数列表
        RefreshCabalaList();

        // 操作按钮
        mBtn_Upgrade.gameObject.SetActive(false);
        // All five buttons start hidden, so each branch below only switches on the buttons it
        // needs.
        mBtn_UpCase.gameObject.SetActive(false);
        mBtn_DnCase.gameObject.SetActive(false);
        mBtn_Comp.gameObject.SetActive(false);
        mBtn_Decomp.gameObject.SetActive(false);

        // 显示或隐藏操作按钮
        if (mPara.IsShowFuncBtns)
        {
            // cnt is the number of items with this template id held in the item pool.
            int cnt = ItemSvc.Ins.ItemPool.GetItemCntByTid(CardItem.Tid);
            // An Eid of 0 marks a temporary entity; for it only composition is offered, and only
            // when no copy of this template is owned.
            if (CardItem.Eid == 0)  // 临时实体
            {
                mBtn_Comp.gameObject.SetActive(cnt == 0);
            }
            else // 实体卡
            {
                // For an entity card, composition stays available while fewer than two copies are
                // held; for example, owning one copy gives cnt 1 and the button shows.
                mBtn_Comp.gameObject.SetActive(cnt < 2);

                // Case membership splits the buttons: a card in the case can only be taken down,
                // while a card outside it can be put up or decomposed.
                bool isContain = CardCaseSvc.Ins.CardCase.Contain(CardItem.Eid);

                // Upgrade is offered only while the level is below the configured maximum.
                mBtn_Upgrade.gameObject.SetActive(CardItem.Level < CardItemInfo.MaxLv);
                mBtn_Decomp.gameObject.SetActive(!isContain);
                mBtn_UpCase.gameObject.SetActive(!isContain);
                mBtn_DnCase.gameObject.SetActive(isContain);
            }

            // 是否显示合成所需卡片碎片信息
            if (mBtn_Comp.gameObject.activeSelf)
            {
                // Only the fragment icon that matches the card type is shown.
                mImg_MonsterFrag.gameObject.SetActive(CardItemInfo.ItemType == ItemType.MonsterCard);
                mImg_ConsumeFrag.gameObject.SetActive(CardItemInfo.ItemType == ItemType.ComsumeCard);

                // 需要配置中只配置了一个的
                var needCfg = CardItemInfo.CompNeeds.FirstOrDefault();
                // Only the first compose requirement is read; its Tid is the fragment item and its
                // Cnt the amount needed.
                int owenCnt = ItemSvc.Ins.ItemPool.GetItem(needCfg.Tid).Cnt;
                // The text reads needed/owned, so needing 10 and owning 3 gives 10/3, which the
                // next line turns red.
                mLbl_FragCnt.text = string.Format("{0}/{1}"
                    , HelpSvc.Ins.FormatNormalNum(needCfg.Cnt)
                    , HelpSvc.Ins.FormatNormalNum(owenCnt));
                if (needCfg.Cnt > owenCnt) { mLbl_FragCnt.color = Color.red; }
            }
        }
    }
    #endregion


    #region 需要特殊构造的block
    /// <summary>
    /// 刷新基础行
    /// </summary>
    void RefreshBaseInfo()
    {
        // Monster cards fill the hp, speed and three attack rows, and consumable cards hide the
        // whole info block; any other type leaves the block as it is.
        if (CardItemInfo.ItemType == ItemType.MonsterCard)// 怪物卡
        {
            // 当前等级
            MonsterCardLvInfo curLv = MonsterCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
            // 卡片没有下一等级时，为null
            MonsterCardLvInfo nextLv = null;

            // nextLv is null here, so every row shows only its current value and no change suffix.
            ShowBaseInfo_Hp(curLv, nextLv);
            ShowRefInfo_Speed(curLv, nextLv);
            ShowRefInfo_AttCabala(curLv, nextLv, CertainCabalaId.Sword, mLbl_Att_Sword);
            ShowRefInfo_AttCabala(curLv, nextLv, CertainCabalaId.Bow, mLbl_Att_Bow);
            ShowRefInfo_AttCabala(curLv, nextLv, CertainCabalaId.Magic, mLbl_Att_Magic);

        }
        else if (CardItemInfo.ItemType == ItemType.ComsumeCard)// 消耗卡
        {
            mCardInfoNode.SetActive(false);
        }
    }


    /// <summary>
    /// 显示基础值  Hp
    /// </summary>
    void ShowBaseInfo_Hp(MonsterCardLvInfo curLv, MonsterCardLvInfo nextLv)
    {
        string curText = curLv.MaxHp.ToString();
        if (nextLv != null) { curText += GetNextLvFormatStr(curLv.MaxHp, nextLv.MaxHp); }
        mLbl_Hp.text = curText;
    }


    /// <summary>
    /// 显示奥数值  Speed
    /// </summary>
    void ShowRefInfo_Speed(MonsterCardLvInfo curLv, MonsterCardLvInfo nextLv)

    {
        string curText;

        // Speed的 curRef 值 一直大于 100 认为是不能攻击，显示 -- ， 看需求
        float curRef = curLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();
        // A speed value above 100 is shown as --; otherwise it is shown in seconds with the F
        // format, so 1.5 becomes 1.50sec with the usual two default decimals.
        if (curRef > 100)
        {
            curText = "--";
        }
        else
        {
            curText = string.Format("{0:F}sec", curRef);
        }

        if (nextLv != null)
        {
            // The difference is computed from the raw value even when the current value is
            // displayed as --.
            float nextRef = nextLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();
            curText += GetNextLvFormatStr(curRef, nextRef);
        }

        mLbl_Speed.text = curText;
    }


    /// <summary>
    /// 显示奥数值  攻击属性
    /// </summary>
    void ShowRefInfo_AttCabala(MonsterCardLvInfo curLv, MonsterCardLvInfo nextLv, int cabalaId, Text text)
    {
        string curText;
        var curRefInfo = curLv.GetCabalaRefInfo(cabalaId);
        // When the level has no entry for this attack, the whole row is hidden by deactivating the
        // label's parent.
        if (curRefInfo == null)
        {
            text.rectTransform.parent.gameObject.SetActive(false);
            return;
        }
        float curRef = curRefInfo.GetPara("Val").GetTotalVal();
        curText = curRef.ToString();

        if (nextLv != null)
        {
            var nextRefInfo = nextLv.GetCabalaRefInfo(cabalaId);
            float nextRef = nextRefInfo.GetPara("Val").GetTotalVal();
            curText += GetNextLvFormatStr(curRef, nextRef);
        }

        text.text = curText;
        // The row is switched back on so that one hidden by an earlier call shows again.
        text.rectTransform.parent.gameObject.SetActive(true);
    }


    /// <summary>
    ///  生产升级后增加的文字形式， +++ -- 这种
    /// </summary>
    string GetNextLvFormatStr(float curVal, float nextVal)
    {
        // Equal values give no suffix; otherwise the sign and the absolute difference are shown in
        // green, so 100 to 120 gives (+20) and 120 to 100 gives (-20).
        if (nextVal == curVal)
        {
            return string.Empty;
        }
        else if (nextVal >= curVal)
        {
            return string.Format(" <color=#0F0>（+{0}）</color>", nextVal - curVal);
        }
        else
        {
            return string.Format(" <color=#0F0>（-{0}）</color>", curVal - nextVal);
        }
    }


    /// <summary>
    /// 刷新奥数滚动列表
    /// </summary>
    void RefreshCabalaList()
    {
        // Level config is looked up by template id and level; any type other than monster uses the
        // consumable collection.
        CardLvBaseInfo lvInfo;
        if (CardItem.ItemType == ItemType.MonsterCard)
        {
            lvInfo = MonsterCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
        }
        else
        {
            lvInfo = ComsumeCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
        }

        int count = 0;

        // 奥数行需要进行id从小到大排序，攻击行方面 6 < 1 < 2 < 3 , 所以需要转成列表进行排序 
        var cabalaRefList = lvInfo.CabalaRefDict.Values.ToList();
        // The subtraction comparer sorts in ascending cabala id order; it relies on the ids being
        // small enough that the difference cannot overflow.
        cabalaRefList.Sort((x, y) => { return x.CabalaId - y.CabalaId; });

        foreach (var cabalaRef in cabalaRefList)
        {
            // 速度在上面的行里也已经处理过，这里不再进行显示
            if (cabalaRef.CabalaId == CertainCabalaId.Speed)
            {
                continue;
            }

            // Each remaining entry adds a title view and then a description view, so the list
            // alternates between title and description in id order.
            CabalaInfo cfgInfo = CabalaCfgCollection.Ins.GetCfgRow(cabalaRef.CabalaId);
            // 标题
            CabalaTitleViewScript titleView = AppEnv.Instance.CreateRefComp<CabalaTitleViewScript>();
            titleView.SetData(cfgInfo);
            titleView.RectTrans.SetParent(mScrollContent, false);

            // 描述
            CabalaDescViewScript descView = AppEnv.Instance.CreateRefComp<CabalaDescViewScript>();
            descView.SetData(cfgInfo.GetDescByLangId(AppEnv.Instance.LangCode, cabalaRef));
            descView.RectTrans.SetParent(mScrollContent, false);

            count++;
        }

        // 显示或隐藏奥数滚动列表
        mLbl_NoSki.gameObject.SetActive(count == 0);
    }
    #endregion


    #region 事件总线
    /// <summary>
    /// 上奥数卡桌成功时
    /// </summary>
    void OnCardCaseSvc_Upcase(SC_CardCase_UpCase pbdata)
    {
        // Every success handler closes the page and ignores the message contents.
        OnBackPage();
    }

    /// <summary>
    /// 下奥数卡桌成功时
    /// </summary>
    void OnCardCaseSvc_DnCase(SC_CardCase_DnCase pbdata)
    {
        OnBackPage();
    }

    void OnCardSvc_CompCard(SC_Card_CompCard pbdata)
    {
        AppEnv.Instance.ShowToast("Make card success!");
        OnBackPage();
    }

    void OnCardSvc_DecompCard(SC_Card_DecompCard pbdata)
    {
        AppEnv.Instance.ShowToast("Disenchant success!");
        OnBackPage();
    }
    #endregion


    #region 定义页面参数结构
    public class Para
    {
        /// <summary>
        /// IsShowFuncBtns defaults to true; false leaves all five action buttons hidden.
        /// </summary>
        public CardItemEntity CardItem;
        public bool IsShowFuncBtns = true;
    }
    #endregion
}
