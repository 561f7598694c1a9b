/*
 * Reads and writes protobuf wire data for a set of server-to-client friend, item and lobby
 * messages, with one static Write and one static Read overload per message type inside the partial
 * PbSerializer type model. Each Write checks that the runtime type matches exactly, emits its
 * known fields in ascending field-number order, and then appends any retained unknown fields. Each
 * Read loops over field headers until the reader reports 0. It creates the message lazily on the
 * first field and registers it with the reader, and falls back to an empty instance when no field
 * arrives. Nested ECJ entries and item data are handed to other Read and Write overloads of this
 * class inside length-prefixed sub-items.
 */
namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills message, or a new instance when message is null, from the reader. Field 1 is read
		/// as a string into ToFriendId, and every other field number is kept as extension data. The
		/// loop stops when ReadFieldHeader returns 0, which happens at the end of the stream or of
		/// the enclosing sub-item, so the caller decides how much input belongs to this message.
		/// </summary>
		private static Acme.Protoes.SC_Friend_InvitionIsRefused Read(Acme.Protoes.SC_Friend_InvitionIsRefused message, ProtoBuf.ProtoReader reader)
		{
			int field;
			// A tag is (field << 3) | wire type, so field 1 sent as a length-delimited string
			// arrives as byte 0x0A, and ReadFieldHeader returns 1 for it.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						// The instance is created only once a field actually arrives, so a message
						// passed in by the caller is updated in place rather than replaced.
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_InvitionIsRefused instance;
							// NoteObject registers the fresh instance with the reader before any
							// field is stored on it, keeping the reader's object tracking in step
							// with the instance being filled.
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_InvitionIsRefused())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						// A null result leaves the previous ToFriendId untouched. An empty string
						// is non-null, so it does overwrite the property.
						if ((object)value != null)
						{
							message.ToFriendId = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_InvitionIsRefused instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_InvitionIsRefused())), reader);
							message = instance;
						}
						// Unknown field numbers are stored on the message instead of being
						// discarded, so a later Write can emit them again through
						// AppendExtensionData.
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			// Reached when the payload holds no fields, for example a zero-length body read with a
			// null message. The caller then still receives an empty instance instead of null.
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_InvitionIsRefused instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_InvitionIsRefused())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Emits FromFriendId as field 1 only when it is not null, then any retained unknown
		/// fields. A null FromFriendId therefore produces no bytes for that field, and a reader
		/// keeps its default.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Friend_RcvInvition message, ProtoBuf.ProtoWriter writer)
		{
			// Exact type comparison: an instance of a subclass is rejected through
			// ThrowUnexpectedSubtype, because this method writes only the fields listed below.
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Friend_RcvInvition)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_RcvInvition), ((object)message).GetType());
			}
			{
				var value = message.FromFriendId;
				if ((object)value != null)
				{
					// For the value "ab", the output is 0x0A (field 1, length-delimited), then the
					// length 0x02, then the two UTF-8 bytes.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			// Unknown fields captured by an earlier Read are written after the known ones, so
			// fields this class does not map survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Mirrors the Write above. Field 1 sets FromFriendId when the string read is non-null, any
		/// other field goes to extension data, and an empty payload yields a fresh instance.
		/// </summary>
		private static Acme.Protoes.SC_Friend_RcvInvition Read(Acme.Protoes.SC_Friend_RcvInvition message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RcvInvition instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RcvInvition())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						if ((object)value != null)
						{
							message.FromFriendId = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RcvInvition instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RcvInvition())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_RcvInvition instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RcvInvition())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Writes ErrCode as field 1 unconditionally, even when it is 0, then FriendId as field 2
		/// only when it is not null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Friend_RefuseApply message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Friend_RefuseApply)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_RefuseApply), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				// Varint encoding: ErrCode 5 becomes 0x08 0x05. A negative value is sign-extended
				// to 64 bits and takes ten bytes after the tag.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var friendId = message.FriendId;
				if ((object)friendId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(friendId, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 always overwrites ErrCode, and field 2 overwrites FriendId only with a non-null
		/// string. Fields may arrive in any order. A field number that appears twice simply
		/// overwrites the earlier value, because each case assigns rather than accumulates.
		/// </summary>
		private static Acme.Protoes.SC_Friend_RefuseApply Read(Acme.Protoes.SC_Friend_RefuseApply message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RefuseApply instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseApply())), reader);
							message = instance;
						}
						// Any occurrence of field 1 replaces ErrCode, including a zero value sent
						// explicitly.
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 2:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RefuseApply instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseApply())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						if ((object)value != null)
						{
							message.FriendId = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RefuseApply instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseApply())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_RefuseApply instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseApply())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Carries only ErrCode, as field 1, and always writes it, so even a zero code produces the
		/// two bytes 0x08 0x00 before any extension data.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Friend_RefuseInvition message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Friend_RefuseInvition)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_RefuseInvition), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Only field 1 is mapped. Anything else, including a field 2 such as the one the
		/// refuse-apply message uses for FriendId, is kept as extension data on this message.
		/// </summary>
		private static Acme.Protoes.SC_Friend_RefuseInvition Read(Acme.Protoes.SC_Friend_RefuseInvition message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RefuseInvition instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseInvition())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RefuseInvition instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseInvition())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_RefuseInvition instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RefuseInvition())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Uses the same layout as the refuse-apply writer: ErrCode always as field 1, and FriendId
		/// as field 2 only when it is not null.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var friendId = message.FriendId;
				if ((object)friendId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(friendId, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 sets ErrCode and field 2 sets FriendId from a non-null string, and other numbers
		/// are kept as extension data. An empty payload still returns a new instance.
		/// </summary>
		private static Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide Read(Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 2:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						if ((object)value != null)
						{
							message.FriendId = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Uses the same field layout as the two-sided removal writer: field 1 is an always-written
		/// Int32 and field 2 is an optional string.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Friend_RemoveFriendByOneSide message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Friend_RemoveFriendByOneSide)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Friend_RemoveFriendByOneSide), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var friendId = message.FriendId;
				if ((object)friendId != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(friendId, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 is ErrCode and field 2 is FriendId. Unmapped numbers go to extension data, and
		/// the message is created lazily with a final fallback for an empty payload.
		/// </summary>
		private static Acme.Protoes.SC_Friend_RemoveFriendByOneSide Read(Acme.Protoes.SC_Friend_RemoveFriendByOneSide message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByOneSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByOneSide())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 2:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByOneSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByOneSide())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						if ((object)value != null)
						{
							message.FriendId = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Friend_RemoveFriendByOneSide instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByOneSide())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Friend_RemoveFriendByOneSide instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Friend_RemoveFriendByOneSide())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Writes ErrCode, CurSeg and MaxSeg as fields 1, 3 and 4, all unconditionally, then each
		/// ItemCntDataList entry as its own field-5 sub-message. Field number 2 is not used by this
		/// message.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Item_GetAllItems message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Item_GetAllItems)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_GetAllItems), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var curSeg = message.CurSeg;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(curSeg, writer);
			}
			{
				var maxSeg = message.MaxSeg;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(maxSeg, writer);
			}
			{
				var list = message.ItemCntDataList;
				// A null list and an empty list both write nothing for field 5, so a reader cannot
				// tell them apart.
				if ((object)list != null)
				{
					// The entries are not packed. Each one gets its own header, so three entries
					// produce three 0x2A tags, each followed by that entry's length and bytes.
					foreach (Acme.Protoes.ECJ item in list)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
						// StartSubItem opens a length-prefixed region for the entry, and
						// EndSubItem with the same token closes it. Every StartSubItem must be
						// paired with its EndSubItem, in nesting order.
						var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
						// Dispatches to the ECJ Write overload in this class. It runs between the
						// sub-item calls, so its bytes are the ones the length prefix covers.
						Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Reads fields 1, 3 and 4 as Int32 values and field 5 as a run of ECJ sub-messages. Field
		/// 2, or any other unmapped number, lands in extension data.
		/// </summary>
		private static Acme.Protoes.SC_Item_GetAllItems Read(Acme.Protoes.SC_Item_GetAllItems message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetAllItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 3:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetAllItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.CurSeg = value;
						break;
					}
					case 4:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetAllItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.MaxSeg = value;
						break;
					}
					case 5:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetAllItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
							message = instance;
						}
						// Entries are appended to whatever ItemCntDataList already holds rather
						// than replacing it.
						var list = message.ItemCntDataList;
						if ((object)list == null)
						{
							list = new System.Collections.Generic.List<Acme.Protoes.ECJ>();
						}
						// ReadFieldHeader has already consumed the first field-5 header. Its
						// number is remembered so the loop below keeps consuming headers only
						// while they repeat it.
						var fieldNumber = reader.FieldNumber;
						// A do-while is used because the first entry's header is already read.
						// Three consecutive field-5 entries are read in one pass: the first by
						// entering the case, the next two by TryReadFieldHeader returning true. If
						// another field interrupts the run, the loop stops, and a later field-5
						// header re-enters this case through the outer while.
						do
						{
							var items = list;
							// StartSubItem reads the entry's length prefix and limits the reader
							// to it, so the nested Read sees its field headers end at the entry
							// boundary. EndSubItem then restores the outer limit.
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Null is passed, so no existing element is handed to the nested Read
							// to merge into.
							Acme.Protoes.ECJ item = Read(((Acme.Protoes.ECJ)(null)), reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							// The item is added only after EndSubItem returns, so if closing the
							// sub-item throws, the partly read entry is not appended.
							items.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetAllItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Item_GetAllItems instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetAllItems())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Writes ErrCode as field 1 and, when ItemData is not null, ItemData as a nested message
		/// in field 3, whose tag byte is 0x1A.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Item_GetItem message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Item_GetItem)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_GetItem), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var itemData = message.ItemData;
				if ((object)itemData != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					// The nested item is length-prefixed like the list entries, so the reader can
					// bound its fields exactly.
					var token = ProtoBuf.ProtoWriter.StartSubItem(itemData, writer);
					Write(itemData, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 sets ErrCode, and field 3 decodes a nested item through the matching Read
		/// overload. Unmapped numbers go to extension data.
		/// </summary>
		private static Acme.Protoes.SC_Item_GetItem Read(Acme.Protoes.SC_Item_GetItem message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItem instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItem())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 3:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItem instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItem())), reader);
							message = instance;
						}
						// The current ItemData is passed to the nested Read instead of null, so an
						// item already on the message is handed over to be filled. The result
						// replaces ItemData only when it is non-null.
						var current = message.ItemData;
						var token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var result = Read(current, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						var value = result;
						if ((object)value != null)
						{
							message.ItemData = value;
						}
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItem instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItem())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Item_GetItem instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItem())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Writes ErrCode and ItemType as fields 1 and 3, always, then each ItemCntDataList entry
		/// as a repeated field-4 sub-message with tag byte 0x22.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Item_GetItemsByType message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Item_GetItemsByType)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_GetItemsByType), ((object)message).GetType());
			}
			{
				var errCode = message.ErrCode;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				var itemType = message.ItemType;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(itemType, writer);
			}
			{
				var list = message.ItemCntDataList;
				if ((object)list != null)
				{
					foreach (Acme.Protoes.ECJ item in list)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
						var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Has the same structure as the all-items reader, but here field 3 holds ItemType and the
		/// repeated ECJ run is field 4.
		/// </summary>
		private static Acme.Protoes.SC_Item_GetItemsByType Read(Acme.Protoes.SC_Item_GetItemsByType message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItemsByType instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItemsByType())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ErrCode = value;
						break;
					}
					case 3:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItemsByType instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItemsByType())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.ItemType = value;
						break;
					}
					case 4:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItemsByType instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItemsByType())), reader);
							message = instance;
						}
						var list = message.ItemCntDataList;
						if ((object)list == null)
						{
							list = new System.Collections.Generic.List<Acme.Protoes.ECJ>();
						}
						// Keeps the current field number (4) so TryReadFieldHeader consumes only
						// further field-4 headers.
						var fieldNumber = reader.FieldNumber;
						// Consecutive field-4 entries are read in this one loop. The first
						// non-matching header stops it and is left for the outer switch.
						do
						{
							var items = list;
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Acme.Protoes.ECJ item = Read(((Acme.Protoes.ECJ)(null)), reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_GetItemsByType instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItemsByType())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Item_GetItemsByType instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_GetItemsByType())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Has no error code. It writes only the ECJ entries, each as field 2 with tag byte 0x12,
		/// followed by retained unknown fields. A null or empty list writes nothing but those
		/// unknown fields.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Item_UpdateItems message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Item_UpdateItems)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Item_UpdateItems), ((object)message).GetType());
			}
			{
				var list = message.ItemCntDataList;
				if ((object)list != null)
				{
					foreach (Acme.Protoes.ECJ item in list)
					{
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
						var token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
						Write(item, writer);
						ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 2 is the only mapped number. A payload made only of other fields yields an
		/// instance whose list is untouched and whose extension data holds those fields.
		/// </summary>
		private static Acme.Protoes.SC_Item_UpdateItems Read(Acme.Protoes.SC_Item_UpdateItems message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 2:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_UpdateItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_UpdateItems())), reader);
							message = instance;
						}
						var list = message.ItemCntDataList;
						if ((object)list == null)
						{
							list = new System.Collections.Generic.List<Acme.Protoes.ECJ>();
						}
						// Remembers field number 2 for the run of consecutive entries read below.
						var fieldNumber = reader.FieldNumber;
						// Each pass reads one length-prefixed ECJ entry and adds it. The loop
						// continues only while the next header is again field 2.
						do
						{
							var items = list;
							var token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Acme.Protoes.ECJ item = Read(((Acme.Protoes.ECJ)(null)), reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(item);
						} while (reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Item_UpdateItems instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_UpdateItems())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			if ((object)message == null)
			{
				Acme.Protoes.SC_Item_UpdateItems instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Item_UpdateItems())), reader);
				message = instance;
			}
			return message;
		}
		/// <summary>
		/// Writes Msg as field 1 when it is non-null, and SeaterId as field 2 always. So a message
		/// with a null Msg and SeaterId 0 still produces the bytes 0x10 0x00.
		/// </summary>
		private static void Write(Acme.Protoes.SC_Lobby_BroadcastMsg message, ProtoBuf.ProtoWriter writer)
		{
			if (((object)message.GetType()) != (typeof(Acme.Protoes.SC_Lobby_BroadcastMsg)))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Lobby_BroadcastMsg), ((object)message).GetType());
			}
			{
				var msg = message.Msg;
				if ((object)msg != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(msg, writer);
				}
			}
			{
				var seaterId = message.SeaterId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(seaterId, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}
		/// <summary>
		/// Field 1 fills Msg from a non-null string and field 2 sets SeaterId. Wire order does not
		/// matter, because each case touches only its own property.
		/// </summary>
		private static Acme.Protoes.SC_Lobby_BroadcastMsg Read(Acme.Protoes.SC_Lobby_BroadcastMsg message, ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Lobby_BroadcastMsg instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Lobby_BroadcastMsg())), reader);
							message = instance;
						}
						var value = reader.ReadString();
						if ((object)value != null)
						{
							message.Msg = value;
						}
						break;
					}
					case 2:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Lobby_BroadcastMsg instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Lobby_BroadcastMsg())), reader);
							message = instance;
						}
						var value = reader.ReadInt32();
						message.SeaterId = value;
						break;
					}
					default:
					{
						if ((object)message == null)
						{
							Acme.Protoes.SC_Lobby_BroadcastMsg instance;
							ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Lobby_BroadcastMsg())), reader);
							message = instance;
						}
						reader.AppendExtensionData(message);
						break;
					}
				}
			}
			// Ensures that a payload with neither field still comes back as an instance holding
			// the default Msg and SeaterId.
			if ((object)message == null)
			{
				Acme.Protoes.SC_Lobby_BroadcastMsg instance;
				ProtoBuf.ProtoReader.NoteObject(((object)(instance = new Acme.Protoes.SC_Lobby_BroadcastMsg())), reader);
				message = instance;
			}
			return message;
		}
	}
}
