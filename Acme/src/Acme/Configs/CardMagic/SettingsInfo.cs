/*
 * Holds one named setting. Its value is stored as text in the row and converted to a typed object
 * on load, according to ValTypeName.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class SettingsInfo : InfoBase
    {
        public SettingsInfo() : base()
        { }

        public SettingsInfo(JObject rawData)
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
        /// 设置关键字
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 设置值
        /// </summary>
        public object Val { get; set; }
        /// <summary>
        /// 设置描述
        /// </summary>
        public string Desc { get; set; }
        /// <summary>
        /// 设置值类型名
        /// </summary>
        public string ValTypeName { get; set; }

        /// <summary>
        /// This is a direct cast. For a reference type, T must be the stored object's type or a
        /// base of it; for a value type, T must match exactly. A boxed int read with
        /// GetVal&lt;long&gt;() throws InvalidCastException.
        /// </summary>
        public T GetVal<T>()
        {
            return (T)Val;
        }
        public override int GetId()
        {
            return Id;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
            Key = rawData["Key"].Value<string>();
            Desc = rawData["Desc"].Value<string>();
            ValTypeName = rawData["ValTypeName"].Value<string>();
            string strVal = rawData["Val"].Value<string>();

            // The type name is lower-cased and trimmed before conversion, so " Int " and "int"
            // pick the same conversion.
            Val = strVal.ParseToT(ValTypeName.ToLower().Trim());
        }
        #endregion
    }
}
