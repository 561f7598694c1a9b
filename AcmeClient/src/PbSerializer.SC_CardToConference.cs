/*
 * Encodes and decodes the protobuf replies for card, card-case and conference actions as pairs of
 * static Write and Read overloads on the partial TypeModel. Each Write rejects derived types,
 * writes its known fields in ascending field-number order, and then appends any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the reader reports zero. It
 * creates its target only when first needed and keeps unrecognised fields as extension data so
 * they survive a round trip. Nested messages and repeated elements are framed as length-delimited
 * sub-items: StartSubItem and EndSubItem wrap a call to the Write or Read overload for the inner
 * type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client {
	public sealed partial class PbSerializer: TypeModel {
		/// <summary>
		/// Decodes an int32 at field 1 into ErrCode and an int64 at field 2 into CardEid. When obj
		/// is non-null it is updated in place, so any field absent from the stream keeps its
		/// previous value on that instance.
		/// </summary>
		private static Acme.Protoes.SC_Card_DecompCard Read(
			Acme.Protoes.SC_Card_DecompCard obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Fields may arrive in any order, and a scalar field that appears twice
			// takes the later value.
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						// Creation waits until the first field so that an obj passed in by the
						// caller is reused. NoteObject registers the new instance with the reader
						// before any of its fields are set.
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_DecompCard(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_DecompCard(), reader);
					}
					obj.CardEid = reader.ReadInt64();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_DecompCard(), reader);
					}
					// An unrecognised field number is stored as extension data on obj rather than
					// skipped, so a later Write on the same object can emit it again.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// An empty message yields no headers and never enters the loop, so this step still
			// returns a new instance, never null, for zero bytes of input.
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_DecompCard(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes both scalars even when they are zero. For example, ErrCode 0 and CardEid 5 become
		/// bytes 08 00 10 05. Header 0x08 is field 1 shifted left three bits with wire type 0, and
		/// 0x10 is field 2 with wire type 0.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Card_UpgradeCard obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			// Only the exact declared type is accepted. An instance of any derived type throws
			// here rather than being written with just these fields.
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Card_UpgradeCard)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Card_UpgradeCard), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// A negative ErrCode takes ten bytes on the wire, because an int32 varint is
				// sign-extended to 64 bits. Values from 0 to 127 take one byte.
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			long cardEid;
			{
				cardEid = obj.CardEid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(cardEid, writer);
			}
			// Unknown fields captured by an earlier Read on this object are written back after the
			// known fields, so they are not lost when a message is decoded and re-encoded.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Mirrors the upgrade-card Write: field 1 goes to ErrCode, field 2 to CardEid, and
		/// anything else to extension data. A non-null obj is merged into rather than replaced.
		/// </summary>
		private static Acme.Protoes.SC_Card_UpgradeCard Read(
			Acme.Protoes.SC_Card_UpgradeCard obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_UpgradeCard(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_UpgradeCard(), reader);
					}
					obj.CardEid = reader.ReadInt64();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_UpgradeCard(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Card_UpgradeCard(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes three scalars in field order 1, 2, 3. For ErrCode 0, Pos 2 and DnCaseEid 7 the
		/// bytes are 08 00 10 02 18 07; 0x18 is field 3 with wire type 0.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_CardCase_DnCase obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_CardCase_DnCase)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_CardCase_DnCase), type);
			{
				int errCode;
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				int pos;
				pos = obj.Pos;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
			}
			long dnCaseEid;
			{
				dnCaseEid = obj.DnCaseEid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(dnCaseEid, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes ErrCode, Pos and DnCaseEid from fields 1 to 3. On a passed-in obj, fields
		/// missing from the stream keep their earlier values; on a new instance they keep whatever
		/// the instance starts with.
		/// </summary>
		private static Acme.Protoes.SC_CardCase_DnCase Read(
			Acme.Protoes.SC_CardCase_DnCase obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_DnCase(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_DnCase(), reader);
					}
					obj.Pos = reader.ReadInt32();
					break;
				case 3:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_DnCase(), reader);
					}
					obj.DnCaseEid = reader.ReadInt64();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_DnCase(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_DnCase(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes MaxCount and then one field-2 entry for each element of ElemList, in list order.
		/// A null ElemList and an empty one both produce no field-2 bytes, so a reader cannot tell
		/// the two apart.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_CardCase_GetCardCase obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_CardCase_GetCardCase)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_CardCase_GetCardCase), type);
			{
				int maxCount;
				maxCount = obj.MaxCount;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(maxCount, writer);
			}
			{
				global::System.Collections.Generic.List<global::Acme.Protoes.CardCase_CardCaseElem> elemList;
				if (((elemList = obj.ElemList) != null)) {
					foreach (global::Acme.Protoes.CardCase_CardCaseElem elem in elemList) {
						// Each element repeats the field-2 header with wire type 2
						// (length-delimited), giving header byte 0x12 before every element. The
						// elements are not packed under a single header.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						// StartSubItem opens a length-prefixed frame for this element. Its token
						// must be handed to EndSubItem after the inner Write, which closes the
						// frame with the element's byte length, so the two calls must stay paired.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, writer);
						{
							// Overload resolution on the static type CardCase_CardCaseElem selects
							// the matching Write, which encodes the element body inside the frame.
							global::Acme.Client.PbSerializer.Write(elem, writer);
						}
						{
							global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
						}
					}
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes MaxCount from field 1 and repeated CardCase_CardCaseElem entries from field 2.
		/// Any other field number goes to extension data.
		/// </summary>
		private static Acme.Protoes.SC_CardCase_GetCardCase Read(
			Acme.Protoes.SC_CardCase_GetCardCase obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_GetCardCase(), reader);
					}
					obj.MaxCount = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_GetCardCase(), reader);
					}
					{
						global::System.Collections.Generic.List<global::Acme.Protoes.CardCase_CardCaseElem> list;
						if (((list = obj.ElemList) == null))
							list = new global::System.Collections.Generic.List<global::Acme.Protoes.CardCase_CardCaseElem>();
						{
							int fieldNumber;
							// The field number just read (2) is saved so that the do loop can keep
							// taking adjacent entries with the same number without going back
							// through the outer switch.
							fieldNumber = reader.FieldNumber;
							// TryReadFieldHeader consumes the next header only if it carries the
							// saved field number. Three consecutive field-2 entries are therefore
							// read in one pass of this loop. Any other header is left for the
							// outer ReadFieldHeader, and a later run of field 2 enters case 2
							// again.
							do {
								global::ProtoBuf.SubItemToken token;
								global::Acme.Protoes.CardCase_CardCaseElem item;
								// StartSubItem limits the reader to this element's length-prefixed
								// bytes, so the inner Read's header loop stops at the end of the
								// element. EndSubItem then restores the outer limit.
								token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								{
									// Passing null makes the inner Read build a fresh element for
									// each entry instead of merging into an existing one.
									item = global::Acme.Client.PbSerializer.Read((global::Acme.Protoes.CardCase_CardCaseElem)null, reader);
								}
								{
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								}
								// Each decoded element is appended to list in the order it appears
								// in the stream.
								list.Add(item);
							} while ((reader.TryReadFieldHeader(fieldNumber)));
						}
					}
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_GetCardCase(), reader);
					}
					// Extension data is attached to obj even when it arrives before any known
					// field, because obj is created first in this branch too.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_GetCardCase(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// ErrCode (field 1) and DnCaseEid (field 3) are written unconditionally. Elem (field 2)
		/// goes between them as a length-delimited sub-message, but only when it is non-null.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_CardCase_UpCase obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_CardCase_UpCase)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_CardCase_UpCase), type);
			{
				int errCode;
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				global::Acme.Protoes.CardCase_CardCaseElem elem;
				// A null Elem writes nothing at all for field 2, not even an empty frame, so a
				// reader sees the field as absent.
				if (((elem = obj.Elem) != null)) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					// As with list elements, the token from StartSubItem must reach EndSubItem so
					// the frame gets its length prefix after the inner Write finishes.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, writer);
					{
						global::Acme.Client.PbSerializer.Write(elem, writer);
					}
					{
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			long dnCaseEid;
			{
				dnCaseEid = obj.DnCaseEid;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt64(dnCaseEid, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes ErrCode, an optional nested Elem and DnCaseEid, merging into obj when the caller
		/// supplies one.
		/// </summary>
		private static Acme.Protoes.SC_CardCase_UpCase Read(
			Acme.Protoes.SC_CardCase_UpCase obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_UpCase(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_UpCase(), reader);
					}
					{
						global::Acme.Protoes.CardCase_CardCaseElem existing;
						global::Acme.Protoes.CardCase_CardCaseElem elem;
						{
							global::ProtoBuf.SubItemToken token;
							// The current Elem is passed to the inner Read, so a second field-2
							// occurrence merges into the same element instead of replacing it,
							// following protobuf's merge rule for singular sub-messages.
							existing = obj.Elem;
							token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							{
								elem = global::Acme.Client.PbSerializer.Read(existing, reader);
							}
							{
								global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							}
						}
						// Elem is reassigned only when the inner Read returned an instance. A null
						// result leaves the previous Elem in place.
						if ((elem != null)) {
							obj.Elem = elem;
						}
					}
					break;
				case 3:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_UpCase(), reader);
					}
					// DnCaseEid is read as a full int64 varint, so values beyond the int32 range
					// decode without truncation.
					obj.DnCaseEid = reader.ReadInt64();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_UpCase(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_CardCase_UpCase(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes a reply that carries only ErrCode at field 1 plus any preserved unknown fields.
		/// ErrCode 0 encodes as the two bytes 08 00.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_ApplyForEnter obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_ApplyForEnter)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_ApplyForEnter), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads ErrCode from field 1. Every other field number, including fields added to the
		/// message later, is kept as extension data.
		/// </summary>
		private static Acme.Protoes.SC_Conference_ApplyForEnter Read(
			Acme.Protoes.SC_Conference_ApplyForEnter obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApplyForEnter(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApplyForEnter(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApplyForEnter(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Same single-field layout as the apply-for-enter reply: ErrCode at field 1, then
		/// preserved unknown fields.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_ApproveApply obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_ApproveApply)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_ApproveApply), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads ErrCode from field 1 and keeps anything else as extension data. Empty input yields
		/// a new instance.
		/// </summary>
		private static Acme.Protoes.SC_Conference_ApproveApply Read(
			Acme.Protoes.SC_Conference_ApproveApply obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApproveApply(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApproveApply(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_ApproveApply(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes ErrCode at field 1 and, when it is non-null, ConferenceData at field 2 as a
		/// length-delimited sub-message encoded by its own Write overload.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_Create obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_Create)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_Create), type);
			{
				int errCode;
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				global::Acme.Protoes.Conference_ConferenceData conferenceData;
				// With a null ConferenceData the reply carries only ErrCode and any extension
				// data.
				if (((conferenceData = obj.ConferenceData) != null)) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(conferenceData, writer);
					{
						global::Acme.Client.PbSerializer.Write(conferenceData, writer);
					}
					{
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes ErrCode and an optional nested ConferenceData. A repeated field 2 merges into
		/// the instance already held by obj.
		/// </summary>
		private static Acme.Protoes.SC_Conference_Create Read(
			Acme.Protoes.SC_Conference_Create obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Create(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Create(), reader);
					}
					{
						global::Acme.Protoes.Conference_ConferenceData existing;
						global::Acme.Protoes.Conference_ConferenceData conferenceData;
						{
							global::ProtoBuf.SubItemToken token;
							// Handing the existing ConferenceData to the inner Read makes later
							// field-2 occurrences update that same object rather than discard it.
							existing = obj.ConferenceData;
							token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							{
								conferenceData = global::Acme.Client.PbSerializer.Read(existing, reader);
							}
							{
								global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							}
						}
						// A null result from the inner Read does not clear a ConferenceData that
						// obj already holds.
						if ((conferenceData != null)) {
							obj.ConferenceData = conferenceData;
						}
					}
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Create(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Create(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Status-only reply: ErrCode at field 1 followed by preserved unknown fields.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_Demote obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_Demote)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_Demote), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads ErrCode from field 1 and keeps all other fields as extension data.
		/// </summary>
		private static Acme.Protoes.SC_Conference_Demote Read(
			Acme.Protoes.SC_Conference_Demote obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Demote(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Demote(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Demote(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Status-only reply with the same layout: ErrCode at field 1, then extension data. The
		/// type name is used exactly as declared.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_Destory obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_Destory)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_Destory), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads ErrCode from field 1. With no input bytes it returns a new instance whose fields
		/// have their initial values.
		/// </summary>
		private static Acme.Protoes.SC_Conference_Destory Read(
			Acme.Protoes.SC_Conference_Destory obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Destory(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Destory(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Destory(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Status-only reply: ErrCode at field 1 followed by preserved unknown fields.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_Exit obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_Exit)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_Exit), type);
			int errCode;
			{
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Reads ErrCode from field 1 and routes every other field number to extension data.
		/// </summary>
		private static Acme.Protoes.SC_Conference_Exit Read(
			Acme.Protoes.SC_Conference_Exit obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Exit(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Exit(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_Exit(), reader);
			}
			return (obj);
		}
		
		/// <summary>
		/// Writes ErrCode and then one length-delimited field-2 entry per Player_PlayerData in
		/// PlayerList, in list order. Null and empty lists both emit nothing for field 2.
		/// </summary>
		private static void Write(
			Acme.Protoes.SC_Conference_GetApplyerList obj,
			global::ProtoBuf.ProtoWriter writer) {
			global::System.Type type;
			if (((type = obj.GetType()) != typeof(Acme.Protoes.SC_Conference_GetApplyerList)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Conference_GetApplyerList), type);
			{
				int errCode;
				errCode = obj.ErrCode;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(errCode, writer);
			}
			{
				global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData> playerList;
				if (((playerList = obj.PlayerList) != null)) {
					foreach (global::Acme.Protoes.Player_PlayerData player in playerList) {
						// The field-2 header is repeated before every player (byte 0x12), so a
						// list of three players carries three headers and three length prefixes.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player, writer);
						{
							global::Acme.Client.PbSerializer.Write(player, writer);
						}
						{
							global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
						}
					}
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		
		/// <summary>
		/// Decodes ErrCode from field 1 and repeated Player_PlayerData entries from field 2, using
		/// the same run-reading loop as the card-case list.
		/// </summary>
		private static Acme.Protoes.SC_Conference_GetApplyerList Read(
			Acme.Protoes.SC_Conference_GetApplyerList obj,
			global::ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
				case 1:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_GetApplyerList(), reader);
					}
					obj.ErrCode = reader.ReadInt32();
					break;
				case 2:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_GetApplyerList(), reader);
					}
					{
						global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData> list;
						if (((list = obj.PlayerList) == null))
							list = new global::System.Collections.Generic.List<global::Acme.Protoes.Player_PlayerData>();
						{
							int fieldNumber;
							// Saving the current field number lets TryReadFieldHeader take
							// adjacent field-2 entries in this loop. A field-1 header between two
							// runs sends control back to the outer switch.
							fieldNumber = reader.FieldNumber;
							do {
								global::ProtoBuf.SubItemToken token;
								global::Acme.Protoes.Player_PlayerData item;
								token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
								{
									// Each entry is decoded into a new Player_PlayerData, because
									// null is passed in place of an existing instance.
									item = global::Acme.Client.PbSerializer.Read((global::Acme.Protoes.Player_PlayerData)null, reader);
								}
								{
									global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
								}
								// Players are appended to list in stream order as each sub-item
								// closes.
								list.Add(item);
							} while ((reader.TryReadFieldHeader(fieldNumber)));
						}
					}
					break;
				default:
					if (obj == null) {
						global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_GetApplyerList(), reader);
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if (obj == null) {
				global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Conference_GetApplyerList(), reader);
			}
			return (obj);
		}
	}
}
