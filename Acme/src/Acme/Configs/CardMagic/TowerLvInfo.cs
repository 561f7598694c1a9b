/*
 * Describes one tower floor: its level, a robot deck id and robot nickname, the number of cards
 * allowed in the case, and two prize lists, one for the first clear and one for salary. The robot
 * nickname can be localized through the shared language table and falls back to the plain
 * RobotNickName. GetId reports Level as the row id.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class TowerLvInfo : InfoBase
    {
        protected int mRobotNickName_LangId;
        // 首通奖励列表
        private List<TidCnt> mPrizeList_FirstPass = new List<TidCnt>();
        // 薪金说明
        private List<TidCnt> mPrizeList_Salary = new List<TidCnt>();

        public TowerLvInfo() : base()
        {
        }

        public TowerLvInfo(JObject rawData) :
            this()
        {
            Deserialize(rawData);
        }

        #region properties

        // 层等级
        public int Level { get; set; }
        // 机器人卡组id
        public int RobotId { get; set; }
        // 机器人昵称
        public string RobotNickName { get; set; }
        // 首通奖励列表
        public List<TidCnt> PrizeList_FirstPass { get { return mPrizeList_FirstPass; } }
        // 薪金说明
        public List<TidCnt> PrizeList_Salary { get { return mPrizeList_Salary; } }
        // 每次可以装备的卡片数量
        public int MaxCardCountInCase { get; set; }

        public override int GetId()
        {
            return Level;
        }

        public string GetRobotNickNameByLangId(string langCode)
        {
            // A language id of 0, or an id with no language row, returns RobotNickName unchanged.
            // Otherwise the language row's content for the given language code is returned.
            if (mRobotNickName_LangId != 0)
            {

                var lang = Singleton<Mgr.LangCfgCollection>.Instance.GetCfgRow(mRobotNickName_LangId);
                if (lang != null)
                {
                    return lang.GetContent(langCode);
                }
            }
            return RobotNickName;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            Level = rawData["Level"].Value<int>();
            RobotId = rawData["RobotId"].Value<int>();
            RobotNickName = rawData["RobotNickName"].Value<string>();
            MaxCardCountInCase = rawData["MaxCardCountInCase"].Value<int>();

            // 首通奖励列表
            JArray prizeFirstArr = rawData["PrizeList_FirstPass"].Value<JArray>();
            // Both prize lists are appended to without being cleared, so they start empty only on
            // a new instance. The foreach casts each entry to JObject, so every entry must be a
            // JSON object, and each becomes a TidCnt.
            foreach (JObject prizeFirst in prizeFirstArr)
            {
                PrizeList_FirstPass.Add(new TidCnt(prizeFirst));
            }

            // 薪金说明
            JArray prizeSalaryArr = rawData["PrizeList_Salary"].Value<JArray>();
            foreach (JObject prizeSalary in prizeSalaryArr)
            {
                PrizeList_Salary.Add(new TidCnt(prizeSalary));
            }
            mRobotNickName_LangId = rawData["RobotNickName_LangId"].Value<int>();
        }
        #endregion
    }
}
