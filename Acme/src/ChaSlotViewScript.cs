/*
 * Sets up one character slot's pair of attack icons according to its position, and lets a hand
 * card dropped on it request a summon there. SetData chooses sprites, mirroring and rotation per
 * EChaPos and hides both highlight images. OnDragBegan shows a highlight when the dragged monster
 * card's level info holds the matching cabala, and OnDragEnded hides both again. OnDrop checks the
 * drag flag and the player's fee before asking FightSvc to use the card at this slot's Pos.
 */
using System;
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
using UnityEngine.EventSystems;

/// <summary> 武将位 ElemSlot </summary>
class ChaSlotViewScript : ElemSlotViewScript<ChaSlotViewScript, ChaViewScript>, IDropHandler {

    #region Unity Inspector

    /// <summary> 支持拖拽到其上释放技能 </summary>
    [SerializeField] private bool mIsSupportDrag;

    /// <summary>
    /// First and second attack icons, each paired with a Light image that SetData hides and
    /// OnDragBegan shows as a highlight over the same sprite.
    /// </summary>
    [SerializeField] private Image mImg_FirstAtt;
    [SerializeField] private Image mImg_LightFirstAtt;
    [SerializeField] private Image mImg_SecondAtt;
    [SerializeField] private Image mImg_LightSecondAtt;

    /// <summary> 可翻转的节点 </summary>
    [SerializeField] private RectTransform mAttNode;

    #endregion

    /// <summary>
    /// No base class has a member of this name, so the new modifier hides nothing; OnDrop checks
    /// this field.
    /// </summary>
    public new bool IsSupportDrag { get { return mIsSupportDrag; } set { mIsSupportDrag = value; } }

    /// <summary>
    /// The switch reads Pos rather than the pos argument, so it has to follow the base call. In
    /// each case the plain and the Light image get the same sprite so the highlight lines up with
    /// its icon.
    /// </summary>
    public override void SetData(int pos, ChaViewScript elemView, Action<ChaSlotViewScript> clickedCb) {
        base.SetData(pos, elemView, clickedCb);
        switch ((EChaPos)Pos) {
            case EChaPos.F_L:
                mImg_FirstAtt.sprite = Acme.Server.Common.Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                mImg_LightFirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                mImg_SecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                mImg_LightSecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                // F_L mirrors the first icon with x-scale -1, and F_R sets it back to 1.
                mImg_FirstAtt.rectTransform.localScale = new Vector3(-1f, 1f, 1f);
                mImg_LightFirstAtt.rectTransform.localScale = new Vector3(-1f, 1f, 1f);
                break;
            case EChaPos.F_R:
                mImg_FirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                mImg_LightFirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                mImg_SecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                mImg_LightSecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                mImg_FirstAtt.rectTransform.localScale = new Vector3(1f, 1f, 1f);
                mImg_LightFirstAtt.rectTransform.localScale = new Vector3(1f, 1f, 1f);
                break;
            case EChaPos.F_C:
                mImg_FirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                mImg_LightFirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_sword");
                mImg_SecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_magic");
                mImg_LightSecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_magic");
                break;
            case EChaPos.B_L:
            case EChaPos.B_R:
                mImg_FirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_magic");
                mImg_LightFirstAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_magic");
                mImg_SecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                mImg_LightSecondAtt.sprite = Singleton<ResourcesSvc>.Instance.GetImg("Icon_Att/icon_att_bow");
                // On the back side slots the second icon is turned -45 degrees about Z, the axis
                // pointing out of the UI plane.
                mImg_SecondAtt.rectTransform.localRotation = Quaternion.AngleAxis(-45f, new Vector3(0f, 0f, 1f));
                mImg_LightSecondAtt.rectTransform.localRotation = Quaternion.AngleAxis(-45f, new Vector3(0f, 0f, 1f));
                break;
            case EChaPos.B_C:
                // The B_C slot shows no attack icons, and OnDragBegan never lights any for it.
                mImg_FirstAtt.gameObject.SetActive(false);
                mImg_LightFirstAtt.gameObject.SetActive(false);
                mImg_SecondAtt.gameObject.SetActive(false);
                mImg_LightSecondAtt.gameObject.SetActive(false);
                break;
        }
        // This runs after the switch, so the highlights start hidden whichever case ran.
        mImg_LightFirstAtt.gameObject.SetActive(false);
        mImg_LightSecondAtt.gameObject.SetActive(false);
    }

