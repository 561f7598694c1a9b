/*
 * Plays the post-upgrade presentation for one card: the card view first shows the previous level,
 * shakes, and then switches to the current level, after which rows for the stats that changed are
 * built and faded in. EnterPage stores the Para and starts the RefreshUI coroutine, which runs
 * every step with timed waits. Row values compare the config for Level with the config for Level -
 * 1, so the entity passed in must already carry the new level.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using System.Collections;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 卡片升级后的效果展示
/// </summary>
class CardUpgradeEffPageScript : PageBaseScript
{
    #region 成员
    /// <summary>
    /// 卡片的容器
    /// </summary>
    [SerializeField]
    RectTransform mCardContainer;
    /// <summary>
    /// 卡片名称
    /// </summary>
    [SerializeField]
    Text mLbl_Name;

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
    /// 行容器，后续行信息的显示容器，做渐隐处理
    /// </summary>
    [SerializeField]
    RectTransform mContent;
    /// <summary>
    /// 渐隐，Canvas Group组件
    /// </summary>
    [SerializeField]
    CanvasGroup mContentGroup;
    /// <summary>
    /// 卡片信息的 基础行，和奥数行的节点
    /// </summary>
    [SerializeField]
    GameObject mCardInfoNode;
    /// <summary>
    /// 奥数行的显示容器
    /// </summary>
    [SerializeField]
    RectTransform mCabalaContent;
    #endregion


    #region 页面参数
    Para mPara;// 页面参数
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


    #region AcmeClient流程
    public override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // arg must be a Para, because the properties below read through mPara.
        mPara = arg as Para;
        StartCoroutine(RefreshUI());
    }
    public override void ExitPage()
    {
        base.ExitPage();

    }

    #endregion


    #region 逻辑
    /// <summary>
    /// 刷新页面显示
    /// </summary>
    IEnumerator RefreshUI()
    {
        // The content starts fully transparent, so the rows are built while hidden and only appear
        // with the final fade.
        ChangeAlpa(0f);

        // 这里组件信息配置都按当前等级 CardItem 显示
        // 卡片名称配置
        mLbl_Name.text = CardItemInfo.Name;
        mLbl_Name.color = ResourcesSvc.Ins.GetColorByQuality(CardItemInfo.Quality);

        // 卡片增加置在卡片容器的左边
        CardViewScript cardView = AppEnv.Instance.CreateRefComp<CardViewScript>();
        cardView.SetData(CardItem);
        // The view is filled from the card and then set one level lower, so the upgrade becomes
        // visible when RefreshUI restores the real level after the shake.
        cardView.SetLv(CardItem.Level - 1);  // 默认显示升级前的等级
        cardView.RectTrans.SetParent(mCardContainer, false);

        // 卡片升级动画
        iTween.ShakeRotation(mCardContainer.gameObject, iTween.Hash("amount", new Vector3(0, 0, 5), "time", 1f));
        // The wait matches the one-second shake, so the level changes as soon as the shake ends.
        yield return new WaitForSeconds(1f);
        cardView.RefreshUI(); // 显示为当前等级

        // 刷新基础的id，和奥数行的id显示
        RefreshBaseInfo();
        RefreshCabalaList();

        // 强制UItext重新布局，因为 RefreshBaseInfo 和 RefreshCabalaList 中对节点进行了active激活，显示处理
        yield return null;
        // Waits one frame after the rows are activated, then rebuilds the content layout
        // immediately so sizes are correct before the card moves.
        LayoutRebuilder.ForceRebuildLayoutImmediate(mContent);

        // 卡片向中心位置移动，然后 显示了行后 content 中心位置会向上移动，卡片位置和比缩小一半2个效果
        mCardContainer.RectTrans_MoveTo(Vector2.zero, 0.5f, iTween.EaseType.linear);

        // 等等卡片移动动画执行完成
        yield return new WaitForSeconds(0.5f);

        // iTween calls ChangeAlpa by name with values from 0 to 1 over two seconds; renaming the
        // method would break the fade.
        iTween.ValueTo(gameObject, iTween.Hash("from", 0f, "to", 1f, "time", 2f, "onupdate", "ChangeAlpa"));
    }


    void ChangeAlpa(float a)
    {
        mContentGroup.alpha = a;
    }


    /// <summary>
    /// 刷新基础行
    /// </summary>
    void RefreshBaseInfo()
    {
        if (CardItemInfo.ItemType == ItemType.MonsterCard)// 怪物卡
        {
            // 这里 使用 curLv preLv 来显示行信息，升级卡片暂时只会生产 hp，速度，攻击这种基础值，所以在当前行对比就可以，页面上也设计不了其他的显示
            // 后续如果卡片升级会产生其他行的比较，可在ShowXX函数中增加行信息对比

            // 当前等级
            MonsterCardLvInfo curLv = MonsterCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
            // 升级前一等级（实体上的等级）
            MonsterCardLvInfo preLv = MonsterCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level - 1);

            // Each row compares the current level with the previous one and hides itself when the
            // value did not change.
            ShowBaseInfo_Hp(curLv, preLv);
            ShowRefInfo_Speed(curLv, preLv);
            ShowRefInfo_AttCabala(curLv, preLv, CertainCabalaId.Sword, mLbl_Att_Sword);
            ShowRefInfo_AttCabala(curLv, preLv, CertainCabalaId.Bow, mLbl_Att_Bow);
            ShowRefInfo_AttCabala(curLv, preLv, CertainCabalaId.Magic, mLbl_Att_Magic);
        }
        else if (CardItemInfo.ItemType == ItemType.ComsumeCard)// 消耗卡
        {
            mCardInfoNode.SetActive(false);
        }
    }

    /// <summary>
    /// 显示基础值  Hp
    /// </summary>
    void ShowBaseInfo_Hp(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv)
    {
        // preLv must exist, meaning Level - 1 must have config; an unchanged hp hides the row.
        if (curLv.MaxHp == preLv.MaxHp)
        {
            mLbl_Hp.rectTransform.parent.gameObject.SetActive(false);
            return;
        }
        else
        {
            mLbl_Hp.text = curLv.MaxHp.ToString() + GetFormatStr(curLv.MaxHp, preLv.MaxHp);
        }
    }


    /// <summary>
    /// 显示奥数值  Speed
    /// </summary>
    void ShowRefInfo_Speed(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv)
    {
        // Unlike the detail page, speed is always formatted in seconds here, with no -- case.
        float curRef = curLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();
        float preRef = preLv.GetCabalaRefInfo(CertainCabalaId.Speed).GetPara("Val").GetTotalVal();

        if (curRef == preRef)
        {
            mLbl_Speed.rectTransform.parent.gameObject.SetActive(false);
            return;
        }
        else
        {
            mLbl_Speed.text = string.Format("{0:F}sec", curRef) + GetFormatStr(curRef, preRef);
        }
    }


    /// <summary>
    /// 显示奥数值  攻击属性
    /// </summary>
    void ShowRefInfo_AttCabala(MonsterCardLvInfo curLv, MonsterCardLvInfo preLv, int cabalaId, Text text)
    {
        string curText;
        var curRefInfo = curLv.GetCabalaRefInfo(cabalaId);
        if (curRefInfo == null)
        {
            text.rectTransform.parent.gameObject.SetActive(false);
            return;
        }
        float curRef = curRefInfo.GetPara("Val").GetTotalVal();
        curText = curRef.ToString();

        // A missing previous entry means the attack first appears at this level, so the row shows
        // the current value without a suffix.
        var preRefInfo = preLv.GetCabalaRefInfo(cabalaId);
        //旧卡（等级-1） 没有值 且 新卡 又有值，可能是

        if (preRefInfo != null)
        {
            float preRef = preRefInfo.GetPara("Val").GetTotalVal();
            // An unchanged value hides the row, so only changes are listed.
            if (preRef == curRef)
            {
                text.rectTransform.parent.gameObject.SetActive(false);
                return;
            }
            else
            {
                curText += GetFormatStr(curRef, preRef);
            }
        }

        text.text = curText;
        text.rectTransform.parent.gameObject.SetActive(true);
    }


    /// <summary>
    ///  生产升级后增加的文字形式， +++ -- 这种
    /// </summary>
    string GetFormatStr(float curVal, float preVal)
    {
        // Callers only get here with differing values, so the else branch is the decrease case;
        // for example, 120 over 100 gives +20 and 90 over 100 gives -10.
        if (curVal > preVal)
        {
            return string.Format("  <color=#0F0>+{0}</color>", curVal - preVal);
        }
        else
        {
            return string.Format("  <color=#0F0>-{0}</color>", preVal - curVal);
        }
    }

    /// <summary>
    /// 刷新奥数滚动列表
    /// </summary>
    void RefreshCabalaList()
    {
        CardLvBaseInfo lvInfo;
        if (CardItem.ItemType == ItemType.MonsterCard)
        {
            lvInfo = MonsterCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
        }
        else
        {
            lvInfo = ComsumeCardLvCfgCollection.Ins.GetLvInfo(CardItem.Tid, CardItem.Level);
        }

        // 奥数行需要进行id从小到大排序，攻击行方面 6 < 1 < 2 < 3 , 所以需要转成列表进行排序 
        var cabalaRefList = lvInfo.CabalaRefDict.Values.ToList();
        // Ascending id order comes from the subtraction comparer, which relies on small ids so the
        // difference cannot overflow.
        cabalaRefList.Sort((x, y) => { return x.CabalaId - y.CabalaId; });

        foreach (var cabalaRef in cabalaRefList)
        {
            // 速度在上面的行里也已经处理过，这里不再进行显示
            if (cabalaRef.CabalaId == CertainCabalaId.Speed)
            {
                continue;
            }

            CabalaInfo cfgInfo = CabalaCfgCollection.Ins.GetCfgRow(cabalaRef.CabalaId);

            // 标题
            CabalaTitleViewScript titleView = AppEnv.Instance.CreateRefComp<CabalaTitleViewScript>();
            titleView.SetData(cfgInfo);
            // Title and description views alternate in id order, with speed left out.
            titleView.RectTrans.SetParent(mCabalaContent, false);

            // 描述
            CabalaDescViewScript descView = AppEnv.Instance.CreateRefComp<CabalaDescViewScript>();
            descView.SetData(cfgInfo.GetDescByLangId(AppEnv.Instance.LangCode, cabalaRef));
            descView.RectTrans.SetParent(mCabalaContent, false);
        }
    }
    #endregion


    #region 定义页面参数结构
    public class Para
    {
        /// <summary>
        /// The entity must already be at its new level, since the previous level is derived as
        /// Level - 1.
        /// </summary>
        public CardItemEntity CardItem;
    }
    #endregion
}
