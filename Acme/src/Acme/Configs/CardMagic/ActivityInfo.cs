/*
 * Config row for an activity, filled from a JSON object. GetId returns ActivityId as the row key.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
	public class ActivityInfo : InfoBase
	{
		public int ActivityId
		{
			get;
			set;
		}

		public string ActivityName
		{
			get;
			set;
		}

		public string Desc
		{
			get;
			set;
		}

		public string MailFmt_Title
		{
			get;
			set;
		}

		public string MailFmt_Content
		{
			get;
			set;
		}

		public ActivityInfo()
		{
		}

		public ActivityInfo(JObject rawData)
		{
			this.Deserialize(rawData);
		}

		public override int GetId()
		{
			return this.ActivityId;
		}

		/// <summary>
		/// All five keys are read without a presence check, so the JSON row must contain each of
		/// them.
		/// </summary>
		public override void Deserialize(JObject rawData)
		{
			this.ActivityId = rawData["ActivityId"].Value<int>();
			this.ActivityName = rawData["ActivityName"].Value<string>();
			this.Desc = rawData["Desc"].Value<string>();
			this.MailFmt_Title = rawData["MailFmt_Title"].Value<string>();
			this.MailFmt_Content = rawData["MailFmt_Content"].Value<string>();
		}
	}
}
