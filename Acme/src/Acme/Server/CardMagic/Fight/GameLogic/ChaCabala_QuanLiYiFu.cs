using Acme.Configs.CardMagic;
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 全力以赴
    /// </summary>
    internal class ChaCabala_QuanLiYiFu : ChaPassitiveCabalaBase
    {
        /// <summary>
        /// Passive marker; Sword and Magic check for it to skip the position rules that halve or
        /// block attacks.
        /// </summary>
        public ChaCabala_QuanLiYiFu(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }
    }
}
