/*
 * Builds a User_PlayerInfo from a protobuf reader by looping over field headers, copying fields 1
 * to 5 onto the object and passing any other field to AppendExtensionData. It also maps a Type to
 * its integer key through knownTypes.
 */
namespace Acme.Client
{
	public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
	{

		static global::Acme.Protoes.User_PlayerInfo Read(global::Acme.Protoes.User_PlayerInfo value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns zero or less at the end of the message, which ends the loop;
			// each branch reads its field's value before continuing.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if(num == 1)
				{
					// The object is created only once a field arrives, and NoteObject registers it
					// with the reader before any value is set.
					if(value == null)
					{
						var obj = new global::Acme.Protoes.User_PlayerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					var tmp1 = source.ReadString();
					// A null string leaves the current PlayerId unchanged.
					if(tmp1 != null) value.PlayerId = tmp1;
					continue;
				}
				if(num == 2)
				{
					if(value == null)
					{
						var obj = new global::Acme.Protoes.User_PlayerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					var tmp2 = source.ReadInt32();
					value.HeadId = (int) (tmp2);
					continue;
				}
				if(num == 3)
				{
					if(value == null)
					{
						var obj = new global::Acme.Protoes.User_PlayerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					var tmp3 = source.ReadString();
					if(tmp3 != null) value.NickName = tmp3;
					continue;
				}
				if(num == 4)
				{
					if(value == null)
					{
						var obj = new global::Acme.Protoes.User_PlayerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					var tmp4 = source.ReadInt64();
					value.LastValidateTime = (long) (tmp4);
					continue;
				}
				if(num == 5)
				{
					if(value == null)
					{
						var obj = new global::Acme.Protoes.User_PlayerInfo();
						global::ProtoBuf.ProtoReader.NoteObject(obj, source);
						value = obj;
					}
					var tmp5 = source.ReadBoolean();
					value.IsLocked = tmp5;
					continue;
				}

				// unknown field: keep it as extension data
				if (value == null)
				{
					var obj = new global::Acme.Protoes.User_PlayerInfo();
					global::ProtoBuf.ProtoReader.NoteObject(obj, source);
					value = obj;
				}
				source.AppendExtensionData(value);
			}
			// An empty message still yields a new default object instead of null.
			if (value == null)
			{
				var obj = new global::Acme.Protoes.User_PlayerInfo();
				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
				value = obj;
			}
			return value;
		}

		protected override int GetKeyImpl(global::System.Type type)
		{
			int key;
			if(knownTypes.TryGetValue(type, out key)) return key;
			// -1 means the type has no entry in knownTypes.
			return -1;
		}
	}
}
