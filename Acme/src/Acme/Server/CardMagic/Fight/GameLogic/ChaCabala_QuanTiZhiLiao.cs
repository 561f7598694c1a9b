/*
 * Unless silenced, announces itself and queues a heal of Val_Hp for each character on its own side
 * below MaxHp; characters at full HP get none.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 全体治疗   
    /// </summary>
    internal class ChaCabala_QuanTiZhiLiao : ChaCabala_ZhiLiao
    {
        public ChaCabala_QuanTiZhiLiao(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }
        public override void Run(CtxBase ctx)
        {
            if (Cha.GetChaCabala<ChaBuf_ChenMo>() != null)
            {
                //沉默状态下无法发生
                return;
            }
            this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(Cha, this, 0));
            // Own side through Summoner, not GetOppSummoner as the attack cabalas use.
            var chalist = Summoner.GetChaList(x => x.Hp < x.MaxHp);
            foreach (var cha in chalist)
            {
                int hp = (int)CabalaRef.GetPara("Val_Hp").GetTotalVal();
                // The cabala's type name is passed as the source of the change.
                Game.CacheOp(new ChangeChaHpOp(cha, hp, this.GetType().Name));
            }
        }
    }
}
