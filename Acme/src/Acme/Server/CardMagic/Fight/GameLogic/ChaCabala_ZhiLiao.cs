/*
 * Heals the summoner's most wounded character once every fixed number of speed-time ticks. The
 * countdown is driven by the owner's SpeedTimePassedEvent, subscribed in the constructor.
 * OnAddToCha starts it at the full interval, while InitWithPbData restores both the interval and
 * the remaining count from snapshot data.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    class ChaCabala_ZhiLiao : ChaCabalaBase
    {
        /// <summary>
        /// Both counts are in speed-time ticks, converted from the Val_Interval value in seconds.
        /// </summary>
        protected int mIntervalPassTime = 0;
        protected int mRemainSpassTime = 0;
        public ChaCabala_ZhiLiao(ChaEntity cha, CabalaRefData refInfo) :
            base(cha, refInfo)
        {
            mCha.SpeedTimePassedEvent += OnCha_SpeedTimePassed;
        }

        ~ChaCabala_ZhiLiao()
        {
            mCha.SpeedTimePassedEvent -= OnCha_SpeedTimePassed;
        }

        public override void Run(CtxBase ctx)
        {
            // Skipped entirely while the owner has ChaBuf_ChenMo, including the trigger notice.
            if (Cha.GetChaCabala<ChaBuf_ChenMo>() != null)
            {
                //沉默时
                return;
            }
            this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(Cha, this, 0));


            // Only characters below MaxHp count, and the lowest Hp wins. Ties keep the earlier
            // character, so Hp 40/100 followed by 40/80 picks the first. If everyone is at full
            // HP, nobody is healed.
            ChaEntity minHpCha = null;
            var chaList = Summoner.GetChaList(false);
            foreach (var cha in chaList)
            {
                if (cha.Hp < cha.MaxHp)
                {
                    if (minHpCha == null)
                    {
                        minHpCha = cha;
                    }
                    else if (cha.Hp < minHpCha.Hp)
                    {
                        minHpCha = cha;
                    }
                }
            }
            if (minHpCha !=null)
            {
                // Val_Hp is truncated toward zero, so 12.9 heals 12.
                int addHp = (int)this.CabalaRef.GetPara("Val_Hp").GetTotalVal();
                this.Game.CacheOp(new ChangeChaHpOp(minHpCha, addHp, this.GetType().Name));
            }
        }

        public override void OnAddToCha()
        {
            base.OnAddToCha();
            mIntervalPassTime = (int)ChaCabala_Speed.GetSpeedTimeFromSeconds(CabalaRef.GetPara("Val_Interval").GetTotalVal());
            mRemainSpassTime = mIntervalPassTime;
        }

        protected virtual void OnCha_SpeedTimePassed()
        {
            // An ability taken off its character drops its handler here instead of healing on.
            if (!mCha.ChaCabalaList.Contains(this))
            {
                mCha.SpeedTimePassedEvent -= OnCha_SpeedTimePassed;
                return;
            }
            // With an interval of 3, Run fires on the 3rd, 6th and later multiples of 3. An
            // interval of 0 or less makes it fire on every tick.
            mRemainSpassTime--;
            if (mRemainSpassTime <= 0)
            {
                mRemainSpassTime = mIntervalPassTime;
                this.Run(null);
            }
        }

        public override void InitWithPbData(Protoes.Fight_CabalaData cabaladata) 
        {
            base.InitWithPbData(cabaladata);
            mIntervalPassTime = (int)ChaCabala_Speed.GetSpeedTimeFromSeconds(CabalaRef.GetPara("Val_Interval").GetTotalVal());
            // Extend has to hold RemainSpassTime, so that a restored cabala resumes its countdown
            // instead of restarting it.
            JObject jextend = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(cabaladata.Extend);
            mRemainSpassTime = jextend.GetValue<int>("RemainSpassTime");
        }
    }
}
