/*
 * Holds one slot view per EChaPos in mSlotDict, each parented under mSlotContainer. A character is
 * placed by creating a ChaViewScript and setting it into the slot at the character's ChaPos. Awake
 * builds the slots and places the opponent summoner's characters. Subclasses override InitSlot,
 * CreateSlot and the click handler to change layout, drag and detail behaviour. FindChaView
 * searches the slots by character reference.
 */
using TalreRia;
using Acme.Configs;
using Acme.Configs.CardMagic;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.Fight.Blocks;
using System.Linq;

using Acme.Server.Common;
using Acme.Svc;

// 战斗场景的视图;
internal class BattleFieldBaseScript : CtlCompBaseScript {
    [SerializeField] protected RectTransform mSlotContainer;

    protected Dictionary<EChaPos, ChaSlotViewScript> mSlotDict = new Dictionary<EChaPos, ChaSlotViewScript>();

    protected override void Awake() {
        base.Awake();

        InitSlot();

        var game = Singleton<FightSvc>.Instance.Game;
        var selfSummoner = game.SelfSummoner;
        var oppSummoner = game.GetOppSummoner(selfSummoner);
        InitChaViews(oppSummoner.GetChaList(true));
    }

    protected void InitChaViews(List<ChaEntity> chaList) {
        foreach(var cha in chaList) {
            this.BornCha(cha);
        }
    }

    /// <summary>
    /// 角色出生;
    /// </summary>
    public void BornCha(ChaEntity cha) {
        var chaView = this.CreateChaView(cha);
        // Relies on a slot existing for the character's position; GetSlot returns null for any
        // position without one.
        var slotView = GetSlot(cha.ChaPos);
        slotView.SetElemView(chaView, false);
    }

    /// <summary>
    /// 查找角色的视图;
    /// </summary>
    public ChaViewScript FindChaView(ChaEntity cha) {
        // Linear scan over the slots that compares characters by reference. It returns the first
        // slot holding a view of this character, or null when the character is not shown.
        var slotView = mSlotDict.Values.FirstOrDefault(
            x=> {
                var chaViewChk = x.GetElemView<ChaViewScript>();
                if (null == chaViewChk) {
                    return false;
                }
                else {
                    return cha == chaViewChk.GetElem<ChaEntity>();
                }
            }
        );
        if(null == slotView) {
            return null;
        }
        else {
            return slotView.GetElemView<ChaViewScript>();
        }
    }

    /// <summary>
    /// 查找角色站位的视图;
    /// </summary>
    public ChaSlotViewScript GetSlot(EChaPos pos) {
        // A position with no slot yields null instead of throwing.
        if (mSlotDict.ContainsKey(pos)) {
            return mSlotDict[pos];
        }
        else {
            return null;
        }
    }

    protected virtual void InitSlot() {
        CreateSlot(EChaPos.B_L);
        CreateSlot(EChaPos.B_C);
        CreateSlot(EChaPos.B_R);
        CreateSlot(EChaPos.F_L);
        CreateSlot(EChaPos.F_C);
        CreateSlot(EChaPos.F_R);

        GetSlot(EChaPos.B_C).IsSupportDrag = false;
    }

    /// <summary>
    /// Dictionary.Add throws on a repeated position, so each position can be created only once per
    /// instance.
    /// </summary>
    protected virtual ChaSlotViewScript CreateSlot(EChaPos pos) {
        var slotView = AppEnv.Instance.CreateRefComp<ChaSlotViewScript>();
        // The slot is tagged with the position's int value. Clicks go to the virtual
        // OnChaSlotClicked, so subclasses can change what a click opens.
        slotView.SetData((int)pos, null, OnChaSlotClicked);
        slotView.RectTrans.SetParent(this.mSlotContainer, false);
        mSlotDict.Add(pos, slotView);

        slotView.SetRevAttNode(true);
        return slotView;
    }

    protected virtual void OnChaSlotClicked(ChaSlotViewScript slot) {
        var chaView = slot.GetElemView<ChaViewScript>();
        // Clicks on an empty slot do nothing.
        if (null != chaView) {
            var cha = chaView.GetElem<ChaEntity>();
            PageMgr.Instance.ShowPage<CardDetailPageScript>(
                new CardDetailPageScript.Para() {
                    CardItem = cha.MonsterCard.CardItem,
                    IsShowFuncBtns = false
                }
            );
        }
    }

    protected ChaViewScript CreateChaView(ChaEntity cha) {
        var chaView = AppEnv.Instance.CreateRefComp<ChaViewScript>();
        chaView.SetData(cha);

        return chaView;
    }
}
