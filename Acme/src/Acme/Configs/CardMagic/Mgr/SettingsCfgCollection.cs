/*
 * Loads named settings from "SettingsCfg" and indexes them by their Key string, so a setting can
 * be looked up by name. GetInfoByKey returns null for an unknown key.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class SettingsCfgCollection : CfgCollectionBase<
        SettingsCfgCollection, SettingsInfo>
    {
        private Dictionary<string, SettingsInfo> mKeyInfoMap = new Dictionary<string, SettingsInfo>();

        public SettingsCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "SettingsCfg");
            // Dictionary.Add throws on a repeated Key, so every setting key must be unique.
            foreach (var item in mDataMap)
            {
                var info = item.Value;
                mKeyInfoMap.Add(info.Key, info);
            }
        }

        public SettingsInfo GetInfoByKey(string key)
        {
            SettingsInfo ret = null;
            mKeyInfoMap.TryGetValue(key, out ret);
            return ret;
        }
    }
}
