/*
 * Parses drop tables and rolls weighted random picks from them. Deserialize fills two weighted
 * lists: DropElemList, whose entries each give a list of TidCnt rewards, and DropLinkElemList,
 * whose entries each give a list of link ids. It then caches each list's weight total. Drop and
 * DropSubLinks each roll a number from 1 to the cached total and walk running weights to choose
 * one entry. They return its contents in a fresh list, or an empty list when nothing matches.
 */
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    /// <summary>
    /// One weighted outcome in a drop table: its Weight sets the share of rolls it wins, and TCList
    /// holds what it gives.
    /// </summary>
    public class DropElem : IJsonValueSerializable
    {
        private System.Collections.Generic.List<TidCnt> mTCList = new System.Collections.Generic.List<TidCnt>();
        public DropElem(JObject rawData)
            : base()
        {
            this.Deserialize(rawData);
        }

        public System.Collections.Generic.List<TidCnt> TCList
        {
            get
            {
                return mTCList;
            }
        }

        public Int32 Weight
        {
            get;
            set;
        }

        public void Deserialize(JObject rawData)
        {
            this.Weight = (Int32)rawData["Weight"];

            // Clearing first means a second Deserialize call replaces the reward list instead of
            // adding to it.
            this.TCList.Clear();
            JArray tmpArr = (JArray)rawData["TCList"];
            foreach (JToken tcInfo in tmpArr)
            {
                TCList.Add(new TidCnt((JObject)tcInfo));
            }
        }

        /// <summary>
        /// Returns null; this type only reads JSON and never writes it back.
        /// </summary>
        public JObject Serialize()
        {
            return null;
        }
    }

    /// <summary>
    /// One weighted outcome that yields a list of linked ids rather than items.
    /// </summary>
    public class DropLinkElem
    {
        private System.Collections.Generic.List<int> mLinkIdList = new System.Collections.Generic.List<int>();
        public DropLinkElem(JObject rawData)
            : base()
        {
            this.Deserialize(rawData);
        }

        public System.Collections.Generic.List<int> LinkIdList
        {
            get
            {
                return mLinkIdList;
            }
        }

        public Int32 Weight
        {
            get;
            set;
        }

        public void Deserialize(JObject rawData)
        {
            this.Weight = (Int32)rawData["Weight"];

            this.LinkIdList.Clear();
            JArray tmpArr = (JArray)rawData["LinkIdList"];
            foreach (JToken linkId in tmpArr)
            {
                LinkIdList.Add(linkId.Value<Int32>());
            }
        }
    }

    public class DropInfo : InfoBase
    {
        private System.Collections.Generic.List<DropElem> mDropElemList = new System.Collections.Generic.List<DropElem>();
        /// <summary>
        /// Cached sum of DropElemList weights, used as the upper bound of each roll; it is 0 until
        /// Deserialize runs.
        /// </summary>
        private int totalWeight_DropElemList = 0;

        private System.Collections.Generic.List<DropLinkElem> mDropLinkElemList = new System.Collections.Generic.List<DropLinkElem>();
        private int totalWeight_DropLinkElemList = 0;


        public DropInfo()
            : base()
        {

        }

        public DropInfo(
            JObject rawData
            )
            : base()
        {
            this.Deserialize(rawData);
        }

        public int Id
        {
            get;
            set;
        }

        public System.Collections.Generic.List<DropElem> DropElemList
        {
            get
            {
                return mDropElemList;
            }
        }

        public System.Collections.Generic.List<DropLinkElem> DropLinkElemList
        {
            get
            {
                return mDropLinkElemList;
            }
        }

        public System.Collections.Generic.List<TidCnt> Drop()
        {
            System.Collections.Generic.List<TidCnt> ret = new System.Collections.Generic.List<TidCnt>();
            // The arguments 1 and total + 1 make the roll range 1 to total, which lines up with
            // the ">=" test in SelectDropElem.
            var rdWeight = RandomInstance.Rd.Next(1, this.totalWeight_DropElemList + 1);
            var dropElem = this.SelectDropElem(this.DropElemList, rdWeight);
            if (dropElem != null)
            {
                // Builds a new TidCnt from each configured entry, so the returned list holds new
                // objects and not the table's own.
                dropElem.TCList.ForEach(x => {
                    ret.Add(new TidCnt(x));
                });
            }
            return ret;
        }

        /// <summary>
        /// Same roll as Drop, but over DropLinkElemList and its own cached total.
        /// </summary>
        public System.Collections.Generic.List<int> DropSubLinks()
        {
            System.Collections.Generic.List<int> ret = new System.Collections.Generic.List<int>();
            var rdWeight = RandomInstance.Rd.Next(1, this.totalWeight_DropLinkElemList + 1);
            var dropElem = this.SelectDropLinkElem(this.DropLinkElemList, rdWeight);
            if (dropElem != null)
            {
                dropElem.LinkIdList.ForEach(x => {
                    ret.Add(x);
                });
            }
            return ret;
        }

        public override int GetId()
        {
            return this.Id;
        }

        /// <summary>
        /// Running-sum pick. With weights 3, 5 and 2 and a roll of 4, the sum is 3 after the first
        /// entry (below 4) and 8 after the second (4 or more), so the second entry wins. An empty
        /// list, or a roll above the sum of all weights, returns null.
        /// </summary>
        private DropElem SelectDropElem(List<DropElem> list, int rdWeight)
        {
            var iAccWeight = 0;
            foreach (var item in list)
            {
                iAccWeight += item.Weight;
                if (iAccWeight >= rdWeight)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Same running-sum pick as SelectDropElem, applied to link entries.
        /// </summary>
        private DropLinkElem SelectDropLinkElem(List<DropLinkElem> list, int rdWeight)
        {
            var iAccWeight = 0;
            foreach (var item in list)
            {
                iAccWeight += item.Weight;
                if (iAccWeight >= rdWeight)
                {
                    return item;
                }
            }
            return null;
        }

        private void CalcTotalWeight()
        {
            this.totalWeight_DropElemList = this.DropElemList.Sum(x => x.Weight);
        }
        private void CalcTotalLinkDropWeight()
        {
            this.totalWeight_DropLinkElemList = this.DropLinkElemList.Sum(x => x.Weight);
        }

        public override void Deserialize(JObject rawData)
        {
            this.Id = (Int32)rawData["Id"];

            this.DropElemList.Clear();
            JArray tmpArr = (JArray)rawData["DropElemList"];
            foreach (JToken dropElem in tmpArr)
            {
                DropElemList.Add(new DropElem((JObject)dropElem));
            }
            JArray tmpDropLinkArr = (JArray)rawData["DropLinkElemList"];
            foreach (JToken dropElem in tmpDropLinkArr)
            {
                DropLinkElemList.Add(new DropLinkElem((JObject)dropElem));
            }

            // The totals are computed only after both lists are filled; Drop and DropSubLinks
            // depend on these cached values.
            CalcTotalWeight();
            CalcTotalLinkDropWeight();
        }
    }
}
