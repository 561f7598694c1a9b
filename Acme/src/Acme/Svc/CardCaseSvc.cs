/*
 * Keeps the client's copy of the card case in step with the server; the copy maps each slot
 * position to a card entity id. The get reply resets the map and refills it from the element list.
 * The up and down replies change one slot only when the error code is a success, then raise their
 * own event followed by the case's strength-changed event. A failing code goes to the system event
 * service and ends the handling. Case strength is also computed from item config, with every card
 * scoring a base of 80 plus quality and level terms.
 */
using System;
using System.Collections.Generic;

using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Server.Common.Err;

using Acme.Client.Net;
using Acme.Client.Net.SuperSocket;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;

namespace Acme.Svc
{
    class CardCaseSvc : SvcBase<CardCaseSvc>
    {
        /// <summary>
        /// Created at field initialization and never replaced, so handlers and callers of CardCase
        /// share this one instance.
        /// </summary>
        private CardCaseEntity mCardCase = new CardCaseEntity();

        #region Constructor
        public CardCaseSvc()
        {
        }
        #endregion

        public override void Init()
        {
            // add protocalCmd's packProcFunc
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_CardCase_GetCardCase>((int)CMD_CardCase.CMD_SC_CardCase_GetCardCase, RespGetCardCase));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_CardCase_UpCase>((int)CMD_CardCase.CMD_SC_CardCase_UpCase, RespUpCase));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_CardCase_DnCase>((int)CMD_CardCase.CMD_SC_CardCase_DnCase, RespDnCase));
        }

        public override void Sweep()
        {
            base.Sweep();
            mCardCase.Sweep();
        }

        //properties
        public CardCaseEntity CardCase { get { return mCardCase; } }

        public bool IsContainCard(CardItemEntity cardItem)
        {
            // The lookup uses the card's entity id, not its config id.
            bool isContain = CardCase.Contain(cardItem.Eid);

            return isContain;
        }

        public void ReqGetMonsterCardCase()
        {
            CS_CardCase_GetCardCase data = new CS_CardCase_GetCardCase();
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_CardCase.CMD_CS_CardCase_GetCardCase, data);
        }

        void RespGetCardCase(SocketSvc socketSvc, string cmdId, SC_CardCase_GetCardCase protoData)
        {
            // Reset runs first, then each listed slot is written; if a position is listed twice,
            // the last id wins.
            mCardCase.Reset();
            foreach(CardCase_CardCaseElem cardCaseElem in protoData.ElemList)
            {
                mCardCase.DataDict[cardCaseElem.Pos] = cardCaseElem.CardEid;
            }
        }

        public event Action<SC_CardCase_UpCase> UpCaseEvent;
        void RaiseUpCaseEvent(SC_CardCase_UpCase protoData)
        {
            if (UpCaseEvent != null)
                UpCaseEvent(protoData);
        }

        public void ReqUpCase(long cardEid, int pos)
        {
            CS_CardCase_UpCase data = new CS_CardCase_UpCase();
            data.Elem = new CardCase_CardCaseElem() { CardEid = cardEid, Pos = pos};
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_CardCase.CMD_CS_CardCase_UpCase, data);
        }

        void RespUpCase(SocketSvc socketSvc, string cmdId, SC_CardCase_UpCase protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                // Returning early means UpCaseEvent and the strength event fire only on success,
                // unlike BoxSvc, which raises its event either way.
                return;
            }

            CardCase_CardCaseElem elem = protoData.Elem;
            // The slot is set from the server's echoed element, not from the values sent in
            // ReqUpCase.
            mCardCase.DataDict[elem.Pos] = elem.CardEid;
            RaiseUpCaseEvent(protoData);
            // The strength change is raised after UpCaseEvent, so its listeners see the updated
            // slot.
            CardCase.RaiseCaseStrengthChangedEvent();
        }

        public event Action<SC_CardCase_DnCase> DnCaseEvent;
        void RaiseDnCaseEvent(SC_CardCase_DnCase protoData)
        {
            if (DnCaseEvent != null)
                DnCaseEvent(protoData);
        }

        public void ReqDnCase(int pos)
        {
            CS_CardCase_DnCase data = new CS_CardCase_DnCase();
            data.Pos = pos;
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_CardCase.CMD_CS_CardCase_DnCase, data);
        }

        void RespDnCase(SocketSvc socketSvc, string cmdId, SC_CardCase_DnCase protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
                return;
            }

            // 0L marks an empty slot; the key stays in the map instead of being removed.
            mCardCase.DataDict[protoData.Pos] = 0L;
            RaiseDnCaseEvent(protoData);
            CardCase.RaiseCaseStrengthChangedEvent();
        }

        public event Action<CardItemEntity> EnterEditingEvent;
        /// <summary>
        /// Public, so UI code can raise this directly when a card enters editing.
        /// </summary>
        public void RaiseEnterEditingEvent(CardItemEntity card)
        {
            if (EnterEditingEvent != null)
                EnterEditingEvent(card);
        }

        /// <summary>
        /// Adds up each card's strength; an empty list gives 0.
        /// </summary>
        public int CalcCaseStrength(List<TLP> tlpList)
        {
            int strength = 0;

            foreach (TLP tlp in tlpList)
            {
                ItemInfo itemInfo = Singleton<ItemCfgCollection>.Instance.GetCfgRow(tlp.Tid);
                // Every item type other than MonsterCard is scored with the consumable formula.
                if (itemInfo.ItemType == ItemType.MonsterCard)
                {
                    strength += CalcCardStrength4Mons(itemInfo as MonsterCardItemInfo, tlp.Level);
                }
                else
                {
                    strength += CalcCardStrength4Coms(itemInfo as ComsumeCardItemInfo, tlp.Level);
                }
            }

            return strength;
        }

        //战斗力计算公式：基础 + 品质 + 等级
        //怪兽卡：80 + (25 + (Quality-1)*30) + (25 + (level-1)*30)
        public int CalcCardStrength4Mons(MonsterCardItemInfo monsInfo, int lv)
        {
            // Example: quality 3 at level 2 gives 80 + (25 + 60) + (25 + 30) = 220; quality 1 at
            // level 1 gives 130.
            int strength = 80;

            EQuality quality = monsInfo.Quality;
            strength += 25 + ((int)quality - 1) * 30;
            strength += 25 + (lv - 1) * 30;

            return strength;
        }

        //战斗力计算公式：基础 + 品质 + 等级
        //魔法卡：80 + (25 + (Quality-1)*30) + (25 + (level-1)*30)
        public int CalcCardStrength4Coms(ComsumeCardItemInfo comsInfo, int lv)
        {
            // Same formula as for monster cards, so equal quality and level always give equal
            // strength.
            int strength = 80;

            EQuality quality = comsInfo.Quality;
            strength += 25 + ((int)quality - 1) * 30;
            strength += 25 + (lv - 1) * 30;

            return strength;
        }
    }
}
