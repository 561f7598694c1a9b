/*
 * Describes a quest goal: a function name, a required count, and any number of conditions, each a
 * QuestCondiDescription. It reads from JSON and writes back to JSON in the same shape.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class QuestFuncDescription : IJsonValueSerializable
    {
        private List<QuestCondiDescription> mCondiList = new List<QuestCondiDescription>();

        public QuestFuncDescription() { }

        public QuestFuncDescription(JObject rawData) : this()
        {
            Deserialize(rawData);
        }

        public string FuncName { get; set; }
        public int NeedCnt { get; set; }

        public List<QuestCondiDescription> CondiList { get { return mCondiList; } }

        #region IJsonValueSerializable接口

        public void Deserialize(JObject rawData)
        {
            FuncName = rawData.GetValue<string>("FuncName");
            NeedCnt = rawData.GetValue<int>("NeedCnt");

            // "Condis" is optional, and nothing is added when it is absent. Conditions are
            // appended to the existing list, which is empty on a new instance.
            var jCondisArray = rawData.GetValue<JArray>("Condis", null);
            if (null != jCondisArray)
            {
                foreach (JObject jCondi in jCondisArray)
                {
                    CondiList.Add(new QuestCondiDescription(jCondi));
                }
            }
        }
        /// <summary>
        /// Serialize always writes a Condis array, even an empty one. A row read without Condis
        /// therefore comes back with "Condis": [].
        /// </summary>
        public JObject Serialize()
        {
            JObject ret = new JObject();
            ret["FuncName"] = FuncName;
            ret["NeedCnt"] = NeedCnt;
            JArray jCondisArray = new JArray();
            foreach (var condi in CondiList)
            {
                jCondisArray.Add(condi.Serialize());
            }
            ret["Condis"] = jCondisArray;
            return ret;
        }
        #endregion
    }
}
