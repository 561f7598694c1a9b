/*
 * Applies a signed HP change to Cha, clamped to 0..MaxHp, and reports the change actually applied
 * rather than the one requested.
 */
using System;
using System.Linq;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 改变 Cha的 Hp 值
    /// </summary>
    class ChangeChaHpOp : ChaOpBase
    {
        int mOffset = 0;
        protected string mTag = String.Empty;
        public ChangeChaHpOp(ChaEntity cha, int offset, string tag)
            : base(cha)
        {
            this.mOffset = offset;
            this.mTag = tag;
        }

        public override void Run()
        {
            //算HP
            var preHp = Cha.Hp;

            // E.g. Hp 5 and MaxHp 10: offset -8 gives 0 and reports -5; offset +8 gives 10 and
            // reports +5.
            Cha.Hp = Math.Max(0, Math.Min(Cha.MaxHp, Cha.Hp + this.mOffset));                        
            Cha.RaiseHpChangedEvent(Cha.Hp - preHp, mTag, 0.5f);           
        }
    }
}
