/*
 * Queues a trigger notice, then, unless any opposing character holds a ChaCabala_WuWei, picks one
 * opposing front-row character at random and queues a move of it to B_L or B_R.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    internal class ChaCabala_KongJu : ChaCabalaBase
    {
        List<EChaPos> mFrontPosList;
        public ChaCabala_KongJu(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
            mFrontPosList = new List<EChaPos> { EChaPos.F_L, EChaPos.F_C, EChaPos.F_R };
        }

        public override void Run(CtxBase ctx)
        {
            this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(Cha, this, 0));
            var oppSummoner = this.Game.GetOppSummoner(this.Summoner);
            // The trigger notice above is already queued even when this check cancels the move.
            if (oppSummoner.GetCha(x => x.GetChaCabala<ChaCabala_WuWei>()!=null) != null)
            { 
                return; 
            }
            var chalist = oppSummoner.GetChaList(x => mFrontPosList.Contains(x.ChaPos));
            if (chalist.Count <= 0)
            { return; }
            var targetCha = chalist[0];
            if (chalist.Count > 1)
            {
               // Next(0, Count) excludes Count, so every listed character can be picked.
               targetCha = chalist[this.Game.Rd.Next(0, chalist.Count)];
            }
            var targetPos = EChaPos.B_L;
            // Next(0,100) yields 0 to 99 and only 51 to 99 pass, so B_R is chosen 49 times in 100
            // and B_L 51.
            if (this.Game.Rd.Next(0,100)>50)
            {
                targetPos = EChaPos.B_R;
            }
            this.Game.CacheOp(new ChangeChaPosOp(targetCha, targetPos));

        }
    }
}
