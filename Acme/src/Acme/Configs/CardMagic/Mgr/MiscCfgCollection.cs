/*
 * Builds one object per row of "MiscCfg". Each row names its own class, which is created by
 * reflection, deserialized from that row, and stored under its runtime type name. GetMiscInfo<T>
 * can then fetch the object by type instead of by id.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class MiscCfgCollection : Singleton<MiscCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo; //配置文件管理器
        
        private Dictionary<string, MiscInfoBase> mMiscMap = new Dictionary<string, MiscInfoBase>();
        public Dictionary<string, MiscInfoBase> MiscMap { get { return mMiscMap; } }

        #region ICfgCollection
        public void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "MiscCfg");
        }
        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            var rawDatas = mRepo.ReadCfgFile(fileName);
            foreach (JObject data in rawDatas)
            {
                // ClassName is looked up inside the Acme.Configs.CardMagic namespace and
                // instantiated with an empty argument list. A row naming StoreRefreshInfo is
                // stored under the key "StoreRefreshInfo". A second row of the same class makes
                // Add throw.
                string infoClassName = data["ClassName"].Value<string>();
                System.Type infoClassType = System.Type.GetType("Acme.Configs.CardMagic." + infoClassName);
                MiscInfoBase info = ClassHelper.Instantiat<MiscInfoBase>(infoClassType, new System.Type[] { }, new object[] { });
                info.Deserialize(data);
                MiscMap.Add(info.GetType().Name, info);
            }
        }
        #endregion
        
        /// <summary>
        /// Looks up the simple type name of TMiscInfo. Returns null when no row of that class was
        /// loaded, or when the stored object is not a TMiscInfo.
        /// </summary>
        public TMiscInfo GetMiscInfo<TMiscInfo>() where TMiscInfo : MiscInfoBase
        {
            string miscName = typeof(TMiscInfo).Name;
            MiscInfoBase miscInfo;
            mMiscMap.TryGetValue(miscName, out miscInfo);
            return miscInfo as TMiscInfo;
        }
    }
}
