/*
 * Level tables for consumable cards and monster cards. Each one loads its rows from a named config
 * in the repo, and fetches a single row by the id that its info type's GenId builds from a
 * template id and a level.
 */
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Configs.CardMagic.Mgr
{
    public class ComsumeCardLvCfgCollection : CfgCollectionBase<ComsumeCardLvCfgCollection, ComsumeCardLvInfo>
    {
        public ComsumeCardLvCfgCollection()
        {

        }
        public override void LoadCollection(CfgRepo repo)
        {
            // The string names the config that the base class loads rows from.
            base.LoadCollection(repo, "ComsumeCardLvCfg");
        }

        public ComsumeCardLvInfo GetLvInfo(int tid, int level)
        {
            // Returns whatever GetCfgRow gives for the composed id, so a tid/level pair with no
            // row passes that result through unchanged.
            return this.GetCfgRow(ComsumeCardLvInfo.GenId(tid, level));
        }
    }

    public class MonsterCardLvCfgCollection : CfgCollectionBase<MonsterCardLvCfgCollection, MonsterCardLvInfo>
    {
        public MonsterCardLvCfgCollection()
        {

        }
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "MonsterCardLvCfg");
        }

        public MonsterCardLvInfo GetLvInfo(int tid, int level)
        {
            return this.GetCfgRow(MonsterCardLvInfo.GenId(tid, level));
        }
    }
}
