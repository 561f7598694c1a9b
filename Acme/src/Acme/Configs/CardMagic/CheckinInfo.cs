/*
 * Check-in config row holding an id, a name, a description and a list of awards. Each award is a
 * TidCnt parsed from one element of the Awards JSON array.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Acme.Configs.CardMagic
{
	public class CheckinInfo : InfoBase
	{
		private List<TidCnt> mAwards = new List<TidCnt>();

		public int Id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string Desc
		{
			get;
			set;
		}

		public List<TidCnt> Awards
		{
			get
			{
				return this.mAwards;
			}
		}

		public CheckinInfo()
		{
		}

		public CheckinInfo(JObject rawData)
		{
			this.Deserialize(rawData);
		}

		public override int GetId()
		{
			return this.Id;
		}

		public override void Deserialize(JObject rawData)
		{
			this.Id = rawData["Id"].Value<int>();
			this.Name = rawData["Name"].Value<string>();
			this.Desc = rawData["Desc"].Value<string>();
			JArray awards = rawData["Awards"].Value<JArray>();
			// Clearing first means a repeated Deserialize call replaces the awards instead of
			// appending to them.
			this.Awards.Clear();
			foreach (JToken current in awards)
			{
				TidCnt tidCnt = new TidCnt();
				// Each array element must be a JSON object.
				tidCnt.Deserialize(current.Value<JObject>());
				this.Awards.Add(tidCnt);
			}
		}
	}
}
