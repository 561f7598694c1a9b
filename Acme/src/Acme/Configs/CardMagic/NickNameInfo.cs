/*
 * Row type for nickname entries. Only the Id column is deserialized, because NickNameCfgCollection
 * reads the name fragments straight from the raw JSON.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class NickNameInfo : InfoBase
    {
        public NickNameInfo() : base()
        {
        }

        #region properties
        public int Id { get; set; }
        public override int GetId()
        {
            return Id;
        }
        #endregion

        #region ao

        public override void Deserialize(JObject rawData)
        {
            Id = rawData["Id"].Value<int>();
        }
        #endregion
    }
}
