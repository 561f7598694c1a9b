/*
 * Rebuilds a row of cabala icons for one card. Only monster cards contribute icons: the base
 * cabalas of the card's current level that are marked displayable. The background is shown only
 * when at least one icon exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;

public class CardAttListViewScript : CtlCompBaseScript
{
    [SerializeField] private Image mImg_Bg;
    [SerializeField] private RectTransform mContainer;

    private CardItemEntity mCardItem;

    internal void SetData(CardItemEntity cardItem)
    {
        mCardItem = cardItem;
        RefreshUI();
    }

    public void RefreshUI()
    {
        // The old icons are removed first, so repeated refreshes don't stack duplicates.
        Singleton<HelpSvc>.Instance.DestroyChildren(mContainer);
        List<CabalaInfo> cabaList = new List<CabalaInfo>();
        // Any other card type leaves the list empty. That hides the background and leaves the
        // container bare.
        if (mCardItem.ItemType == ItemType.MonsterCard)
        {
            var monsterCard = mCardItem as MonsterCardItemEntity;
            MonsterCardLvInfo lvInfo = monsterCard.GetLvInfo();

            var cabaRefDataVals = lvInfo.CabalaRefDict.Values;
            foreach (var cabaInfo in cabaRefDataVals)
            {
                // A cabala is kept only if it is both in the base id list and flagged CanDisp. Its
                // config row is then fetched by id.
                if (CertainCabalaId.BaseCabaIdList.Contains(cabaInfo.CabalaId) && cabaInfo.GetInfo().CanDisp)
                {
                    cabaList.Add(Singleton<CabalaCfgCollection>.Instance.GetCfgRow(cabaInfo.CabalaId));
                }
            }
        }

        mImg_Bg.enabled = cabaList.Count() > 0 ? true : false;
        foreach (var cab in cabaList)
        {
            var cb = AppEnv.Instance.CreateRefComp<CardAttCabaViewScript>();
            cb.SetData(cab);
            cb.RectTrans.SetParent(mContainer, false);
        }
    }
}
