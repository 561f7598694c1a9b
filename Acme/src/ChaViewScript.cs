/*
 * Draws one character on the battle board and turns its entity's events into UI updates and
 * short-lived effects. SetData stores the ChaEntity, subscribes eight handlers and refreshes the
 * head, cabala list, attack list, HP bar and sacrifice mark. OnDestroy removes the same eight
 * handlers. HP, attack and cabala-trigger events start coroutines or iTween moves, and hurt and
 * attack effects are built under mEffNode and then re-parented to the global effect layer taken
 * from BattlePageScript. Each frame, Update shows a countdown clock until the character is born.
 * The Slot back-reference set by ChaSlotViewScript drives death and position changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TalreRia;
using Acme.Protoes;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Svc;
using UnityEngine.UI;

/// <summary> 武将牌视图 </summary>
class ChaViewScript : ElemBaseViewScript {

    #region Unity Inspector

    [SerializeField] protected Image mImg_Head;
    [SerializeField] protected ChaCabalaListViewScript mChaCabalaListView;
    [SerializeField] protected RectTransform mImg_HpProg;

    [SerializeField] protected ChaAttListViewScript mChaAttListView;
    [SerializeField] protected RectTransform mEffNode;

    [SerializeField] protected Image mImg_Clock;
    [SerializeField] protected Image mImg_Timedown;
    [SerializeField] protected Image mImg_Sacrifice;
    [SerializeField] protected Eff_AttEffScript mPrefab_Eff_Sword;
    [SerializeField] protected Eff_AttEffScript mPrefab_Eff_Bow;
    [SerializeField] protected Eff_AttEffScript mPrefab_Eff_Magic;
    [SerializeField] protected Eff_RdAttEffScript mPrefab_Eff_Rd;
    [SerializeField] protected Eff_BeHurtScript mPrefab_Eff_BeHurt;
    [SerializeField] protected Eff_CabaTriggerScript mPrefab_Eff_CabaTrigger;
    [SerializeField] protected Eff_JingHuaScript mPrefab_Eff_JingHua;

    #endregion

    // ================================================================================
	protected RectTransform mGlobalEffNode;	// 全局分层的技能效果节点

	// ================================================================================

	#region MonoBehaviour

	protected override void Update() {
		base.Update();
        
        // Returns while FightSvc has no Game, since the countdown needs its GSpeedTime.
        Acme.Server.CardMagic.Fight.GameLogic.Game game = Singleton<FightSvc>.Instance.Game;
        if (game == null) { return; }

        ChaEntity cha = GetElem<ChaEntity>();
        if (!cha.IsBorn) {
            mImg_Clock.gameObject.SetActive(true);
            // The fill is the remaining time over a fixed span of 15. BornTime 100 at GSpeedTime
            // 94 gives 6/15 = 0.4; a remaining 20 clamps to 1, and a negative value clamps to 0.
            int speedTime = cha.BornTime - Singleton<FightSvc>.Instance.Game.GSpeedTime;
            float speedAmount = speedTime / 15f;
            mImg_Timedown.fillAmount = Mathf.Min(Mathf.Max(0, speedAmount), 1);
        } else {
            mImg_Clock.gameObject.SetActive(false);
        }
	}
	
	#endregion

	// ================================================================================

	public void SetData(ChaEntity cha) {
		// Casting to object selects the other SetData overload instead of recursing into this one.
		// Every subscription below has a matching removal in OnDestroy.
		SetData(cha as object);
		mGlobalEffNode = BattlePageScript.Instance.GlobalEffectLayer;

        cha.HpChangedEvent += OnCha_HpChanged;
        cha.ChaAttEvent += OnCha_ChaAtt;
        cha.DieEvent += OnCha_Die;
        cha.TriggerCabalaEvent += OnCha_TriggerCabala;
        cha.CabalaChangedEvent += OnCha_CabalaChanged;
        cha.ClearDebuffCabalasEvent += OnCha_ClearDebuffCabalas;
        cha.ChaPosChangedEvent += OnCha_ChaPosChanged;
        cha.ChaSacrificingEvent += OnCha_ChaSacrificing;

		RefreshUI();
	}

    /// <summary>
    /// Assigned by ChaSlotViewScript.SetElemView whenever this view is placed in a slot.
    /// </summary>
    public ChaSlotViewScript Slot { get; set; }

    // ================================================================================

    protected override void OnDestroy() {
        // Unhooks from the same entity SetData subscribed to, so its events stop calling into a
        // destroyed view.
        ChaEntity cha = GetElem<ChaEntity>();
        if (cha != null) {
            cha.HpChangedEvent -= OnCha_HpChanged;
            cha.ChaAttEvent -= OnCha_ChaAtt;
            cha.DieEvent -= OnCha_Die;
            cha.TriggerCabalaEvent -= OnCha_TriggerCabala;
            cha.CabalaChangedEvent -= OnCha_CabalaChanged;
            cha.ClearDebuffCabalasEvent -= OnCha_ClearDebuffCabalas;
            cha.ChaPosChangedEvent -= OnCha_ChaPosChanged;
            cha.ChaSacrificingEvent -= OnCha_ChaSacrificing;
        }
        base.OnDestroy();
    }

    public override void RefreshUI() {
        ChaEntity cha = GetElem<ChaEntity>();
        MonsterCardEntity mcCard = cha.MonsterCard;
        MonsterCardItemEntity mcItem = mcCard.CardItem as MonsterCardItemEntity;
        CardItemInfo cardItemInfo = mcItem.GetItemInfo<CardItemInfo>();
        MonsterCardLvInfo mcLvInfo = mcCard.LvInfo;

        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_Card(cardItemInfo);

        mChaCabalaListView.SetData(cha);

        // Runs the HP coroutine with no delay; OnCha_HpChanged reuses it with a delay.
        StartCoroutine(RefreshUI_Hp(cha.Hp, cha.MaxHp, 0));

        mChaAttListView.SetData(cha);

        // The mark shows while SacrificeTime is positive. OnCha_ChaSacrificing also turns it on
        // when the event fires.
        mImg_Sacrifice.gameObject.SetActive(cha.SacrificeTime > 0);
    }

    protected IEnumerator RefreshUI_Hp(int hp, int maxHp, float delaySecs = 0f) {
        if (delaySecs > 0f) { yield return new WaitForSeconds(delaySecs); }

        // The bar width is the HP percentage in UI units and the height is kept: hp 30 of maxHp
        // 120 gives 25.
        int len = (int)(hp * 100f / maxHp);
        mImg_HpProg.sizeDelta = new Vector2(len, mImg_HpProg.sizeDelta.y);
    }

    /// <summary> 将节点链移动到全局效果层 </summary>
    protected void MoveEffectToGlobalEffLayer(RectTransform eff) {
        // Passing true keeps the world position, so the effect stays where it was placed under
        // mEffNode.
        eff.SetParent(mGlobalEffNode, true);
    }

    protected void OnCha_HpChanged(ChaEntity cha, int offval, string tag, float delaySecs) {
        StartCoroutine(RefreshUI_Hp(cha.Hp, cha.MaxHp, delaySecs));

        // Only a loss (negative offval) spawns a hurt effect. Any change redraws the bar after the
        // same delay.
        if (offval < 0) {
            StartCoroutine(RunEff_BeHurt(offval, tag, delaySecs));
        }
    }

    protected IEnumerator RunEff_BeHurt(int offval, string tag, float delaySecs) {
        if (delaySecs > 0f) { yield return new WaitForSeconds(delaySecs); }

        Eff_BeHurtScript eff_behurt = Instantiate<Eff_BeHurtScript>(mPrefab_Eff_BeHurt);
        eff_behurt.SetData(offval, tag);
        eff_behurt.RectTrans.SetParent(mEffNode, false);
        // Random local offset within this view's effect node, x from Next(-40, 40) and y from
        // Next(0, 60).
        int pos_x = Acme.Server.Common.RandomInstance.Rd.Next(-40, 40);
        int pos_y = Acme.Server.Common.RandomInstance.Rd.Next(0, 60);
        eff_behurt.RectTrans.localPosition = new Vector3(pos_x, pos_y, 0f);

        // The offset is set before the re-parent; the move keeps world position, so the offset
        // survives.
        MoveEffectToGlobalEffLayer(eff_behurt.RectTrans);
    }

    protected void OnCha_ChaAtt(Ctx_Att ctx) {
        Camera uiCam = TalreRia.SceneBaseScript.S_CurScene.UICamera;
        // Sword, Bow and Magic follow the same order and differ only in their ease. Each effect is
        // created under mEffNode so it starts at this view. If the target view is found, the
        // effect gets the target, the target's world position is recorded, and the effect moves to
        // the global layer and tweens there over 0.5 seconds, with DestroySelf called on
        // completion. If the target is not found, the effect stays under mEffNode.
        switch (ctx.AttType) {
            case AttackType.Sword: {
                Eff_AttEffScript effAtt_Sword = Instantiate<Eff_AttEffScript>(mPrefab_Eff_Sword);
                effAtt_Sword.RectTrans.SetParent(mEffNode, false);
                ChaViewScript targetChaView = BattlePageScript.Instance.FindChaView(ctx.BeAtter);
                if (targetChaView != null) {
                    effAtt_Sword.SetData(targetChaView.RectTrans);

                    Vector3 target_pos = targetChaView.RectTrans.position;
                    MoveEffectToGlobalEffLayer(effAtt_Sword.RectTrans);
                    iTween.MoveTo(effAtt_Sword.gameObject, iTween.Hash("position", target_pos, "easetype", iTween.EaseType.easeInBack, "time", 0.5f, "oncomplete", "DestroySelf"));
                }
                break;
            }
            case AttackType.Bow: {
                Eff_AttEffScript effAtt_bow = Instantiate<Eff_AttEffScript>(mPrefab_Eff_Bow);
                effAtt_bow.RectTrans.SetParent(mEffNode, false);
                ChaViewScript targetChaView = BattlePageScript.Instance.FindChaView(ctx.BeAtter);
                if (targetChaView != null) {
                    effAtt_bow.SetData(targetChaView.RectTrans);

                    Vector3 target_pos = targetChaView.RectTrans.position;
                    MoveEffectToGlobalEffLayer(effAtt_bow.RectTrans);
                    iTween.MoveTo(effAtt_bow.gameObject, iTween.Hash("position", target_pos, "easetype", iTween.EaseType.linear, "time", 0.5f, "oncomplete", "DestroySelf"));
                }
                break;
            }
            case AttackType.Magic: {
                Eff_AttEffScript effAtt_magic = Instantiate<Eff_AttEffScript>(mPrefab_Eff_Magic);
                effAtt_magic.RectTrans.SetParent(mEffNode, false);
                ChaViewScript targetChaView = BattlePageScript.Instance.FindChaView(ctx.BeAtter);
                if (targetChaView != null) {
                    effAtt_magic.SetData(targetChaView.RectTrans);

                    Vector3 target_pos = targetChaView.RectTrans.position;
                    MoveEffectToGlobalEffLayer(effAtt_magic.RectTrans);
                    iTween.MoveTo(effAtt_magic.gameObject, iTween.Hash("position", target_pos, "easetype", iTween.EaseType.easeInCubic, "time", 0.5f, "oncomplete", "DestroySelf"));
                }
                break;
            }
            case AttackType.Rd: {
                Eff_RdAttEffScript effAtt_rd = Instantiate<Eff_RdAttEffScript>(mPrefab_Eff_Rd);
                effAtt_rd.RectTrans.SetParent(mEffNode, false);
                ChaViewScript targetChaView = BattlePageScript.Instance.FindChaView(ctx.BeAtter);
                if (targetChaView != null) {
                    // Rd gets no tween; its SetData receives the target after the move to the
                    // global layer.
                    MoveEffectToGlobalEffLayer(effAtt_rd.RectTrans);
                    effAtt_rd.SetData(targetChaView.RectTrans);
                }
                break;
            }
        }
    }

    protected virtual void OnCha_Die(ChaEntity cha) {
        // The king's position, B_C, is skipped outright: the view stays in its slot and is not destroyed.
        if (Slot.Pos == (int)EChaPos.B_C) return;
        
        // The slot is emptied at once, while the object lingers one second in Delay_Die before
        // DestroySelf.
        Slot.RemoveElemView(false);

        StartCoroutine(Delay_Die());
    }

    IEnumerator Delay_Die() {
        yield return new WaitForSeconds(1f);
        base.DestroySelf();
    }

    protected virtual void OnCha_TriggerCabala(ChaCabalaBase chaCaba, float delay) {
        StartCoroutine(Delay_TriggerCabala(chaCaba, delay));
    }

    protected IEnumerator Delay_TriggerCabala(ChaCabalaBase chaCaba, float delaySecs) {
        if (delaySecs > 0f) { yield return new WaitForSeconds(delaySecs); }

        // Unlike the hurt and attack effects, the trigger effect stays under mEffNode.
        Eff_CabaTriggerScript effCabaTrigger = Instantiate<Eff_CabaTriggerScript>(mPrefab_Eff_CabaTrigger);
        effCabaTrigger.RectTrans.SetParent(mEffNode, false);
        effCabaTrigger.SetData(chaCaba);
    }

    private void OnCha_CabalaChanged(ChaEntity cha, ChaCabalaBase newCaba) {
        // The list is rebuilt first so that GetCabaDispView can find a display for newCaba. A null
        // newCaba, or one without a display, gets only the refresh.
        mChaCabalaListView.RefreshUI();

        if (newCaba != null) {
            ChaCabalaDispViewScript caDispView = mChaCabalaListView.GetCabaDispView(newCaba);
            if (caDispView != null) {
                caDispView.RunAnim_Gain();
            }
        }
    }

    private void OnCha_ClearDebuffCabalas() {
    }

    private void OnCha_ChaPosChanged() {
        ChaEntity cha = GetElem<ChaEntity>();
        // Acts only when the entity's position no longer matches the slot holding this view.
        // SetElemView on the target slot keeps the world position and repoints Slot, and
        // ResetElemViewPos is called after the re-parent.
        if ((int)cha.ChaPos != this.Slot.Pos) {
            BattleFieldBaseScript field = BattlePageScript.Instance.GetBattleField(cha.Summoner);

            ChaSlotViewScript targetSlot = field.GetSlot(cha.ChaPos);
            targetSlot.SetElemView(this, true);

            targetSlot.ResetElemViewPos();
        }
    }

	private void OnCha_ChaSacrificing() {
		mImg_Sacrifice.gameObject.SetActive(true);
	}
}
