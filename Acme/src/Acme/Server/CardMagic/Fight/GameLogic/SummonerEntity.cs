/*
 * Holds one seat's side of a fight: its fee value, its card pool, the ordered current card list
 * whose first four entries form the hand, and six fixed character slots. The constructor builds
 * cards from the message, links the current list to pool cards by auto id and places characters
 * through AddCha. Game's tick calls PassSpeedTime to add fee. Slot changes go through SetChaAtPos,
 * which swaps occupants, and born and death notifications reach subscribers through
 * Loom.DispatchToMainThread.
 */
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class SummonerEntity
    {
        protected Game mGame;
        protected int mSeatId = 1;
        /// <summary>
        /// Fee gained per tick is PassTimeDuration times this value, 0.1 × 0.4 = 0.04, so going
        /// from 0 to the cap of 10 takes 250 ticks.
        /// </summary>
        protected float mFeeValPerSpeedTime = 0.4f;
        protected int mMaxHandCardCnt = 4;
        //玩家的初始牌堆，用于统计分析
        protected ShuffleList<CardBaseEntity> mOrgCardList = new ShuffleList<CardBaseEntity>();
        //玩家出牌逻辑时各牌的位置
        protected List<CardBaseEntity> mCurCardList = new List<CardBaseEntity>();
        /// <summary>
        /// All six positions are present from the start, and null marks an empty slot, so lookups
        /// by these positions never throw.
        /// </summary>
        protected Dictionary<EChaPos, ChaEntity> mChaDict = new Dictionary<EChaPos, ChaEntity>()
                                                {
                                                    { EChaPos.F_L, null},{ EChaPos.F_C, null},{ EChaPos.F_R, null},
                                                    { EChaPos.B_L, null},{ EChaPos.B_C, null},{ EChaPos.B_R, null},
                                                };

        protected float mFeeVal = 1.0f;

        public SummonerEntity(Game game, Fight_SummonerData summonerdata)
        {
            mGame = game;
            mSeatId = summonerdata.SeaterId;
            mFeeVal = summonerdata.FeeData.FeeVal;
            foreach (var d in summonerdata.OrgCardsInPool)
            {
                mOrgCardList.Add(CardBaseEntity.CreateCardEntity(d));
            }

            foreach (var autoId in summonerdata.CurCardAutoIdList)
            {
                // Current cards are references into the pool, kept in message order; First throws
                // if an auto id is not in the pool.
                CurCardList.Add(mOrgCardList.First(x => x.AutoId == autoId));
            }

            foreach (var cha in summonerdata.ChaList)
            {
                // For each character placed, AddCha also removes the current card with the
                // matching auto id and raises ChaBornEvent.
                AddCha(cha);
            }
        }

        public Game Game { get { return mGame; } }

        public int SeatId { get { return mSeatId; } }

        public void PassSpeedTime()
        {
            AddFeeVal(Game.PassTimeDuration * mFeeValPerSpeedTime);
        }

        public List<CardBaseEntity> OrgCardList { get { return mOrgCardList; } }
        public List<CardBaseEntity> CurCardList { get { return mCurCardList; } }

        public List<CardBaseEntity> GetHandCardList()
        {
            // Returns a new list of at most four cards, or fewer when the current list is shorter.
            return mCurCardList.Take(mMaxHandCardCnt).ToList();
        }

        public bool IsHandCard(CardBaseEntity card)
        {
            int idx = mCurCardList.IndexOf(card);
            if (idx < 0)
                return false;
            return idx < mMaxHandCardCnt;
        }

        public TCard GetCard<TCard>(int cardAutoId)
            where TCard : CardBaseEntity
        {
            // Searches the whole pool, not only the current cards; a missing id or a card of
            // another type gives null.
            return mOrgCardList.FirstOrDefault(x => x.AutoId == cardAutoId) as TCard;
        }

        public void RemoveCard(CardBaseEntity card)
        {
            if (CurCardList.Contains(card))
            {
                CurCardList.Remove(card);
            }
        }

        public List<ChaEntity> GetChaList(bool incNotBorn = false)
        {
            if (incNotBorn)
                return mChaDict.Values.Where(x => x != null).ToList();
            else
                return mChaDict.Values.Where(x => x != null && x.IsBorn).ToList();
        }

        /// <summary>
        /// 根据位置获取英雄
        /// 无英雄时返回null
        /// </summary>
        public ChaEntity GetCha(EChaPos pos, bool incNotBorn)
        {
            // A position that is not a key of mChaDict makes the indexer throw
            // KeyNotFoundException.
            var res = mChaDict[pos];
            if (res != null && (incNotBorn || res.IsBorn))
                return res;
            return null;
        }

        /// <summary>
        /// 根据id获取英雄
        /// 无英雄时返回null
        /// </summary>
        public ChaEntity GetCha(int chaId)
        {
            // Characters that are not born yet are matched too, unlike in GetCha(Func).
            foreach (var item in mChaDict)
            {
                if (item.Value != null && item.Value.Id == chaId)
                    return item.Value;
            }
            return null;
        }

        public ChaEntity GetCha(Func<ChaEntity, bool> filter)
        {
            // The cast selects the filter overload rather than GetChaList(bool); a null filter
            // keeps every born character, and the first match in slot order wins.
            List<ChaEntity> list = GetChaList((Func<ChaEntity, bool>)null);
            foreach (var item in list)
            {
                if (filter(item))
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 没有满足条件的英雄时返回空集合
        /// </summary>
        public List<ChaEntity> GetChaList(Func<ChaEntity, bool> filter)
        {
            List<ChaEntity> res = new List<ChaEntity>();
            foreach (var item in mChaDict)
            {
                if (item.Value == null || !item.Value.IsBorn)
                    continue;
                if (filter == null || filter(item.Value))
                    res.Add(item.Value);
            }
            return res;
        }

        public ChaEntity GetRdChaWithChaoFengSkill()
        {
            List<ChaEntity> list = GetChaList(x => x.GetChaCabala<ChaCabala_ChaoFeng>() != null);
            if (list.Count > 0)
            {
                // A single candidate is returned without drawing, so the shared random cursor
                // advances only when two or more qualify; with three, Next(0, 3) picks index 0, 1
                // or 2.
                if (list.Count == 1)
                    return list[0];
                return list[Game.Rd.Next(0, list.Count)];
            }
            return null;
        }

        public bool CanUse(CardBaseEntity card)
        {
            // Both conditions must hold: the fee cannot exceed FeeVal, and the card must be in the
            // hand part of the current list. For example, a card with fee 3 is refused when FeeVal
            // is 2.96.
            if (card.Info.Fee > FeeVal)
                return false;
            int idx = CurCardList.IndexOf(card);
            if (idx < 0)
                return false;
            return idx < mMaxHandCardCnt;
        }

        /// <summary>
        /// 返回被替换的机关
        /// </summary>
        public ChaEntity SetChaAtPos(EChaPos tarPos, ChaEntity srcCha)
        {
            ChaEntity tarCha = null;
            // Placing at none is a no-op.
            if (tarPos == EChaPos.none)
            { }
            else if (srcCha == null)
                mChaDict[tarPos] = null;
            else
            {
                // Swap trace: src at F_L moving to an occupied F_C is placed in F_C and F_L is
                // cleared; then the former F_C character goes into F_L and is returned. Moving to
                // its own slot clears and then restores it, so it stays in place and is returned
                // itself.
                var oldPos = srcCha.ChaPos;
                tarCha = GetCha(tarPos, true);
                srcCha.ChaPos = tarPos;
                mChaDict[tarPos] = srcCha;
                mChaDict[oldPos] = null;
                if (tarCha != null)
                {
                    tarCha.ChaPos = oldPos;
                    if (oldPos != EChaPos.none)
                        mChaDict[oldPos] = tarCha;
                }
            }
            return tarCha;
        }

        public void RemoveCha(ChaEntity cha)
        {
            // Clears the slot only when this character actually occupies the slot its ChaPos
            // names; the character's own ChaPos is not reset.
            ChaEntity c = GetCha(cha.ChaPos, true);
            if (c == cha)
            {
                SetChaAtPos(c.ChaPos, null);
            }
        }

        public float FeeVal { get { return mFeeVal; } }
        public void AddFeeVal(float offset)
        {
            var preFee = mFeeVal;
            var valTemp = mFeeVal + offset;
            // Only an upper cap of 10 is applied, so 9.98 + 0.04 gives 10; negative offsets are
            // not floored.
            mFeeVal = Math.Min(10f, valTemp);
            OnFeeChanged(preFee);
        }
        private bool mIsRobot = false;
        internal bool IsRobot { get { return mIsRobot; } }
        private AIs.AIBase mAI;

        public void AddCha(Fight_ChaData chaData)
        {
            var pos = (EChaPos)chaData.ChaPos;
            // If the slot is occupied, born or not, the call does nothing: no event fires and no
            // card is removed.
            var cha = GetCha(pos, true);
            if (cha != null)
                return;
            cha = new ChaEntity(this, chaData);
            SetChaAtPos(pos, cha);
            // The character's id is used as a card auto id, and the current card with that auto id
            // is removed, if there is one.
            RemoveHandCard(chaData.ChaId);
            RaiseChaBornEvent(cha);
        }

        public void RemoveHandCard(CardBaseEntity card)
        {
            if (mCurCardList.Contains(card))
                mCurCardList.Remove(card);
        }

        public void RemoveHandCard(int autoId)
        {
            var c = mCurCardList.FirstOrDefault(x => x.AutoId == autoId);
            if (c != null)
                mCurCardList.Remove(c);
        }

        private void OnFeeChanged(float preFee)
        {
        }

        #region event
        public event Action<ChaEntity> ChaBornEvent;
        void RaiseChaBornEvent(ChaEntity cha)
        {
            // The handler is checked before dispatch and again inside the dispatched action,
            // because subscribers can detach in between; handlers are invoked in the action given
            // to Loom rather than directly on the caller's thread.
            if (ChaBornEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (ChaBornEvent != null)
                        ChaBornEvent(cha);
                }, false, true);
            }
        }


        public event Action<ChaEntity> ChaDieEvent;
        public void RaiseChaDieEvent(ChaEntity cha)
        {
            // The character's own die event is raised first; its listeners, like the summoner-level
            // ones, are queued to the main thread.
            cha.RaiseDieEvent();
            // Uses the same double null check and Loom dispatch as RaiseChaBornEvent.
            if (ChaDieEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (ChaDieEvent != null)
                        ChaDieEvent(cha);
                }, false, true);
            }
        }
        #endregion
    }
}
