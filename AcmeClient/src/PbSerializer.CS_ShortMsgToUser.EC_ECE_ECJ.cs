/*
 * Encodes and decodes a set of request messages and the EC, ECE and ECJ records to and from the
 * protobuf wire format, as private static Write and Read pairs on the partial PbSerializer type
 * model. Each Write first checks the exact runtime type, then emits its known fields in ascending
 * field-number order, and ends with any extension data the object carries. Each Read loops over
 * field headers until ReadFieldHeader returns zero, creates its target lazily and registers it
 * with NoteObject, and routes unmatched field numbers into extension data so they survive a later
 * Write. No Read returns null: an empty message still yields a fresh, default-valued instance.
 */
using System;
using ProtoBuf.Meta;
using Acme.Protoes;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{

		/// <summary>
		/// Emits NewestTimestamp as field 2 (64-bit varint) and Cnt as field 3 (32-bit varint),
		/// both even when zero; field 1 is never written. Example: NewestTimestamp 5 and Cnt 20
		/// give the bytes 0x10 0x05 0x18 0x14, each tag being the field number shifted left three
		/// bits with wire type 0.
		/// </summary>
		private static void Write(CS_ShortMsg_GetGlobalShortMsgList obj, ProtoBuf.ProtoWriter writer)
		{
			// Exact type match only: a derived instance is handed to ThrowUnexpectedSubtype
			// instead of being encoded with this type's field layout. Every Write below opens with
			// the same check.
			if (obj.GetType() != typeof(CS_ShortMsg_GetGlobalShortMsgList)) ThrowUnexpectedSubtype(typeof(CS_ShortMsg_GetGlobalShortMsgList), obj.GetType());
			{
				var value = obj.@NewestTimestamp;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
			{
				var value = obj.@Cnt;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			// Writes fields that an earlier Read kept as extension data, placed after the known
			// fields, so field numbers this code does not recognise still round-trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes into obj when one is passed, so fields missing from the stream keep their
		/// current values; with null it builds a new instance. If a field number repeats, each
		/// occurrence overwrites the last, so the final one wins.
		/// </summary>
		private static CS_ShortMsg_GetGlobalShortMsgList Read(CS_ShortMsg_GetGlobalShortMsgList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns the next field number and returns zero at the end of the
			// message, which ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 2:
						{
							// The instance is created only when the first field arrives and is
							// registered with NoteObject before it is filled, for protobuf-net's
							// reference tracking. Each case repeats this because any field may be
							// the first one in the stream.
							if (obj == null) { var newObj = new CS_ShortMsg_GetGlobalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt64();
							obj.@NewestTimestamp = value;
							break;
						}
					case 3:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_GetGlobalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Cnt = value;
							break;
						}
					// Any field number other than 2 and 3, including 1, lands here and is kept as
					// extension data rather than discarded.
					default:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_GetGlobalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			// Handles an empty message, where the loop body never ran, so the caller still
			// receives a non-null instance.
			if (obj == null) { var newObj = new CS_ShortMsg_GetGlobalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// No known fields: the encoded form is only whatever extension data the instance holds, so
		/// an instance without any adds nothing to the stream.
		/// </summary>
		private static void Write(CS_ShortMsg_GetPersonalShortMsgList obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_ShortMsg_GetPersonalShortMsgList)) ThrowUnexpectedSubtype(typeof(CS_ShortMsg_GetPersonalShortMsgList), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// With no case to match, every field in the stream is stored as extension data.
		/// </summary>
		private static CS_ShortMsg_GetPersonalShortMsgList Read(CS_ShortMsg_GetPersonalShortMsgList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					default:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_GetPersonalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_ShortMsg_GetPersonalShortMsgList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Writes Channel (1), ToPlayerId (2), Content (3), State (4) and FightRecId (5). Channel
		/// and State are written every time; the strings are skipped when null, and FightRecId is
		/// also skipped when empty, so an empty and a null FightRecId encode the same way.
		/// </summary>
		private static void Write(CS_ShortMsg_SendShortMsg obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_ShortMsg_SendShortMsg)) ThrowUnexpectedSubtype(typeof(CS_ShortMsg_SendShortMsg), obj.GetType());
			{
				var value = obj.@Channel;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// Only the three named ShortMsg_Channel members reach a WriteInt32; any other
				// integer cast into the enum goes to ThrowEnumException. Each branch writes that
				// member's own integer value as a varint.
				switch (value)
				{
					case ShortMsg_Channel.Channel_Personal:
						ProtoBuf.ProtoWriter.WriteInt32((int)ShortMsg_Channel.Channel_Personal, writer);
						break;
					case ShortMsg_Channel.Channel_Global:
						ProtoBuf.ProtoWriter.WriteInt32((int)ShortMsg_Channel.Channel_Global, writer);
						break;
					case ShortMsg_Channel.Channel_Conference:
						ProtoBuf.ProtoWriter.WriteInt32((int)ShortMsg_Channel.Channel_Conference, writer);
						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
						break;
				}
			}
			{
				var value = obj.@ToPlayerId;
				// A null string writes nothing, while an empty non-null ToPlayerId still writes
				// the tag 0x12 followed by a zero length.
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			{
				var value = obj.@Content;
				// Example: Content "hi" encodes as 0x1A 0x02 and then the two UTF-8 bytes, where
				// 0x1A is field 3 with wire type 2 for length-delimited data.
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			{
				var value = obj.@State;
				// State has no default check; a negative value takes ten bytes on the wire because
				// protobuf sign-extends int32 varints to 64 bits.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			{
				var value = obj.@FightRecId;
				if (value != null && value != "")
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Channel is decoded into the _Channel local, which starts at the enum default and is only
		/// changed by a recognised raw value.
		/// </summary>
		private static CS_ShortMsg_SendShortMsg Read(CS_ShortMsg_SendShortMsg obj, ProtoBuf.ProtoReader reader)
		{
			var _Channel = default(ShortMsg_Channel);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var raw = reader.ReadInt32();
							// Maps the raw integer back to one of the three members; an unknown
							// number goes to ThrowEnumException instead of to any case that sets
							// _Channel.
							switch (raw)
							{
								case (int)ShortMsg_Channel.Channel_Personal:
									_Channel = ShortMsg_Channel.Channel_Personal;
									break;
								case (int)ShortMsg_Channel.Channel_Global:
									_Channel = ShortMsg_Channel.Channel_Global;
									break;
								case (int)ShortMsg_Channel.Channel_Conference:
									_Channel = ShortMsg_Channel.Channel_Conference;
									break;
								default:
									reader.ThrowEnumException(typeof(ShortMsg_Channel), raw);
									break;
							}
							obj.@Channel = _Channel;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadString();
							// A null from ReadString leaves the existing ToPlayerId in place, so
							// decoding into an existing object does not clear it.
							if (value != null) obj.@ToPlayerId = value;
							break;
						}
					case 3:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadString();
							if (value != null) obj.@Content = value;
							break;
						}
					case 4:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@State = value;
							break;
						}
					case 5:
						{
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadString();
							// Any string read here is stored, including an empty one, even though
							// Write omits an empty FightRecId.
							if (value != null) obj.@FightRecId = value;
							break;
						}
					default:
						{
							// Field numbers above 5, or 0-based values not matched above, are kept
							// as extension data for re-emission by Write.
							if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_ShortMsg_SendShortMsg(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Example: GoodsId 7 and Cnt 2 encode as 0x08 0x07 0x10 0x02. Both fields are written even
		/// when zero, so a default instance still produces 0x08 0x00 0x10 0x00.
		/// </summary>
		private static void Write(CS_Store_Buy obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_Store_Buy)) ThrowUnexpectedSubtype(typeof(CS_Store_Buy), obj.GetType());
			{
				var value = obj.@GoodsId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			{
				var value = obj.@Cnt;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Field 1 sets GoodsId and field 2 sets Cnt, each read as a 32-bit varint; any other
		/// number becomes extension data.
		/// </summary>
		private static CS_Store_Buy Read(CS_Store_Buy obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new CS_Store_Buy(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@GoodsId = value;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new CS_Store_Buy(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Cnt = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new CS_Store_Buy(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_Store_Buy(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Another message with no known fields; its encoding is only its retained extension data.
		/// </summary>
		private static void Write(CS_Store_GetCommonGoodsList obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_Store_GetCommonGoodsList)) ThrowUnexpectedSubtype(typeof(CS_Store_GetCommonGoodsList), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Every incoming field is kept as extension data because no case matches.
		/// </summary>
		private static CS_Store_GetCommonGoodsList Read(CS_Store_GetCommonGoodsList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					default:
						{
							if (obj == null) { var newObj = new CS_Store_GetCommonGoodsList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_Store_GetCommonGoodsList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// One field: GoodsId as varint field 1, written even when zero, which gives 0x08 0x00.
		/// </summary>
		private static void Write(CS_Store_GetOrderId obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_Store_GetOrderId)) ThrowUnexpectedSubtype(typeof(CS_Store_GetOrderId), obj.GetType());
			{
				var value = obj.@GoodsId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Field 1 fills GoodsId; a second field 1 in the stream replaces the first value.
		/// </summary>
		private static CS_Store_GetOrderId Read(CS_Store_GetOrderId obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new CS_Store_GetOrderId(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@GoodsId = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new CS_Store_GetOrderId(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_Store_GetOrderId(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// No known fields; only retained extension data is written.
		/// </summary>
		private static void Write(CS_Store_GetRefreshedGoodsList obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_Store_GetRefreshedGoodsList)) ThrowUnexpectedSubtype(typeof(CS_Store_GetRefreshedGoodsList), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// All incoming fields are kept as extension data.
		/// </summary>
		private static CS_Store_GetRefreshedGoodsList Read(CS_Store_GetRefreshedGoodsList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					default:
						{
							if (obj == null) { var newObj = new CS_Store_GetRefreshedGoodsList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_Store_GetRefreshedGoodsList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// One field: Id as varint field 1, always written; Id 1 encodes as 0x08 0x01.
		/// </summary>
		private static void Write(CS_TimeRef_GetTimeRefElem obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_TimeRef_GetTimeRefElem)) ThrowUnexpectedSubtype(typeof(CS_TimeRef_GetTimeRefElem), obj.GetType());
			{
				var value = obj.@Id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Field 1 fills Id, anything else goes to extension data, and an empty stream yields a
		/// default instance.
		/// </summary>
		private static CS_TimeRef_GetTimeRefElem Read(CS_TimeRef_GetTimeRefElem obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new CS_TimeRef_GetTimeRefElem(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Id = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new CS_TimeRef_GetTimeRefElem(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_TimeRef_GetTimeRefElem(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// No known fields; only retained extension data is written.
		/// </summary>
		private static void Write(CS_TimeRef_GetTimeRefElemList obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_TimeRef_GetTimeRefElemList)) ThrowUnexpectedSubtype(typeof(CS_TimeRef_GetTimeRefElemList), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// All incoming fields are kept as extension data.
		/// </summary>
		private static CS_TimeRef_GetTimeRefElemList Read(CS_TimeRef_GetTimeRefElemList obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					default:
						{
							if (obj == null) { var newObj = new CS_TimeRef_GetTimeRefElemList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_TimeRef_GetTimeRefElemList(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Token (field 1, length-delimited) is written only when non-null, UId (field 2) every
		/// time. Example: a null Token with UId 3 encodes as just 0x10 0x03.
		/// </summary>
		private static void Write(CS_User_ValidateToken obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(CS_User_ValidateToken)) ThrowUnexpectedSubtype(typeof(CS_User_ValidateToken), obj.GetType());
			{
				var value = obj.@Token;
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			{
				var value = obj.@UId;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// A null from ReadString leaves Token unchanged; UId is read as a 32-bit varint, so a
		/// value outside the int range in the stream does not fit this field.
		/// </summary>
		private static CS_User_ValidateToken Read(CS_User_ValidateToken obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new CS_User_ValidateToken(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadString();
							if (value != null) obj.@Token = value;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new CS_User_ValidateToken(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@UId = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new CS_User_ValidateToken(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new CS_User_ValidateToken(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Eid is a 64-bit varint at field 1 and Cnt a 32-bit varint at field 2, both always
		/// written. Example: Eid 300 gives 0x08 0xAC 0x02, since 300 splits into the 7-bit groups
		/// 44 and 2, the first with its continuation bit set.
		/// </summary>
		private static void Write(EC obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(EC)) ThrowUnexpectedSubtype(typeof(EC), obj.GetType());
			{
				var value = obj.@Eid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
			{
				var value = obj.@Cnt;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Field 1 fills Eid via ReadInt64 and field 2 fills Cnt via ReadInt32; the last occurrence
		/// of each wins.
		/// </summary>
		private static EC Read(EC obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new EC(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt64();
							obj.@Eid = value;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new EC(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Cnt = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new EC(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new EC(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Same first two fields as EC, plus Extend as a byte array at field 3 written with
		/// WriteBytes only when non-null; an empty array still writes 0x1A 0x00.
		/// </summary>
		private static void Write(ECE obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ECE)) ThrowUnexpectedSubtype(typeof(ECE), obj.GetType());
			{
				var value = obj.@Eid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
			{
				var value = obj.@Cnt;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			{
				var value = obj.@Extend;
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteBytes(value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Fields 1 and 2 overwrite on each occurrence, but field 3 accumulates, as described
		/// below.
		/// </summary>
		private static ECE Read(ECE obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new ECE(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt64();
							obj.@Eid = value;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new ECE(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Cnt = value;
							break;
						}
					case 3:
						{
							if (obj == null) { var newObj = new ECE(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							// AppendBytes joins the incoming bytes onto the current Extend rather
							// than replacing it, so an object that already holds [1,2] reading a
							// field 3 of [3] ends with [1,2,3]; a stream repeating field 3 is
							// joined the same way.
							var value = ProtoBuf.ProtoReader.AppendBytes(obj.@Extend, reader);
							if (value != null) obj.@Extend = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new ECE(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new ECE(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
		/// <summary>
		/// Same layout as EC with JStr as a string at field 3, skipped when null.
		/// </summary>
		private static void Write(ECJ obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(ECJ)) ThrowUnexpectedSubtype(typeof(ECJ), obj.GetType());
			{
				var value = obj.@Eid;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
			{
				var value = obj.@Cnt;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(value, writer);
			}
			{
				var value = obj.@JStr;
				if (value != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Decodes Eid, Cnt and JStr; a null from ReadString leaves an existing JStr untouched, and
		/// unmatched numbers go to extension data.
		/// </summary>
		private static ECJ Read(ECJ obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
				switch (num)
				{
					case 1:
						{
							if (obj == null) { var newObj = new ECJ(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt64();
							obj.@Eid = value;
							break;
						}
					case 2:
						{
							if (obj == null) { var newObj = new ECJ(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadInt32();
							obj.@Cnt = value;
							break;
						}
					case 3:
						{
							if (obj == null) { var newObj = new ECJ(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							var value = reader.ReadString();
							if (value != null) obj.@JStr = value;
							break;
						}
					default:
						{
							if (obj == null) { var newObj = new ECJ(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
							reader.AppendExtensionData(obj);
							break;
						}
				}
			if (obj == null) { var newObj = new ECJ(); ProtoBuf.ProtoReader.NoteObject(newObj, reader); obj = newObj; }
			return obj;
		}
	}
}
