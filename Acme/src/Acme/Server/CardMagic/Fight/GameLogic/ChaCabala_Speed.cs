/*
 * Keeps a countdown, in tenths of a second, until this character's next action; callers tick it
 * with PassSpeedTime and refill it from the Val parameter with ResetSpeedTime. Run puts an action
 * start on the looper's waiting list unless the character has ChaBuf_YunXuan, and changes to Val
 * rescale the time left.
 */
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class ChaCabala_Speed : ChaCabalaBase
    {
        /// <summary>
        /// Ten ticks, one second, until InitWithPbData or ResetSpeedTime replaces it.
        /// </summary>
        float mRemainSpeedTime = 10;
    
        public ChaCabala_Speed(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }

        public float RemainSpeedTime => mRemainSpeedTime;

        /// <summary>
        /// Detaches the Val handler when the object is finalized.
        /// </summary>
        ~ChaCabala_Speed()
        {
            var speedConf = mCabalaRef.GetPara("Val");
            speedConf.ValueChangedEvent -= OnSpeedValChanged;
        }
        public override void Run(CtxBase ctx)
        {
            if (Cha.GetChaCabala<ChaBuf_YunXuan>() == null)
            {
                this.Game.ExeLooper.AddToWaitingOpList(new ChaActionBeganOp(Cha));
            }
        }
        public void PassSpeedTime()
        {
            mRemainSpeedTime--;
        }
        public void ResetSpeedTime()
        {
            var speedConf = mCabalaRef.GetPara("Val");
            mRemainSpeedTime = GetSpeedTimeFromSeconds(speedConf.GetTotalVal());
        }


        /// <summary>
        /// offset is the change just applied, so oldVal is rebuilt from the new total and the time
        /// left keeps its share, e.g. Val 2 to 3 seconds turns 20 ticks into 30, a ratio of 1.5, so
        /// 8 ticks left become 12.
        /// </summary>
        private void OnSpeedValChanged(CabaValOrgExObj orgex,float offset)
        {
            float newVal = orgex.GetTotalVal(); 
            float oldVal = newVal - offset;
            float oldSpeedTime = GetSpeedTimeFromSeconds(oldVal);
            float newSpeedTime = GetSpeedTimeFromSeconds(newVal);
            var rateoff = newSpeedTime / oldSpeedTime;
            mRemainSpeedTime = mRemainSpeedTime * rateoff;
        }
        /// <summary>
        /// e.g. 2.5 seconds become 25 ticks.
        /// </summary>
        public static float GetSpeedTimeFromSeconds(float secs)
        {
            return secs * 10;
        }
        public static float GetSecondsFromSpeedTime(float speedTime)
        {
            return speedTime / 10;
        }

        public override void InitWithPbData(Fight_CabalaData cabaladata)
        {
            base.InitWithPbData(cabaladata);
            var extend = JsonConvert.DeserializeObject<JObject>(cabaladata.Extend);
            // The saved time left replaces the full period when present.
            ResetSpeedTime();
            mRemainSpeedTime = extend.GetValue<float>("RemainSpeedTime", mRemainSpeedTime);
            var speedConf = mCabalaRef.GetPara("Val");
            // Removing before adding keeps a single subscription when this runs more than once.
            speedConf.ValueChangedEvent -= OnSpeedValChanged;
            speedConf.ValueChangedEvent += OnSpeedValChanged;
        }
    }
}
