/*
 * Three card-case views share one base. In Awake it builds a slot for every case position and keys
 * them by position. Subclasses fill the slots from a map of position to card entity id. The editor
 * view locks slots above the player's level limit, shakes the open ones and forwards clicks on
 * open slots to a callback. The main view also tracks card moves into and out of the case, card
 * upgrades and level changes, and shows each locked slot's unlock level.
 */
using System;
using System.Collections.Generic;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;
using Acme.Protoes;


/// <summary>
/// 卡册
/// </summary>
internal abstract class CardCaseBaseViewScript : CtlCompBaseScript
{
    [SerializeField] protected RectTransform mContent;
    /// <summary>
    /// Slots keyed by position number. The key is also compared against the level's slot limit to
    /// decide locking.
    /// </summary>
    protected Dictionary<int, CardSlotViewScript> mSlotDict = new Dictionary<int, CardSlotViewScript>();

    protected override void Awake()
    {
        base.Awake();

        for (int i = 0; i < CardCaseEntity.AllPosList.Count; i++)
        {
            var pos = CardCaseEntity.AllPosList[i];
            var slot = AppEnv.Instance.CreateRefComp<CardSlotViewScript>();
            slot.SetData(pos, null, OnCardSlotClicked);
            slot.RectTrans.SetParent(mContent, false);

            // Keyed by the slot's own Pos, so two positions with the same value would make Add
            // throw.
            mSlotDict.Add(slot.Pos, slot);
        }
    }

    protected virtual void OnCardSlotClicked(ItemSlotViewScript slot)
    {
    }

    /// <summary>
    /// Returns null for positions that have no slot. Callers that can receive unknown positions
    /// check for this.
    /// </summary>
    public CardSlotViewScript GetSlot(int pos)
    {
        if (mSlotDict.ContainsKey(pos))
        {
            return mSlotDict[pos];
        }

        return null;
    }

    protected void FillSlots(Dictionary<int, long> dict)
    {
        foreach (var val in dict)
        {
            var slot = GetSlot(val.Key);
            if (slot == null)
            {
                continue;
            }

            // An entity id of zero or less means the position is empty. Any other id is looked up
            // in the item pool.
            if (val.Value <= 0)
            {
                slot.SetElemView(null);
            }
            else
            {
                var card = Singleton<ItemSvc>.Instance.ItemPool.GetItem<CardItemEntity>(val.Value);
                var itemView = CreateCardView(card);
                slot.SetElemView(itemView);
            }
        }
    }

    protected CardViewScript CreateCardView(CardItemEntity cardItem)
    {
        var itemView = AppEnv.Instance.CreateRefComp<CardViewScript>();
        // Case views hide the "in case" flag, since every card here is in the case, and show the
        // card name.
        itemView.IsShowFlag_InCase = false;
        itemView.IsShowName = true;
        itemView.SetData(cardItem);
        return itemView;
    }
}

internal class CardCaseEditorViewScript : CardCaseBaseViewScript
{
    private Action<CardSlotViewScript> mCardSlotClickCb;

    protected override void Awake()
    {
        base.Awake();

        var cardCaseData = Singleton<CardCaseSvc>.Instance.CardCase.DataDict;
        FillSlots(cardCaseData);
    }

    protected override void Start()
    {
        base.Start();

        Singleton<PlayerSvc>.Instance.Player.PlayerLvChangedEvent += OnPlayer_PlayerLvChanged;

        RefreshUI();

        // Lock flags are set by RefreshUI just above, so only unlocked slots get the looping
        // shake. The shake is set up only here; later level changes update the lock flags but not
        // which slots shake.
        foreach (var pair in mSlotDict)
        {
            if (!pair.Value.GetIsLocked())
            {
                iTween.ShakeRotation(pair.Value.gameObject, iTween.Hash("amount", new Vector3(0, 0, 3), "time", 100, "looptype", iTween.LoopType.loop));
            }
        }
    }

    protected override void OnDestroy()
    {
        Singleton<PlayerSvc>.Instance.Player.PlayerLvChangedEvent -= OnPlayer_PlayerLvChanged;
        base.OnDestroy();
    }

    protected override void OnCardSlotClicked(ItemSlotViewScript slot)
    {
        var editorSlot = slot as CardSlotViewScript;
        // Clicks on locked slots are dropped before they reach the callback.
        if (editorSlot.GetIsLocked())
        {
            return;
        }

        if (mCardSlotClickCb != null)
        {
            mCardSlotClickCb(editorSlot);
        }
    }

    protected void OnPlayer_PlayerLvChanged()
    {
        RefreshUI();
    }

    public void SetCardSlotClickCb(Action<CardSlotViewScript> cb)
    {
        mCardSlotClickCb = cb;
    }

