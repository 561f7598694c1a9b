using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Blocks
{
    /// <summary>
    /// The player's card case: slot position to the Eid of the card in it, 0 for an empty slot.
    /// </summary>
    class CardCaseEntity : ISweep
    {
        /// <summary>
        /// Every slot position, 1-based; slots above the level's MaxCaseSlotCnt are shown locked.
        /// </summary>
        public static List<int> AllPosList = new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8 };

        Dictionary<int, long> mDataDict = new Dictionary<int, long>();

        public event Action CaseStrengthChangedEvent;

        public Dictionary<int, long> DataDict
        {
            get { return mDataDict; }
        }

        public void RaiseCaseStrengthChangedEvent()
        {
            if (CaseStrengthChangedEvent != null)
                CaseStrengthChangedEvent();
        }

        public void Reset()
        {
            mDataDict.Clear();
        }

        public void Sweep()
        {
            Reset();
        }

        public bool Contain(long eid)
        {
            return eid > 0 && mDataDict.ContainsValue(eid);
        }

        /// <summary>
        /// 0 when the card is in no slot.
        /// </summary>
        public int GetPosByCardEid(long eid)
        {
            foreach (var pair in mDataDict)
            {
                if (eid > 0 && pair.Value == eid)
                {
                    return pair.Key;
                }
            }
            return 0;
        }

        /// <summary>
        /// The first empty slot the player's level unlocks, or 0 when there is none.
        /// </summary>
        public int GetEmptyPos()
        {
            int maxCaseSlotCnt = Singleton<PlayerSvc>.Instance.Player.GetPlayerLvInfo().MaxCaseSlotCnt;
            foreach (var pos in AllPosList)
            {
                long eid;
                if (pos <= maxCaseSlotCnt && (!mDataDict.TryGetValue(pos, out eid) || eid <= 0))
                {
                    return pos;
                }
            }
            return 0;
        }

        public bool HaveCardInCase()
        {
            return mDataDict.Values.Any(x => x > 0);
        }

        /// <summary>
        /// Tid, level and position of each filled slot, from the cards in the item pool.
        /// </summary>
        public List<TLP> GetCaseData()
        {
            var itemPool = Singleton<ItemSvc>.Instance.ItemPool;
            var list = new List<TLP>();
            foreach (var pair in mDataDict)
            {
                var card = pair.Value > 0 ? itemPool.GetItem<CardItemEntity>(pair.Value) : null;
                if (card != null)
                {
                    list.Add(new TLP() { Tid = card.Tid, Level = card.Level, Position = pair.Key });
                }
            }
            return list;
        }
    }
}
