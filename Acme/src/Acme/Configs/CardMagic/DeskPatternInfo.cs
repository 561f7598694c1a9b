/*
 * Config row that pairs a numeric Pattern with a display Name; Pattern doubles as the row id
 * through GetId.
 */
using System;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class DeskPatternInfo : InfoBase
    {
        public DeskPatternInfo()
            : base()
        {

        }

        public DeskPatternInfo(
            JObject rawData
            )
            : base()
        {
            this.Deserialize(rawData);
        }

        public int Pattern
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public override int GetId()
        {
            return this.Pattern;
        }

        public override void Deserialize(JObject rawData)
        {
            // The Int32 cast throws if Pattern is missing or not numeric, while a missing Name
            // only gives null.
            this.Pattern = (Int32)rawData["Pattern"];

            this.Name = (String)rawData["Name"];
        }
    }
}
