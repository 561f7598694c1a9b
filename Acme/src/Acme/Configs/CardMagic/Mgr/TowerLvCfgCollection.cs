/*
 * Loads tower floor rows from "TowerLvCfg" through the base loader and adds no index of its own.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class TowerLvCfgCollection : CfgCollectionBase<
        TowerLvCfgCollection, TowerLvInfo>
    {
        public TowerLvCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "TowerLvCfg");
        }
    }
}
