/*
 * Collects first, middle and last name fragments from "NickNameCfg" into three separate pools.
 * RdNickName joins one fragment from each pool to make a nickname. The loader reads each row's
 * three columns straight from the raw JSON instead of calling the base typed loader. A row may
 * fill any subset of the three columns.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace Acme.Configs.CardMagic.Mgr
{
    public class NickNameCfgCollection : CfgCollectionBase
        <NickNameCfgCollection, NickNameInfo>
    {
        //所有可能的玩家昵称，数据容量较小，随机性差
        private List<string> mFirstNameList = new List<string>(100);
        private List<string> mMiddleNameList = new List<string>(100);
        private List<string> mLastNameList = new List<string>(500);

        public NickNameCfgCollection() : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            mRepo = repo;
            JArray rawDataArray = ReadCfg("NickNameCfg");
            foreach (JObject data in rawDataArray)
            {
                string firstName = data["FirstName"].Value<string>();
                string middleName = data["MiddleName"].Value<string>();
                string lastName = data["LastName"].Value<string>();

                // Empty cells are skipped, so the three pools can differ in size. None of them is
                // bounded by the row count.
                if (!string.IsNullOrEmpty(firstName))
                {
                    mFirstNameList.Add(firstName);
                }
                if (!string.IsNullOrEmpty(middleName))
                {
                    mMiddleNameList.Add(middleName);
                }
                if (!string.IsNullOrEmpty(lastName))
                {
                    mLastNameList.Add(lastName);
                }
            }
        }

        /// <summary>
        /// Each pool must hold at least one entry. Every "空" inside the chosen middle fragment is
        /// removed. For example, first "A", middle "空" and last "C" give the two-part name "AC".
        /// </summary>
        public string RdNickName()
        {
            string ret = string.Format("{0}{1}{2}",
                mFirstNameList[RandomInstance.Rd.Next(0, mFirstNameList.Count)],
                mMiddleNameList[RandomInstance.Rd.Next(0, mMiddleNameList.Count)].Replace("空", string.Empty),
                mLastNameList[RandomInstance.Rd.Next(0, mLastNameList.Count)]);
            return ret;
        }
    }
}
