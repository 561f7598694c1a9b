/*
 * Holds one key/value element with an order, a page reference and a memo, and converts it to and
 * from a JSON object that uses the same five field names in both directions.
 */
using Acme.Server.Common.Extend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Acme.Blocks
{
	internal class RemoteElemEntity
	{
		public string Key
		{
			get;
			set;
		}

		public string Val
		{
			get;
			set;
		}

		public int Order
		{
			get;
			set;
		}

		public string RefPageId
		{
			get;
			set;
		}

		public string Memo
		{
			get;
			set;
		}

		public void Deserialize(string rawData)
		{
			// The five properties are read by name from the parsed object, so the field names must
			// match the ones Serialize writes.
			JObject jObject = JsonConvert.DeserializeObject<JObject>(rawData);
			this.Key = JObjectExtend.GetValue<string>(jObject, "Key");
			this.Val = JObjectExtend.GetValue<string>(jObject, "Val");
			this.Order = JObjectExtend.GetValue<int>(jObject, "Order");
			this.RefPageId = JObjectExtend.GetValue<string>(jObject, "RefPageId");
			this.Memo = JObjectExtend.GetValue<string>(jObject, "Memo");
		}

		public string Serialize()
		{
			// Formatting.None writes the object on a single line with no indentation.
			return new JObject
			{
				{
					"Key",
					this.Key
				},
				{
					"Val",
					this.Val
				},
				{
					"Order",
					this.Order
				},
				{
					"RefPageId",
					this.RefPageId
				},
				{
					"Memo",
					this.Memo
				}
			}.ToString(Formatting.None, new JsonConverter[0]);
		}
	}
}
