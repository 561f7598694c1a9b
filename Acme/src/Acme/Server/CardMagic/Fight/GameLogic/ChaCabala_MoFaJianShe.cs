/*
 * After a magic attack, queues extra damage on each opposing character standing next to the
 * attacked one, sized as ValPer_Att percent of the attack value.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class ChaCabala_MoFaJianShe : ChaCabalaBase
    {
        /// <summary>
        /// Corners touch their front or back partner and their row centre; centres touch three
        /// positions. The attacked position is never in its own list, so the target takes no
        /// splash.
        /// </summary>
        Dictionary<EChaPos, List<EChaPos>> mRoundPosDict;
        public ChaCabala_MoFaJianShe(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mRoundPosDict = new Dictionary<EChaPos, List<EChaPos>>
            {
                { EChaPos.F_L,new List<EChaPos>{ EChaPos.F_C, EChaPos.B_L } },
                { EChaPos.F_R,new List<EChaPos>{ EChaPos.F_C, EChaPos.B_R} },
                { EChaPos.F_C,new List<EChaPos>{ EChaPos.F_L, EChaPos.F_R,EChaPos.B_C } },
                { EChaPos.B_L,new List<EChaPos>{ EChaPos.F_L, EChaPos.B_C } },
                { EChaPos.B_R,new List<EChaPos>{ EChaPos.F_R, EChaPos.B_C } },
                { EChaPos.B_C,new List<EChaPos>{ EChaPos.F_C, EChaPos.B_L, EChaPos.B_R } },
            };
        }

        public override void Run(CtxBase ctx)
        {
            var ctx1 = ctx as Ctx_Att;
            if (ctx1.AttType != AttackType.Magic)
            {
                return; 
            }
            var beAtter = ctx1.BeAtter;
            var nosummoner = Game.GetOppSummoner(this.Summoner);
            // The indexer throws if BeAtter's position is not one of the six keys.
            var posList = mRoundPosDict[beAtter.ChaPos];
            var ncharList = nosummoner.GetChaList(x=>posList.Contains(x.ChaPos) );
            var conf = CabalaRef.GetPara("ValPer_Att");
            // Uses AttNum as earlier handlers left it, e.g. 9 at 30 gives 2.7, truncated to 2.
            int damValAdd = (int)((float)(ctx1.AttNum) * (conf.GetTotalVal()/100));
            // A splash of zero or below queues nothing, e.g. AttNum 3 at 30 gives 0.
            if(damValAdd>0)
            { 
                foreach (var item in ncharList)
                {
                    Game.CacheOp(new BeAttByMoFaJianSheOp(item, damValAdd));
                }
            }
        }
        
    }
}
