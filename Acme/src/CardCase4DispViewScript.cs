/*
 * Shows a card case for display only, built from a list of position and template-id entries plus a
 * player level instead of the local case data. Cards are created fresh from template ids. Slots
 * numbered above the level's slot limit are marked locked. Clicks open card details with the
 * function buttons hidden.
 */
using System.Collections.Generic;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;


internal class CardCase4DispViewScript : CardCaseBaseViewScript
{
    public void SetData(int playerLv, List<Acme.Protoes.TLP> tcpList)
    {
        foreach (var pb in tcpList)
        {
            // Entries whose position has no slot are skipped. Slots not named in the list keep
            // whatever view they already had.
            var slot = GetSlot(pb.Position);
            if (slot == null)
            {
                continue;
            }

            if (pb.Tid <= 0)
            {
                slot.SetElemView(null);
            }
            else
            {
                // This builds a new card entity from the template id instead of looking one up in
                // the local item pool.
                var card = ItemFactory.CreateItem<CardItemEntity>(pb.Tid);
                var itemView = CreateCardView(card);
                slot.SetElemView(itemView);
            }
        }

        var playerLvInfo = Singleton<PlayerLvCfgCollection>.Instance.GetCfgRow(playerLv);
        var maxCaseSlotCnt = playerLvInfo.MaxCaseSlotCnt;
        foreach (var pair in mSlotDict)
        {
            // Slot numbers above the limit are locked. For example, with a limit of 6, slot 6
            // stays open and slot 7 is locked.
            pair.Value.SetLockFlagVisible(pair.Key > maxCaseSlotCnt, string.Empty);
        }
    }


    protected override void OnCardSlotClicked(ItemSlotViewScript slot)
    {
        var itemView = slot.GetElemView<CardViewScript>();
        if (itemView == null)
        {
            return;
        }

        var para = new CardDetailPageScript.Para()
        {
            CardItem = itemView.GetElem<CardItemEntity>(),
            IsShowFuncBtns = false,
        };
        PageMgr.Instance.ShowPage<CardDetailPageScript>(para);
    }
}
