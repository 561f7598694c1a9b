/*
 * Shop goods entry that can be picked at random. It exposes RefreshWeight through
 * IWeightElem.Weight so generic weighted selection can choose it. It also carries three lists read
 * from config, and RandListIdx rolls a weighted index into the first of them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;

namespace Acme.Configs.CardMagic
{
    //随机物品信息。将商品刷新权重继承到IWeightElem上
    public class RdGoodsInfo : GoodsInfo, IWeightElem
    {

        public RdGoodsInfo()
            : base()
        {
        }

		public int RefreshWeight
		{
			get;
			set;
		}

        //折扣对应的权重
        List<int> mDiscountCntWeightList = new List<int>();
        //折扣百分比
        List<int> mDiscountList = new List<int>();
        //折扣对应的数量List
        List<int> mCntList = new List<int>();

        public List<int> DiscountCntWeightList
        {
            get { return mDiscountCntWeightList; }
        }
        public List<int> DiscountList
        {
            get { return mDiscountList; }
        }
        public List<int> CntList
        {
            get { return mCntList; }
        }

        /// <summary>
        /// Lazily cached sum of DiscountCntWeightList; a zero total is summed again on each read.
        /// </summary>
        int mTotalDiscountCntWeight = 0;

        public int TotalDiscountCntWeight
        {
            get
            {
                if (mTotalDiscountCntWeight == 0)
                {
                    foreach (var weight in this.DiscountCntWeightList)
                    {
                        mTotalDiscountCntWeight += weight;
                    }
                }

                return mTotalDiscountCntWeight;
            }
        }

        /// <summary>
        /// Rolls 1 to the total weight and returns the first index whose running sum reaches it.
        /// For example, weights 50, 30 and 20 with a roll of 60 give sums 50 (below 60) and then
        /// 80, so the result is index 1. It returns -1 when no index is reached.
        /// </summary>
        public int RandListIdx()
        {
            int discountCntWeight = RandomInstance.Rd.Next(1, this.TotalDiscountCntWeight + 1);
            int st = 0;
            int randListIdx = -1;
            for (int idx = 0; idx < this.DiscountCntWeightList.Count; idx++)
            {
                //判断在哪一步的范围内
                var interval = this.DiscountCntWeightList[idx];
                st += interval;
                if (discountCntWeight <= st)
                {
                    randListIdx = idx;
                    break;
                }
            }

            return randListIdx;
		}

        #region IWeightElem 成员

        /// <summary>
        /// Weight reads and writes RefreshWeight, so both names refer to the same stored number.
        /// </summary>
        public int Weight
        {
            get { return RefreshWeight; }
            set { RefreshWeight = value; }
        }

        /// <summary>
        /// Returns this object itself as the selected element.
        /// </summary>
        public object GetElem()
        {
            return this;
        }

        #endregion

        public override void Deserialize(JObject rawData)
        {
            // The base GoodsInfo fields are parsed first, then the random-pick fields; the three
            // lists are appended to without being cleared.
            base.Deserialize(rawData);
            this.RefreshWeight = (Int32)rawData["RefreshWeight"];
            JArray tmpArr = (JArray)rawData["DiscountCntWeightList"];
            foreach (JToken discountCntW in tmpArr)
            {
                DiscountCntWeightList.Add(discountCntW.Value<Int32>());
            }
            JArray tmpArr2 = (JArray)rawData["DiscountList"];
            foreach (JToken discounts in tmpArr2)
            {
                DiscountList.Add(discounts.Value<Int32>());
            }
            JArray tmpArr3 = (JArray)rawData["CntList"];
            foreach (JToken cntList in tmpArr3)
            {
                CntList.Add(cntList.Value<Int32>());
            }
        }
    }
}
