/*
 * A misc row that holds a list of clock times. Each time is parsed from an "H:M" string into a
 * tick offset stored in TickList.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class StoreRefreshInfo : MiscInfoBase
    {
        protected List<long> mTickList = new List<long>();

        public StoreRefreshInfo() { }

        public List<long> TickList { get { return mTickList; } }

        public override void Deserialize(JObject rawData)
        {
            base.Deserialize(rawData);

            JArray arr = rawData["Content"].Value<JArray>();
            foreach (var item in arr)
            {
                string str = item.Value<string>();
                string[] parts = str.Split(':');
                int h = int.Parse(parts[0]);
                int m = int.Parse(parts[1]);
                // Minutes become a fraction of an hour: "8:30" gives 8 + 30/60.0 = 8.5 hours,
                // which is 306,000,000,000 ticks. Anything after a second colon is ignored.
                TickList.Add(TimeSpan.FromHours(h + m / 60.0).Ticks);
            }
        }
    }
}
