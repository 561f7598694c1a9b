/*
 * Holds one character on the fight board, rebuilt from a Fight_ChaData snapshot: its monster card,
 * HP, birth and sacrifice timing, and its cabalas. Cabalas are kept twice, in a flat list and in a
 * per-occasion index sorted by TriggerWeight, so every add or remove has to update both. Each
 * speed-time tick goes through PassSpeedTime, which queues a sacrifice, marks the character born,
 * or advances the speed cabala, counts down cabala durations and raises SpeedTimePassedEvent for
 * tick-driven cabalas. Effects are queued as operations on the Game, and most events are posted to
 * the main thread through Loom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.CardMagic.Fight.GameLogic;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;

namespace Acme.Server.CardMagic.Fight.Blocks
{
    /// <summary>
    /// 战斗中棋盘的实际角色
    /// </summary>
    class ChaEntity
    {
        /// <summary>
        /// Set first in the constructor because both the card lookup and the Game property go
        /// through it.
        /// </summary>
        protected SummonerEntity mSummoner;
        public Game Game { get { return mSummoner.Game; } }
        public SummonerEntity Summoner { get { return mSummoner; } }

        protected List<ChaCabalaBase> mChaCabalaList = new List<ChaCabalaBase>();
        public List<ChaCabalaBase> ChaCabalaList { get { return mChaCabalaList; } }

        protected MonsterCardEntity mMonsterCard;
        /// <summary>
        /// Id is the monster card's AutoId, which tells apart cards of the same kind.
        /// </summary>
        public int Id { get { return mMonsterCard.AutoId; } }

        public MonsterCardEntity MonsterCard { get { return mMonsterCard; } }

        /// <summary>
        /// The default of 100 is replaced by the snapshot's MaxHp in the constructor.
        /// </summary>
        protected int mMaxHp = 100;
        public int MaxHp { get { return mMaxHp; } }
        /// <summary>
        /// 自动攻击的时间间隔
        /// </summary>
        protected float mAttIntervalSecs = 100;
        protected int mHp;
        public int Hp { get { return mHp; } set { mHp = value; } }
        public float AttIntervalSecs { get { return mAttIntervalSecs; } }

        protected bool mIsDie;
        public bool IsDie { get { return mIsDie; } set { mIsDie = value; } }

        protected EChaPos mChaPos;
        public EChaPos ChaPos { get { return mChaPos; } set { mChaPos = value; } }

        protected int mBornTime;
        public int BornTime { get { return mBornTime; } }

        protected bool mIsBorn;
        public bool IsBorn { get { return mIsBorn; } }

        /// <summary>
        /// The speed-time tick at which the character is sacrificed. A value of 0 or less means no
        /// sacrifice is set; see PassSpeedTime.
        /// </summary>
        protected int mSacrificeTime;
        public int SacrificeTime { get { return mSacrificeTime; } set { mSacrificeTime = value; } }

        /// <summary>
        /// Maps an occasion id to the cabalas that listen for it. A cabala is listed under every id
        /// in its Info.Occasions, and each list is kept sorted by TriggerWeight, highest first.
        /// </summary>
        protected Dictionary<int, List<ChaCabalaBase>> mOccasionCabalaDict = new Dictionary<int, List<ChaCabalaBase>>();

        public ChaEntity(SummonerEntity summoner, Protoes.Fight_ChaData chaData)
        {
            mSummoner = summoner;
            // The card is looked up by chaData.ChaId among the summoner's cards, so those cards
            // have to be loaded before characters are.
            mMonsterCard = summoner.GetCard<MonsterCardEntity>(chaData.ChaId);
            mMaxHp = chaData.MaxHp;
            mHp = chaData.Hp;
            mBornTime = chaData.BornTime;
            mIsBorn = chaData.IsBorn;
            mSacrificeTime = chaData.SacrificeTime;
            // Called last, because cabalas are built with this character and may read its card, HP
            // and timing.
            this.InitCabalas(chaData.CabalaDataList);
        }

        /// <summary>
        /// 按时机获取技能
        /// </summary>
        /// <param name="occasion"></param>
        /// <returns></returns>
        public List<ChaCabalaBase> GetCabalaListByOccasion(int occasion)
        {
            // Returns a new list, so callers can iterate while cabalas are added or removed. The
            // order is the index's, highest TriggerWeight first, and an unknown occasion gives an
            // empty list.
            List<ChaCabalaBase> cabaList = new List<ChaCabalaBase>();
            if (mOccasionCabalaDict.ContainsKey(occasion))
            {
                cabaList.AddRange(mOccasionCabalaDict[occasion]);
            }

            return cabaList;
        }

        /// <summary>
        /// 按条件获取技能
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public List<ChaCabalaBase> GetCabalaList(Func<ChaCabalaBase, bool> filter)
        {
            if (filter == null)
            {
                // A null filter returns a copy of all cabalas.
                return mChaCabalaList.ToList();
            }

            List<ChaCabalaBase> cabaList = new List<ChaCabalaBase>();
            // Iterates over a snapshot, so a filter that changes the cabala list does not break
            // the loop.
            foreach (var caba in mChaCabalaList.ToList())
            {
                if (filter(caba))
                {
                    cabaList.Add(caba);
                }
            }
            return cabaList;
        }

        /// <summary>
        /// 缓存技能
        /// </summary>
        /// <param name="occasion"></param>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public bool CacheCabalas(int occasion, CtxBase ctx)
        {
            Game game = this.Game;
            var cabaList = this.GetCabalaListByOccasion(occasion);
            if (cabaList.Count == 0)
            {
                // False tells the caller that nothing was queued for this occasion.
                return false;
            }

            
            // Builds one ChaTriggerCabalaOp per cabala, all sharing the same ctx, and adds them in
            // one batch in the occasion list's order, highest TriggerWeight first.
            List<OpBase> opList = new List<OpBase>();
            foreach (var caba in cabaList)
            {
                opList.Add(new ChaTriggerCabalaOp(this, caba, ctx));
            }
            game.ExeLooper.AddToCacheOpList(opList.ToArray());
            return true;
        }

        /// <summary>
        /// 获取某种技能
        /// </summary>
        public ChaCabalaBase GetChaCabalaByClassName(string cname)
        {
            // Compares the config ClassName with the given name, ignoring case. The first match in
            // list order wins, and null is returned if there is none.
            return mChaCabalaList.FirstOrDefault(x => string.Compare(x.Info.ClassName, cname, true) == 0);
        }

        public ChaCabalaBase GetChaCabalaByClass(Type ctype)
        {
            // Uses only the short type name, so this depends on the config ClassName being equal
            // to the C# class name.
            return GetChaCabalaByClassName(ctype.Name);
        }


        public TCaba GetChaCabala<TCaba>() where TCaba : ChaCabalaBase
        {
            var caba = GetChaCabalaByClass(typeof(TCaba));
            if (caba == null)
            {
                return null;
            }
            // Returns null both when nothing matches and when the match is not a TCaba.
            return caba as TCaba;
        }

        /// <summary>
        /// 添加技能
        /// </summary>
        public ChaCabalaBase AddChaCabala(CabalaRefData refInfo, string srcTag = "")
        {
            // With OverlayType Multi, a new instance is always added. Otherwise an existing cabala
            // of the same class decides: FirstValide keeps the old one and drops the new data, and
            // CabaDefine merges the new data into the old one through Overlay. With any existing
            // cabala of another overlay type nothing is added, and null is returned, as it is for
            // FirstValide.
            bool isNew = true;
            ChaCabalaBase newCabala = null;
            var cabalaInfo = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(refInfo.CabalaId);
            if (cabalaInfo.OverlayType == CabalaOverlayType.Multi)
            {
                //可以同时拥有多个
            }
            else
            {
                var oldCabala = GetChaCabalaByClassName(cabalaInfo.ClassName);
                if (oldCabala != null)
                {
                    isNew = false;
                    // The overlay type checked here is the existing cabala's, not the config of
                    // the cabala being added.
                    if (oldCabala.Info.OverlayType == CabalaOverlayType.FirstValide)
                    {
                        //丢弃
                    }
                    else if (oldCabala.Info.OverlayType == CabalaOverlayType.CabaDefine)
                    {
                        //技能叠加定义
                        oldCabala.Overlay(refInfo, srcTag);
                        newCabala = oldCabala;
                    }
                }

            }

            if (isNew)
            {
                var cabala = CabalaFactory.CreateChaCabala(this, refInfo, srcTag);
                newCabala = cabala;

                // Registered in the flat list and in every occasion list before OnAddToCha, so
                // that hook already finds the cabala on the character.
                mChaCabalaList.Add(cabala);
                foreach (var occ in cabala.Info.Occasions)
                {
                    if (!mOccasionCabalaDict.ContainsKey(occ))
                    {
                        mOccasionCabalaDict.Add(occ, new List<ChaCabalaBase>());
                    }
                    // The list is re-sorted after each add. The comparator y minus x gives
                    // descending weight, so weights 2 then 5 become 5, 2. List.Sort is not stable,
                    // so cabalas of equal weight may change order.
                    mOccasionCabalaDict[occ].Add(cabala);
                    //排序倒叙
                    mOccasionCabalaDict[occ].Sort((x, y) => { return y.TriggerWeight - x.TriggerWeight; });
                }
                cabala.OnAddToCha();
            }
            // Raised in every case, with null when the new data was dropped.
            RaiseCabalaChangedEvent(newCabala);
            return newCabala;
        }

        /// <summary>
        /// Removes the given cabalas from both the flat list and the occasion index. It then
        /// strips, from every remaining cabala's CabalaRef, the extra elements whose source tag is
        /// a removed cabala's AutoId string. It returns the cabalas whose ref changed, each listed
        /// once for every removed cabala that had fed it.
        /// </summary>
        public List<ChaCabalaBase> RmChaCabalaList(List<ChaCabalaBase> cabaList)
        {
            var rmRefList = new List<ChaCabalaBase>();
            foreach (var caba in cabaList)
            {
                mChaCabalaList.Remove(caba);
                foreach (var occ in caba.Info.Occasions)
                {
                    mOccasionCabalaDict[occ].Remove(caba);
                }
            }
            // Runs after all removals, so only surviving cabalas are scanned.
            foreach (var caba in cabaList)
            {
                foreach (var refCaba in this.ChaCabalaList)
                {
                    if (refCaba.CabalaRef.RemoveExElemsBySrc(caba.AutoId.ToString()))
                    {
                        rmRefList.Add(refCaba);
                    }
                }
            }
            return rmRefList;
        }

        /// <summary>
        /// 将带持续时间的技能持续数据-1;
        /// </summary>
        /// <param name="expiredCabaList">失效的技能引用.</param>
        public void DecCabalaDuration(out List<ChaCabalaBase> expiredCabaList, out List<ChaCabalaBase> updCabalaList)
        {
            expiredCabaList = new List<ChaCabalaBase>();
            updCabalaList = new List<ChaCabalaBase>();
            List<ChaCabalaBase> tmpCabaList = new List<ChaCabalaBase>(this.ChaCabalaList);
            // Each cabala's duration is counted down once per call, and only then checked against
            // its expire condition.
            foreach (var caba in tmpCabaList)
            {
                caba.DecDuration();
                if (caba.ExpireCondi.CheckIsExpire())
                {
                    expiredCabaList.Add(caba);
                }
            }
            // Expired cabalas are removed together and a single changed event with null is raised.
            // Nothing happens when none expired.
            if (expiredCabaList.Count > 0)
            {
                this.RmChaCabalaList(expiredCabaList);
                this.RaiseCabalaChangedEvent(null);
            }
        }


        /// <summary>
        /// Found by config id in InitCabalas; it is null when the snapshot holds no speed cabala.
        /// </summary>
        protected ChaCabala_Speed mSpeedCabala;
        public ChaCabala_Speed SpeedCabala { get { return mSpeedCabala; } }

        public float RemainSpeedTime { get { return mSpeedCabala.RemainSpeedTime; } }

        public void PassSpeedTime(int gSpeedTime)
        {
            // With SacrificeTime 50: tick 49 carries on normally, tick 50 queues the sacrifice and
            // stops, and any later tick returns at once.
            if (mSacrificeTime > 0)
            {
                if (mSacrificeTime == gSpeedTime)
                {
                    Game.CacheOp(new SacrificeChaOp(this));
                    return;
                }
                else if(gSpeedTime>mSacrificeTime)
                {
                    return;
                }
            }

            // On the born path each tick advances the speed cabala, counts down durations and then
            // raises SpeedTimePassedEvent, so tick-driven cabalas run after expired ones are gone.
            if (mIsBorn)
            {
                mSpeedCabala.PassSpeedTime();
                //技能过期
                List<ChaCabalaBase> cabaList;
                List<ChaCabalaBase> updCabaList;
                this.DecCabalaDuration(out cabaList, out updCabaList);
                this.RaiseSpeedTimePassedEvent();

            }
            else
            {
                // Compares the game's GSpeedTime, not the argument, with BornTime. The birth tick
                // only sets mIsBorn and queues the cabalas for occasion 11; time starts passing
                // for the character on the next tick.
                if (Game.GSpeedTime >= this.BornTime)
                {
                    mIsBorn = true;
                    CacheCabalas(11, new CtxBase());

                }
            }
            
        }

        /// <summary>
        /// Raised synchronously on the calling thread, unlike the Loom-dispatched events below.
        /// </summary>
        public event Action SpeedTimePassedEvent;
        private void RaiseSpeedTimePassedEvent()
        {
            if (SpeedTimePassedEvent != null)
            {
                SpeedTimePassedEvent();
            }
        }

        #region 加载Cabala

        /// <summary>
        /// 初始化技能列表
        /// </summary>
        protected void InitCabalas(List<Protoes.Fight_CabalaData> cabalaDataList)
        {
            // Clearing first makes this a full rebuild from the snapshot, so a repeated call
            // leaves no duplicates.
            mChaCabalaList.Clear();
            mOccasionCabalaDict.Clear();

            foreach (var paraData in cabalaDataList)
            {
                // Unlike AddChaCabala, this applies no overlay rules and calls no OnAddToCha:
                // snapshot cabalas are restored as they are.
                var caba = CreateCabala(paraData);
                mChaCabalaList.Add(caba);

                foreach (var occ in caba.Info.Occasions)
                {
                    if (!mOccasionCabalaDict.ContainsKey(occ))
                    {
                        mOccasionCabalaDict.Add(occ, new List<ChaCabalaBase>());
                    }
                    mOccasionCabalaDict[occ].Add(caba);
                    //排序倒叙
                    mOccasionCabalaDict[occ].Sort((x, y) => { return y.TriggerWeight - x.TriggerWeight; });
                }
            }

            mSpeedCabala = this.mChaCabalaList.FirstOrDefault(x => x.Info.Id == CertainCabalaId.Speed) as ChaCabala_Speed;
        }

        /// <summary>
        /// 构建技能实例
        /// </summary>
        /// <returns></returns>
        public ChaCabalaBase CreateCabala(Protoes.Fight_CabalaData cabaladata)
        {
            // Uses the factory overload that takes snapshot data, not a CabalaRefData.
            var cabala = CabalaFactory.CreateChaCabala(this, cabaladata);
            return cabala;
        }

        #endregion



        #region 事件

        public event Action<ChaEntity, int, string, float> HpChangedEvent;
        /// <summary>
        /// Dispatched to the main thread. The handler check is repeated inside the callback because
        /// subscribers may detach before it runs, and offval, tag and delaySecs are captured as
        /// they are at raise time.
        /// </summary>
        public void RaiseHpChangedEvent(int offval, string tag, float delaySecs)
        {
            if (HpChangedEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (HpChangedEvent != null)
                        HpChangedEvent(this, offval, tag, delaySecs);
                }, false, true);
            }
        }

        public event Action<Ctx_Att> ChaAttEvent;
        /// <summary>
        /// Same main-thread dispatch and double handler check as RaiseHpChangedEvent.
        /// </summary>
        public void RaiseChaAttEvent(Ctx_Att ctx)
        {
            if (ChaAttEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (ChaAttEvent != null)
                        ChaAttEvent(ctx);
                }, false, true);
            }
        }

        public event Action<ChaEntity> DieEvent;
        /// <summary>
        /// Same main-thread dispatch as RaiseHpChangedEvent.
        /// </summary>
        public void RaiseDieEvent()
        {
            if (DieEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (DieEvent != null)
                        DieEvent(this);
                }, false, true);
            }
        }

        public event Action<ChaCabalaBase, float> TriggerCabalaEvent;
        /// <summary>
        /// 触发技能事件
        /// </summary>
        public void Raise_TriggerCabala(ChaCabalaBase caba, float delay)
        {
            if (TriggerCabalaEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (TriggerCabalaEvent != null)
                        TriggerCabalaEvent(caba, delay);
                }, false, true);
            }
        }

        public event Action<ChaEntity, ChaCabalaBase> CabalaChangedEvent;
        /// <summary>
        /// Same dispatch pattern. The argument is null when cabalas were removed or when new data
        /// was dropped.
        /// </summary>
        public void RaiseCabalaChangedEvent(ChaCabalaBase newCaba)
        {
            if (CabalaChangedEvent != null)
            {
                Loom.DispatchToMainThread(() =>
                {
                    if (CabalaChangedEvent != null)
                        CabalaChangedEvent(this, newCaba);
                }, false, true);
            }
        }

        public event Action ClearDebuffCabalasEvent;
        /// <summary>
        /// Invoked directly on the caller's thread, as are the two events below.
        /// </summary>
        public void RaiseClearDebuffCabalasEvent()
        {
            if (ClearDebuffCabalasEvent != null)
            {
                ClearDebuffCabalasEvent();
            }
        }

        public event Action ChaPosChangedEvent;
        public void RaiseChaPosChangedEvent()
        {
            if (ChaPosChangedEvent != null)
            {
                ChaPosChangedEvent();
            }
        }

        public event Action ChaSacrificingEvent;
        public void RaiseChaSacrificingEvent()
        {
            if (ChaSacrificingEvent != null)
            {
                ChaSacrificingEvent();
            }
        }
        #endregion

    }
}
