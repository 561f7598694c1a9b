/*
 * Loads all config tables. LoadRepo keeps the reader in mCfg, then passes the repo to each
 * collection's LoadCollection in list order. Each collection pulls its table back through
 * ReadCfgFile, which turns the reader's bytes into a JArray; a read before LoadRepo finds mCfg
 * null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public interface ICfgCollection
    {
        void LoadCollection(CfgRepo repo);
    }

    /// <summary>
    /// Loads every table through the reader it is given. A table is a JSON array of row objects;
    /// the reader gets the table name (e.g. "ItemCfg") and returns the file's bytes (UTF-8).
    /// </summary>
    public class CfgRepo : Singleton<CfgRepo>
    {
        public class CfgRepoCfg
        {
            public Func<string, byte[]> CfgReader { get; set; }
        }

        protected CfgRepoCfg mCfg;

        /// <summary>
        /// The collections are process-wide singletons, so the tables load once (AppEnv's Init).
        /// </summary>
        public void LoadRepo(CfgRepoCfg cfg)
        {
            // Stored first because every read during the loads goes through mCfg.CfgReader.
            mCfg = cfg;
            LoadCollections();
        }

        private void LoadCollections()
        {
            // Reading each Instance creates that singleton and runs its Init before any table
            // loads. The loop then fills them one by one, so a collection that reads another
            // during its load sees it filled only if that one is listed earlier.
            var collections = new List<ICfgCollection>
            {
                Singleton<LangCfgCollection>.Instance,
                Singleton<ErrCodeCfgCollection>.Instance,
                Singleton<GlobalCfgCollection>.Instance,
                Singleton<SettingsCfgCollection>.Instance,
                Singleton<ItemCfgCollection>.Instance,
                Singleton<MonsterCardLvCfgCollection>.Instance,
                Singleton<ComsumeCardLvCfgCollection>.Instance,
                Singleton<CabalaCfgCollection>.Instance,
                Singleton<PlayerLvCfgCollection>.Instance,
                Singleton<ArenaLvCfgCollection>.Instance,
                Singleton<NickNameCfgCollection>.Instance,
                Singleton<DailyQuestCfgCollection>.Instance,
                RdStoreCfgCollection.Instance,
                Singleton<ActivityCfgCollection>.Instance,
                Singleton<CheckinCfgCollection>.Instance,
                Singleton<DeskPatternCfgCollection>.Instance,
                Singleton<DropCfgCollection>.Instance,
                Singleton<MailFmtCfgCollection>.Instance,
                Singleton<MaskWordCfgCollection>.Instance,
                Singleton<MiscCfgCollection>.Instance,
                Singleton<RobotCardsCfgCollection>.Instance,
                Singleton<TimeRefCfgCollection>.Instance,
                Singleton<TowerLvCfgCollection>.Instance,
            };
            foreach (var collection in collections)
            {
                collection.LoadCollection(this);
            }
        }

        public JArray ReadCfgFile(string cfgName)
        {
            byte[] bytes = mCfg.CfgReader(cfgName);
            // TrimStart drops leading byte order marks that the UTF-8 decode keeps; text that is
            // not a JSON array makes JArray.Parse throw.
            return JArray.Parse(Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'));
        }
    }
}
