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
        /// Passive marker; Sword, Bow and Magic check for it to skip the position rule that halves
        /// attacks, and Bow and Magic to skip the one that blocks them.
        /// </summary>
        public ChaCabala_QuanLiYiFu(ChaEntity cha, CabalaRefData refInfo) : base(cha, refInfo)
        {
        }
    }
}
