/*
 * Loads time reference rows from "TimeRefCfg". The call is unqualified but resolves to the
 * inherited two-argument LoadCollection, because this class declares no other overload.
 */
using Acme.Server.Common;

namespace Acme.Configs.CardMagic.Mgr
{
    public class TimeRefCfgCollection : CfgCollectionBase<
        TimeRefCfgCollection, TimeRefInfo>
    {
        public TimeRefCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "TimeRefCfg");
        }
    }
}
