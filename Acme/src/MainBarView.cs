/*
 * Top bar showing the player's level, experience progress, and coin and diamond counts, with
 * shortcuts to the shop tab. Start subscribes to the item service's resource-change event and
 * draws once. Every change redraws all four labels, and OnDestroy unsubscribes. Both buy buttons
 * send the same navigation message up the transform hierarchy, naming the shop tab, for whichever
 * parent component handles it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using Acme.Configs.CardMagic.Mgr;
using Acme.Configs.CardMagic;

class MainBarView : TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Text mLbl_Level;
    [SerializeField]
    private Text mLbl_Exp;
    [SerializeField]
    private Text mLbl_Coin;
    [SerializeField]
    private Text mLbl_Diamand;



    protected override void Start()
    {
        base.Start();
        Singleton<ItemSvc>.Instance.ResValueChangedEvent += OnItemSvc_ResValueChanged;
        RefreshUI();
    }
    protected override void OnDestroy()
    {
        Singleton<ItemSvc>.Instance.ResValueChangedEvent -= OnItemSvc_ResValueChanged;
        base.OnDestroy();
    }

    #region Btn Events

    public void OnBuyCoinBtnClicked()
    {
        SendMessageUpwards("NavToDashTab", new DashPageScript.DashTabPara() { DashTabName = "DashTabScript_Shop" });
    }
    public void OnBuyDiamandBtnClicked()
    {
        SendMessageUpwards("NavToDashTab", new DashPageScript.DashTabPara() { DashTabName = "DashTabScript_Shop" });
    }

    #endregion



    /// <summary>
    /// Drives an Animator integer parameter, 1 to show and 0 to hide. It expects an Animator on the
    /// same object.
    /// </summary>
    public void SetVisible(bool isVisi)
    {
        var animator = GetComponent<Animator>();
        animator.SetInteger("IsVisi", isVisi ? 1 : 0);
    }



    private void RefreshUI()
    {
        PlayerEntity player = Singleton<PlayerSvc>.Instance.Player;
        ItemPool itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        var exp = itemPool.GetItem(CertainItemEid.Exp);
        var coin = itemPool.GetItem(CertainItemEid.Coin);
        var diamand = itemPool.GetItem(CertainItemEid.Currency);
        // The level label reads the player entity, while the experience maximum comes from the
        // level config entry matched to the current experience count. For example, 350 experience
        // shows as "350/" followed by that entry's MaxExp.
        var playerLvInfo = Singleton<PlayerLvCfgCollection>.Instance.GetPlayerLvInfoByExp(exp.Cnt);
        mLbl_Level.text = player.PlayerLv.ToString();
        mLbl_Exp.text = string.Format("{0}/{1}", Singleton<HelpSvc>.Instance.FormatNormalNum(exp.Cnt), Singleton<HelpSvc>.Instance.FormatNormalNum(playerLvInfo.MaxExp));
        mLbl_Coin.text = Singleton<HelpSvc>.Instance.FormatNormalNum(coin.Cnt);
        mLbl_Diamand.text = Singleton<HelpSvc>.Instance.FormatNormalNum(diamand.Cnt);
    }
    private void OnItemSvc_ResValueChanged(List<long> eidList)
    {
        RefreshUI();
    }
}
