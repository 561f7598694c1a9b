/*
 * A monster card item whose level config is looked up by its Tid and current Level; extend data
 * parsing is left to the base card.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Blocks
{
    class MonsterCardItemEntity : CardItemEntity
    {
        public MonsterCardItemEntity(MonsterCardItemInfo info)
            : base(info)
        { }
        public override void SetExtendData(string extendData)
        {
            base.SetExtendData(extendData);
        }
        public MonsterCardLvInfo GetLvInfo()
        {
            // Changing Level changes which config row is returned.
            var info = Server.Common.Singleton<MonsterCardLvCfgCollection>.Instance.GetLvInfo(mItemInfo.Tid, Level);
            return info;
        }
    }
}
