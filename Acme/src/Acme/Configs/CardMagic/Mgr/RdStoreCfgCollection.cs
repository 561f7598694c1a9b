/*
 * Loads random-store goods from "RdStoreCfg" into the RandomPool this class inherits, one
 * RdGoodsInfo per row. Goods can then be drawn from the pool or found by id. Draws and lookups
 * only see goods added by LoadCollection, and one shared object is reached through Instance.
 */
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic.Mgr
{
    public class RdStoreCfgCollection : RandomPool<RdGoodsInfo>, ICfgCollection
    {
        protected CfgRepo mRepo; //配置文件管理器
        public RdStoreCfgCollection() { }
        protected static RdStoreCfgCollection mInstance = null;
        public static RdStoreCfgCollection Instance
        {
            get
            {
                // The instance is created on the first read of Instance; later reads return that
                // same object.
                if (null == mInstance)
                {
                    mInstance = new RdStoreCfgCollection();
                }
                return mInstance;
            }
        }

        #region ICfgCollection
        public void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "RdStoreCfg");
        }
        public void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            var rawDatas = mRepo.ReadCfgFile(fileName);
            foreach (JObject data in rawDatas)
            {
                RdGoodsInfo goodsInfo = new RdGoodsInfo();
                goodsInfo.Deserialize(data);
                Add(goodsInfo);
            }
        }
        #endregion

        /// <summary>
        /// Calls the pool's Random once per requested slot, so num 3 gives a list of three draws. A
        /// num of zero or less gives an empty list.
        /// </summary>
        public List<RdGoodsInfo> RandomGoodsList(int num)
        {
            List<RdGoodsInfo> goodsLst = new List<RdGoodsInfo>();
            for (int i = 0; i < num; ++i)
            {
                goodsLst.Add(Random());
            }
            return goodsLst;
        }

        /// <summary>
        /// Scans the pool's entries in order and returns the first whose GoodsId matches, typed as
        /// GoodsInfo, or null if none matches.
        /// </summary>
        public GoodsInfo GetGoodsInfo(int goodsId)
        {
            foreach (RdGoodsInfo goodsInfo in mWeightPackList)
            {
                if (goodsInfo.GoodsId == goodsId)
                {
                    return goodsInfo;
                }
            }
            return null;
        }
    }
}