    protected virtual void RefreshUI()
    {
        var playerLvInfo = Singleton<PlayerSvc>.Instance.Player.GetPlayerLvInfo();
        var maxCaseSlotCnt = playerLvInfo.MaxCaseSlotCnt;
        foreach (var pair in mSlotDict)
        {
            // Same rule as the display view: slot numbers above MaxCaseSlotCnt are locked, with no
            // text.
            pair.Value.SetLockFlagVisible(pair.Key > maxCaseSlotCnt, string.Empty);
        }
    }
}

internal class CardCaseViewScript : CardCaseBaseViewScript
{
    protected override void Awake()
    {
        base.Awake();

        var cardCaseData = Singleton<CardCaseSvc>.Instance.CardCase.DataDict;
        FillSlots(cardCaseData);
    }

    protected override void Start()
    {
        base.Start();

        Singleton<CardCaseSvc>.Instance.DnCaseEvent += OnCardCaseSvc_DnCaset;
        Singleton<CardCaseSvc>.Instance.UpCaseEvent += OnCardCaseSvc_UpCaset;

        Singleton<CardSvc>.Instance.UpgradeCardEvent += OnCardSvc_UpgradeCard;

        Singleton<PlayerSvc>.Instance.Player.PlayerLvChangedEvent += OnPlayer_PlayerLvChanged;


        RefreshUI();
    }

    protected override void OnDestroy()
    {
        Singleton<CardCaseSvc>.Instance.DnCaseEvent -= OnCardCaseSvc_DnCaset;
        Singleton<CardCaseSvc>.Instance.UpCaseEvent -= OnCardCaseSvc_UpCaset;

        Singleton<CardSvc>.Instance.UpgradeCardEvent -= OnCardSvc_UpgradeCard;

        Singleton<PlayerSvc>.Instance.Player.PlayerLvChangedEvent -= OnPlayer_PlayerLvChanged;

        base.OnDestroy();
    }

    protected override void OnCardSlotClicked(ItemSlotViewScript slot)
    {
        var itemView = slot.GetElemView<CardViewScript>();
        if (itemView == null)
        {
            return;
        }

        var cardItem = itemView.GetElem<CardItemEntity>();
        var para = new CardDetailPageScript.Para()
        {
            CardItem = cardItem,
            IsShowFuncBtns = true,
        };
        PageMgr.Instance.ShowPage<CardDetailPageScript>(para);
    }

    protected virtual void RefreshUI()
    {
        var playerLvInfo = Singleton<PlayerSvc>.Instance.Player.GetPlayerLvInfo();
        var maxCaseSlotCnt = playerLvInfo.MaxCaseSlotCnt;
        foreach (var pair in mSlotDict)
        {
            var isLocked = pair.Key > maxCaseSlotCnt;
            string LockDesc = string.Empty;
            if (isLocked)
            {
                // The text shows the player level that unlocks this slot. For example, an unlock
                // level of 12 gives "Lv.12". A result of zero or less gives "--".
                int unlockPlayerLv = Singleton<PlayerLvCfgCollection>.Instance.GetUnlockCaseSlotLevel(pair.Key);
                if (unlockPlayerLv > 0)
                {
                    LockDesc = "Lv." + unlockPlayerLv;
                }
                else
                {
                    LockDesc = "--";
                }
            }

            pair.Value.SetLockFlagVisible(isLocked, LockDesc);
        }
    }

    #region SvcEvents

    private void OnCardCaseSvc_DnCaset(Acme.Protoes.SC_CardCase_DnCase pbdata)
    {
        var slot = GetSlot(pbdata.Pos);
        // A card taken out of the case just leaves its slot empty.
        slot.SetElemView(null);
    }

    private void OnCardCaseSvc_UpCaset(Acme.Protoes.SC_CardCase_UpCase pbdata)
    {
        var slot = GetSlot(pbdata.Elem.Pos);
        // The old view is cleared before the new card's view is set, so the slot swaps cleanly
        // when one card replaces another.
        slot.SetElemView(null);

        var card = Singleton<ItemSvc>.Instance.ItemPool.GetItem<CardItemEntity>(pbdata.Elem.CardEid);
        var itemView = CreateCardView(card);
        slot.SetElemView(itemView);
    }

    private void OnCardSvc_UpgradeCard(Acme.Protoes.SC_Card_UpgradeCard pbdata)
    {
        // The upgraded card's position is found from its entity id. Cards not in the case resolve
        // to no slot and are ignored.
        var pos = Singleton<CardCaseSvc>.Instance.CardCase.GetPosByCardEid(pbdata.CardEid);
        var cardSlot = GetSlot(pos);
        if (null != cardSlot)
        {
            cardSlot.RefreshUI();
        }
    }

    #endregion

    #region AppEvents

    protected void OnPlayer_PlayerLvChanged()
    {
        RefreshUI();
    }

    #endregion
}
