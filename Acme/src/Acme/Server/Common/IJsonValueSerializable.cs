/*
 * Contract for objects that fill their own fields from one JSON object.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Server.Common
{
	public interface IJsonValueSerializable
	{
		void Deserialize(JObject rawData);
	}
}
