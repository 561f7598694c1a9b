/*
 * Sacrifices Cha over two runs. The first adds 1 fee to the summoner, raises
 * BeforeBeSacrificeKilled cabalas and re-caches itself. The second caches a ChaDieOp.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    class SacrificeChaOp:ChaOpBase
    {
        /// <summary>
        /// Starts at 1, below 10, so the first Run takes the fee branch.
        /// </summary>
        int step = 1;
        public SacrificeChaOp(ChaEntity cha):base(cha)
        {
        }

        public override void Run()
        {
            if (step < 10)
            {
                step = 10;
                //1 法力值
                Summoner.AddFeeVal(1);
                Cha.CacheCabalas(SpecCabalaIdRef.BeforeBeSacrificeKilled, new CtxBase()); // A抛出事件[被献祭杀死前]                
                Game.CacheOp(this);
                return;
            }

            //2 死亡
            Game.CacheOp(new ChaDieOp(mCha));
        }
    }
}
