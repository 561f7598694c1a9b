/*
 * A named time-reference row. The element type name, the constructor parameters and the function
 * description are kept as raw JSON, and nothing in this type builds the time element from them.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class TimeRefInfo : InfoBase
    {
        public TimeRefInfo() : base()
        { }

        public TimeRefInfo(JObject rawData)
            : this()
        {
            Deserialize(rawData);
        }

        #region properties

        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 时间点关键字
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 设置描述
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// TimeRef
        /// </summary>
        public string TimeRefElemType { get; set; }
        /// <summary>
        /// TimeRef构造参数（Json格式）
        /// 根据TimeRefElemType的不同，TimeElem构造参数有所区别
        /// </summary>
        public JObject CtorPara { get; set; }
        /// <summary>
        /// 函数描述
        /// </summary>
        public JObject FuncDescData { get; set; }

        public override int GetId()
        {
            return Id;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            // All six fields are read straight from the row, and none has a fallback value. Unlike
            // QuestInfo, no base deserialization runs first.
            Id = rawData["Id"].Value<int>();
            Key = rawData["Key"].Value<string>();
            Desc = rawData["Desc"].Value<string>();
            TimeRefElemType = rawData["TimeRefElemType"].Value<string>();
            CtorPara = rawData["CtorPara"].Value<JObject>();
            FuncDescData = rawData["FuncDescData"].Value<JObject>();
        }
        #endregion
    }
}