    public override void SetElemView(ChaViewScript elemView, bool worldPositionStays = false) {
        base.SetElemView(elemView, worldPositionStays);
        // A null view is passed to the base but sets no back-reference. Otherwise the view's Slot
        // points here, and ChaViewScript reads it on death and position change.
        if (null != elemView) {
            elemView.Slot = this;
        }
    }

    /// <summary>
    /// Taking the absolute y first makes the result depend only on isRev: y 1 with true gives -1, a
    /// second call with true still gives -1, and false gives 1.
    /// </summary>
    public void SetRevAttNode(bool isRev) {
        Vector3 scale = mAttNode.localScale; 
        scale.y = Mathf.Abs(scale.y);
        if (isRev) {
            scale.y *= -1;
        }
        mAttNode.localScale = scale;
    }

	#region IDropHandler

	public void OnDrop(PointerEventData eventData) {
        if (!mIsSupportDrag) { return; }

        // The dragged object must carry a HandCardSlotViewScript. The card is read from the view
        // held in that slot.
        HandCardSlotViewScript handCardSlot = eventData.pointerDrag.GetComponent<HandCardSlotViewScript>();
        HandCardViewScript handCardView = handCardSlot.GetElemView<HandCardViewScript>();
        if (null != handCardView) {
            CardBaseEntity handCard = handCardView.GetElem<CardBaseEntity>();
            // A card dearer than the current fee is ignored: FeeVal 3 against Fee 5 returns here
            // with no request sent.
            if (Singleton<FightSvc>.Instance.Game.SelfSummoner.FeeVal < handCard.Info.Fee) {
                return;
            }
            // The slot is flagged before the request. The card's AutoId and this slot's Pos name
            // the summon for FightSvc.
            handCardSlot.IsToChaing = true;
            Singleton<FightSvc>.Instance.ReqUseMonsterCard(handCard.AutoId, Pos);
        }
	}

	#endregion

    /// <summary>
    /// Only monster cards change the highlights. Each image lights for the same attack type SetData
    /// gave its icon; on F_C, for example, the first image holds the sword, so it lights when
    /// CabalaRefDict contains Sword.
    /// </summary>
    public void OnDragBegan(CardBaseEntity card) {
        MonsterCardEntity mcCard = card as MonsterCardEntity;
        if (null != mcCard) {
            MonsterCardLvInfo mcLvInfo = mcCard.LvInfo;
            switch ((EChaPos)Pos) {
                case EChaPos.F_L:
                case EChaPos.F_R:
                    mImg_LightFirstAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Bow));
                    mImg_LightSecondAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Sword));
                    break;
                case EChaPos.F_C:
                    mImg_LightFirstAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Sword));
                    mImg_LightSecondAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Magic));
                    break;
                case EChaPos.B_L:
                case EChaPos.B_R:
                    mImg_LightFirstAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Magic));
                    mImg_LightSecondAtt.gameObject.SetActive(mcLvInfo.CabalaRefDict.ContainsKey(CertainCabalaId.Bow));
                    break;
                case EChaPos.B_C:
                    mImg_LightFirstAtt.gameObject.SetActive(false);
                    mImg_LightSecondAtt.gameObject.SetActive(false);
                    break;
            }
        }
    }
    /// <summary>
    /// Clears any highlight that OnDragBegan turned on.
    /// </summary>
    public void OnDragEnded() {
        mImg_LightFirstAtt.gameObject.SetActive(false);
        mImg_LightSecondAtt.gameObject.SetActive(false);
    }
}
