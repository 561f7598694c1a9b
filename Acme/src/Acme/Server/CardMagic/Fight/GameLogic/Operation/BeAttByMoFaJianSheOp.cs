/*
 * Applies a MoFaJianShe hit to one character by queuing an HP loss of hurtNum, followed by a death
 * check whose context has no attacker.
 */
using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    internal class BeAttByMoFaJianSheOp : ChaOpBase
    {
        int mHurtNum;
        public BeAttByMoFaJianSheOp(ChaEntity cha, int hurtNum)
            : base(cha)
        {
            mHurtNum = hurtNum;
        }

        public override void Run()
        {
            var ctx = new Ctx_Att() { Atter = null, AttType = AttackType.MoFaJianShe };
            this.Game.CacheOp(new ChangeChaHpOp(Cha, -mHurtNum, GetType().Name));
            this.Game.CacheOp(new CheckDieOp(Cha, ctx));
        }
    }
}
