/*
 * Shows the player's counts of two fragment resources and opens an instruction page about either
 * one when its button is pressed. Start subscribes to the item service's resource-change event and
 * then draws both counts once. OnDestroy unsubscribes from the same singleton so the handler
 * cannot fire on a destroyed component.
 */
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FragResViewScript : TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Text mLbl_MonsterFragCnt;
    [SerializeField]
    private Text mLbl_ComsumeFragCnt;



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
    /// <summary>
    /// Looks up the fragment's item config by template id, then passes the config's icon and its
    /// description in the app's current language to the instruction page.
    /// </summary>
    public void OnMonsterFragBtnClicked()
    {
        ItemInfo info = Singleton<ItemCfgCollection>.Instance.GetItemInfo(CertainItemTid.MonsterFrag);
        var para = new InstructionPageScript.Para()
        {
            Sp_Icon = Singleton<ResourcesSvc>.Instance.GetImg_ItemIcon(info),
            Desc = info.GetDescByLangId(AppEnv.Instance.LangCode),
        };
        PageMgr.Instance.ShowPage<InstructionPageScript>(para);
    }
    public void OnComsumeFragBtnClicked()
    {
        ItemInfo info = Singleton<ItemCfgCollection>.Instance.GetItemInfo(CertainItemTid.ComsumeFrag);
        var para = new InstructionPageScript.Para()
        {
            Sp_Icon = Singleton<ResourcesSvc>.Instance.GetImg_ItemIcon(info),
            Desc = info.GetDescByLangId(AppEnv.Instance.LangCode),
        };
        PageMgr.Instance.ShowPage<InstructionPageScript>(para);
    }

    /// <summary>
    /// Counts come from pool entries looked up by entity id, while the button handlers look up
    /// configs by template id. Both counts go through the shared number formatter.
    /// </summary>
    private void RefreshUI()
    {
        ItemPool itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        var monsterFrag = itemPool.GetItem(CertainItemEid.MonsterFrag);
        var comsumeFrag = itemPool.GetItem(CertainItemEid.ComsumeFrag);
        
        mLbl_MonsterFragCnt.text = Singleton<HelpSvc>.Instance.FormatNormalNum(monsterFrag.Cnt);
        mLbl_ComsumeFragCnt.text = Singleton<HelpSvc>.Instance.FormatNormalNum(comsumeFrag.Cnt);
    }
    /// <summary>
    /// The list of changed ids is ignored, so any resource change redraws both counts.
    /// </summary>
    private void OnItemSvc_ResValueChanged(List<long> obj)
    {
        RefreshUI();
    }
}
