/*
 * Holds one quest condition: its name plus its full JSON row, which also serves as its parameter
 * set.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class QuestCondiDescription : IJsonValueSerializable
    {
        public QuestCondiDescription() { }
        public QuestCondiDescription(JObject rawData)
            :this()
        {
            Deserialize(rawData);
        }

        public string CondiName { get; set; }

        public JObject Para { get; set; }
        
        #region IJsonValueSerializable接口
        public void Deserialize(JObject rawData)
        {
            CondiName = rawData.GetValue<string>("CondiName");
            // Serialize returns this same JObject reference, so edits to the returned object
            // change Para. A round trip gives back the original row, CondiName included.
            Para = rawData;//多余添加CondiParaDict（减少空间占用）
        }
        public JObject Serialize()
        {
            return Para;
        }
        #endregion
    }
}
