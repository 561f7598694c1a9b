/*
 * Loads mail format rows from "MailFmtCfg" through the base loader. It then builds a second index
 * keyed by each row's FmtKey, so a format can be found by that string and not only by row id.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class MailFmtCfgCollection : CfgCollectionBase<
        MailFmtCfgCollection, MailFmtInfo>
    {
        private Dictionary<string, MailFmtInfo> mKeyInfoMap = new Dictionary<string, MailFmtInfo>();

        public MailFmtCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "MailFmtCfg");
            // This runs after the base load has filled mDataMap. Dictionary.Add throws on a
            // repeated FmtKey, so every row needs its own key.
            foreach (var item in mDataMap)
            {
                var info = item.Value;
                mKeyInfoMap.Add(info.FmtKey, info);
            }
        }

        /// <summary>
        /// Returns null when no loaded row has this key.
        /// </summary>
        public MailFmtInfo GetInfoByKey(string key)
        {
            MailFmtInfo ret = null;
            mKeyInfoMap.TryGetValue(key, out ret);
            return ret;
        }
    }
}
