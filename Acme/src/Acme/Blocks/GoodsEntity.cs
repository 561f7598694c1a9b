using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;

namespace Acme.Blocks
{
    /// <summary>
    /// One goods entry of the store as the server lists it.
    /// </summary>
    class GoodsEntity
    {
        Store_GoodsData mGoodsData;

        public GoodsEntity(Store_GoodsData goodsData)
        {
            mGoodsData = goodsData;
        }

        public Store_GoodsData GoodsData
        {
            get { return mGoodsData; }
        }

        /// <summary>
        /// The config row of the goods; null when the id is not configured.
        /// </summary>
        public GoodsInfo GetGoodsInfo()
        {
            return RdStoreCfgCollection.Instance.GetGoodsInfo(mGoodsData.GoodsId);
        }

        /// <summary>
        /// The configured price at the server's discount percentage; a discount of 0 or less is
        /// no discount. For example price 100 at discount 80 gives 80.
        /// </summary>
        public int GetTotalPrice()
        {
            int price = GetGoodsInfo().Price;
            if (mGoodsData.Discount > 0)
            {
                price = price * mGoodsData.Discount / 100;
            }
            return price;
        }
    }
}
