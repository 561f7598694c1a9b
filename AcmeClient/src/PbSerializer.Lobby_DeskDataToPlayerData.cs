/*
 * Serializes and deserializes lobby desks, seats, mails, card items and player data to the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. The message Write
 * methods reject subclasses and emit each field as a numbered header followed by its value. They
 * recurse into nested messages wrapped in sub-item tokens and end by replaying preserved unknown
 * fields. The message Read methods loop over field headers until the reader reports none, create
 * the target object when the first field arrives, and keep unrecognised fields as extension data.
 * Enum members map to explicit wire integers in both directions, so the two switch tables for a
 * type must stay in step.
 */
using System;
using System.Collections.Generic;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Writes a desk as field 1 for the desk id, field 2 for the lobby pattern, then one field
		/// 3 sub-message per seater. These numbers must match the ones Read(Lobby_DeskData)
		/// switches on.
		/// </summary>
		private static void Write(Lobby_DeskData value, ProtoWriter writer)
		{
			// An exact type check: a derived instance would serialize only the base fields, so the
			// model throws instead of silently dropping data.
			bool isSubtype = value.GetType() != typeof(Lobby_DeskData);
			if (isSubtype)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Lobby_DeskData), value.GetType());
			}
			int deskId = value.DeskId;
			// The desk id is written even when it is zero, because a value type has no null to
			// test.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(deskId, writer);
			Lobby_LobbyPattern lobbyPattern = value.LobbyPattern;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// The enum is not written as its CLR value; each member has a fixed wire number, for
			// example Tower goes out as 2. An undefined member throws instead of writing a number
			// the reader cannot map.
			switch (lobbyPattern)
			{
				case Lobby_LobbyPattern.Arena:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case Lobby_LobbyPattern.Tower:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case Lobby_LobbyPattern.FriendPK:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case Lobby_LobbyPattern.Guide:
					ProtoWriter.WriteInt32(4, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, lobbyPattern);
					break;
			}
			// A null list writes nothing, exactly like an empty list, so on read neither produces
			// any field 3 entries.
			bool hasSeaterData = value.SeaterDataList != null;
			if (hasSeaterData)
			{
				List<Lobby_SeaterInfo> seaterDataList = value.SeaterDataList;
				// Each seater gets its own field 3 header, making this an unpacked repeated field.
				// StartSubItem reserves a length prefix that EndSubItem fills in once the nested
				// bytes are known.
				foreach (Lobby_SeaterInfo lobby_SeaterInfo in seaterDataList)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(lobby_SeaterInfo, writer);
					PbSerializer.Write(lobby_SeaterInfo, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Re-emits unknown fields that an earlier Read stored on this object, so fields this
			// model does not know survive a round trip.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// The value may be null or an existing instance to merge into. Fields present on the wire
		/// overwrite it; absent ones keep their current values.
		/// </summary>
		private static Lobby_DeskData Read(Lobby_DeskData value, ProtoReader reader)
		{
			// Holds the last decoded pattern. The initial Arena is only a placeholder, because
			// every path that reaches the assignment to the desk sets it from the wire first.
			Lobby_LobbyPattern lobbyPattern = Lobby_LobbyPattern.Arena;
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						// The object is created on the first field that arrives. NoteObject
						// registers it with the reader before any nested read, so reference
						// tracking can find it.
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_DeskData created = new Lobby_DeskData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int deskId = reader.ReadInt32();
						value.DeskId = deskId;
						continue;
					}
					case 2:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_DeskData created = new Lobby_DeskData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int raw = reader.ReadInt32();
						// This is the inverse of the table in Write, so wire 3 becomes FriendPK.
						// Anything outside 1 to 4 throws, which fails the whole desk read.
						switch (raw)
						{
							case 1:
								lobbyPattern = Lobby_LobbyPattern.Arena;
								break;
							case 2:
								lobbyPattern = Lobby_LobbyPattern.Tower;
								break;
							case 3:
								lobbyPattern = Lobby_LobbyPattern.FriendPK;
								break;
							case 4:
								lobbyPattern = Lobby_LobbyPattern.Guide;
								break;
							default:
								reader.ThrowEnumException(typeof(Lobby_LobbyPattern), raw);
								break;
						}
						Lobby_LobbyPattern lobby_LobbyPattern = lobbyPattern;
						value.LobbyPattern = lobby_LobbyPattern;
						continue;
					}
					case 3:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_DeskData created = new Lobby_DeskData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// When the desk already has a list, items are appended to it, so merging
						// into a populated desk adds seaters instead of replacing them.
						List<Lobby_SeaterInfo> list = value.SeaterDataList;
						bool listMissing = list == null;
						if (listMissing)
						{
							list = new List<Lobby_SeaterInfo>();
						}
						// Remembers field number 3 so the do-while loop can keep consuming
						// consecutive field 3 headers.
						field = reader.FieldNumber;
						do
						{
							List<Lobby_SeaterInfo> target = list;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes the nested reader build a fresh seater for each
							// entry.
							Lobby_SeaterInfo item = PbSerializer.Read((Lobby_SeaterInfo)null, reader);
							ProtoReader.EndSubItem(token, reader);
							target.Add(item);
						}
						while (reader.TryReadFieldHeader(field));
						continue;
					}
				}
				// Any field number not matched above lands here. It still forces creation of the
				// object so the raw field can be kept as extension data.
				bool needsCreateForExtension = value == null;
				if (needsCreateForExtension)
				{
					Lobby_DeskData createdForExtension = new Lobby_DeskData();
					ProtoReader.NoteObject(createdForExtension, reader);
					value = createdForExtension;
				}
				reader.AppendExtensionData(value);
			}
			// A message with no fields still yields a new, registered instance, so a null input
			// never comes back as null.
			bool needsCreateForResult = value == null;
			if (needsCreateForResult)
			{
				Lobby_DeskData createdForResult = new Lobby_DeskData();
				ProtoReader.NoteObject(createdForResult, reader);
				value = createdForResult;
			}
			return value;
		}

		/// <summary>
		/// The standalone form writes the pattern as field 1, using the same wire table as the
		/// desk's field 2.
		/// </summary>
		private static void Write(Lobby_LobbyPattern value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
				case Lobby_LobbyPattern.Arena:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case Lobby_LobbyPattern.Tower:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case Lobby_LobbyPattern.FriendPK:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case Lobby_LobbyPattern.Guide:
					ProtoWriter.WriteInt32(4, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// Reads only the integer payload, so the field header must already have been consumed. The
		/// Arena start value is replaced on every path that does not throw.
		/// </summary>
		private static Lobby_LobbyPattern Read(Lobby_LobbyPattern value, ProtoReader reader)
		{
			Lobby_LobbyPattern result = Lobby_LobbyPattern.Arena;
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 1:
					result = Lobby_LobbyPattern.Arena;
					break;
				case 2:
					result = Lobby_LobbyPattern.Tower;
					break;
				case 3:
					result = Lobby_LobbyPattern.FriendPK;
					break;
				case 4:
					result = Lobby_LobbyPattern.Guide;
					break;
				default:
					reader.ThrowEnumException(typeof(Lobby_LobbyPattern), raw);
					break;
			}
			return result;
		}

		/// <summary>
		/// Seat id goes in field 1, player data in field 3 and ExtData in field 4. These numbers
		/// must match Read(Lobby_SeaterInfo).
		/// </summary>
		private static void Write(Lobby_SeaterInfo value, ProtoWriter writer)
		{
			bool isSubtype = value.GetType() != typeof(Lobby_SeaterInfo);
			if (isSubtype)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Lobby_SeaterInfo), value.GetType());
			}
			int seatId = value.SeatId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seatId, writer);
			Player_PlayerData playerData = value.PlayerData;
			// A null player or null ExtData is omitted entirely, whereas an empty string is still
			// written as a zero-length field.
			bool hasPlayerData = playerData != null;
			if (hasPlayerData)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// Player data is nested as a length-prefixed sub-item, written by the
				// Player_PlayerData overload further down.
				SubItemToken token = ProtoWriter.StartSubItem(playerData, writer);
				PbSerializer.Write(playerData, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			string extData = value.ExtData;
			bool hasExtData = extData != null;
			if (hasExtData)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(extData, writer);
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Uses the same lazy-create loop as the desk reader, for fields 1, 3 and 4.
		/// </summary>
		private static Lobby_SeaterInfo Read(Lobby_SeaterInfo value, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_SeaterInfo created = new Lobby_SeaterInfo();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int seatId = reader.ReadInt32();
						value.SeatId = seatId;
						continue;
					}
					case 3:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_SeaterInfo created = new Lobby_SeaterInfo();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Any existing player is passed in so the nested read merges into it; a
						// null one lets the nested reader create a new player.
						Player_PlayerData playerData = value.PlayerData;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Player_PlayerData player_PlayerData = PbSerializer.Read(playerData, reader);
						ProtoReader.EndSubItem(token, reader);
						Player_PlayerData readPlayerData = player_PlayerData;
						// Because the assignment is guarded, a null result from the nested read
						// leaves the existing PlayerData in place.
						bool hasPlayerData = readPlayerData != null;
						if (hasPlayerData)
						{
							value.PlayerData = readPlayerData;
						}
						continue;
					}
					case 4:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Lobby_SeaterInfo created = new Lobby_SeaterInfo();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string text = reader.ReadString();
						// A null string leaves ExtData unchanged.
						bool hasText = text != null;
						if (hasText)
						{
							value.ExtData = text;
						}
						continue;
					}
				}
				bool needsCreateForExtension = value == null;
				if (needsCreateForExtension)
				{
					Lobby_SeaterInfo createdForExtension = new Lobby_SeaterInfo();
					ProtoReader.NoteObject(createdForExtension, reader);
					value = createdForExtension;
				}
				reader.AppendExtensionData(value);
			}
			bool needsCreateForResult = value == null;
			if (needsCreateForResult)
			{
				Lobby_SeaterInfo createdForResult = new Lobby_SeaterInfo();
				ProtoReader.NoteObject(createdForResult, reader);
				value = createdForResult;
			}
			return value;
		}

		/// <summary>
		/// String fields 1, 2, 3, 7 and 9 are skipped when null. Head id 4, timestamp 5, type 6 and
		/// status 8 are always written, and attachments go out as repeated field 10.
		/// </summary>
		private static void Write(Mail_MailData value, ProtoWriter writer)
		{
			bool isSubtype = value.GetType() != typeof(Mail_MailData);
			if (isSubtype)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Mail_MailData), value.GetType());
			}
			string mailId = value.MailId;
			bool hasMailId = mailId != null;
			if (hasMailId)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(mailId, writer);
			}
			string senderId = value.SenderId;
			bool hasSenderId = senderId != null;
			if (hasSenderId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(senderId, writer);
			}
			string senderName = value.SenderName;
			bool hasSenderName = senderName != null;
			if (hasSenderName)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(senderName, writer);
			}
			int senderHeadId = value.SenderHeadId;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(senderHeadId, writer);
			long rcvTimestamp = value.RcvTimestamp;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// The timestamp is written as a 64-bit varint and holds whatever the caller stored.
			ProtoWriter.WriteInt64(rcvTimestamp, writer);
			Mail_MailType mailType = value.MailType;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			// Mail types use large, non-consecutive wire numbers written verbatim.
			// Read(Mail_MailData) matches the same literals, so changing one side alone breaks
			// decoding.
			switch (mailType)
			{
				case Mail_MailType.MailType_GM:
					ProtoWriter.WriteInt32(65537, writer);
					break;
				case Mail_MailType.MailType_Sys:
					ProtoWriter.WriteInt32(131071, writer);
					break;
				case Mail_MailType.MailType_Friend:
					ProtoWriter.WriteInt32(196607, writer);
					break;
				case Mail_MailType.MailType_All:
					ProtoWriter.WriteInt32(268435455, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, mailType);
					break;
			}
			string title = value.Title;
			bool hasTitle = title != null;
			if (hasTitle)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(title, writer);
			}
			Mail_MailStatus mailStatus = value.MailStatus;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			// Status wire numbers run from 1 to 3; for example Status_Readed goes out as 2.
			switch (mailStatus)
			{
				case Mail_MailStatus.Status_UnRead:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case Mail_MailStatus.Status_Readed:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case Mail_MailStatus.Status_Lucked:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, mailStatus);
					break;
			}
			string content = value.Content;
			bool hasContent = content != null;
			if (hasContent)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				ProtoWriter.WriteString(content, writer);
			}
			bool hasTCList = value.TCList != null;
			if (hasTCList)
			{
				List<TC> tclist = value.TCList;
				// Each TC item is its own length-prefixed field 10 entry, serialized by its own
				// Write overload.
				foreach (TC tc in tclist)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(tc, writer);
					PbSerializer.Write(tc, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static Mail_MailData Read(Mail_MailData value, ProtoReader reader)
		{
			// Placeholders for the decoded enum fields. Every path that assigns them to the mail
			// first sets them from the wire value or throws.
			Mail_MailType mailType = Mail_MailType.MailType_GM;
			Mail_MailStatus mailStatus = Mail_MailStatus.Status_UnRead;
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Every string field here follows the same pattern: a null from the reader
						// leaves the property untouched.
						string text = reader.ReadString();
						bool hasText = text != null;
						if (hasText)
						{
							value.MailId = text;
						}
						continue;
					}
					case 2:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string text = reader.ReadString();
						bool hasText = text != null;
						if (hasText)
						{
							value.SenderId = text;
						}
						continue;
					}
					case 3:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string text = reader.ReadString();
						bool hasText = text != null;
						if (hasText)
						{
							value.SenderName = text;
						}
						continue;
					}
					case 4:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int senderHeadId = reader.ReadInt32();
						value.SenderHeadId = senderHeadId;
						continue;
					}
					case 5:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Read as a 64-bit value to match WriteInt64 in Write, so large timestamps
						// are not cut to 32 bits.
						long rcvTimestamp = reader.ReadInt64();
						value.RcvTimestamp = rcvTimestamp;
						continue;
					}
					case 6:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int raw = reader.ReadInt32();
						// Any number other than the four literals throws, so a mail type this
						// client does not know aborts the whole mail read.
						switch (raw)
						{
							case 65537:
								mailType = Mail_MailType.MailType_GM;
								break;
							case 131071:
								mailType = Mail_MailType.MailType_Sys;
								break;
							case 196607:
								mailType = Mail_MailType.MailType_Friend;
								break;
							case 268435455:
								mailType = Mail_MailType.MailType_All;
								break;
							default:
								reader.ThrowEnumException(typeof(Mail_MailType), raw);
								break;
						}
						Mail_MailType mail_MailType = mailType;
						value.MailType = mail_MailType;
						continue;
					}
					case 7:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string text = reader.ReadString();
						bool hasText = text != null;
						if (hasText)
						{
							value.Title = text;
						}
						continue;
					}
					case 8:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int raw = reader.ReadInt32();
						// For example wire 3 becomes Status_Lucked, while 0 or anything above 3
						// throws.
						switch (raw)
						{
							case 1:
								mailStatus = Mail_MailStatus.Status_UnRead;
								break;
							case 2:
								mailStatus = Mail_MailStatus.Status_Readed;
								break;
							case 3:
								mailStatus = Mail_MailStatus.Status_Lucked;
								break;
							default:
								reader.ThrowEnumException(typeof(Mail_MailStatus), raw);
								break;
						}
						Mail_MailStatus mail_MailStatus = mailStatus;
						value.MailStatus = mail_MailStatus;
						continue;
					}
					case 9:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string text = reader.ReadString();
						bool hasText = text != null;
						if (hasText)
						{
							value.Content = text;
						}
						continue;
					}
					case 10:
					{
						bool needsCreate = value == null;
						if (needsCreate)
						{
							Mail_MailData created = new Mail_MailData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// As with seaters, attachments are appended to an existing list when
						// merging.
						List<TC> list = value.TCList;
						bool listMissing = list == null;
						if (listMissing)
						{
							list = new List<TC>();
						}
						// Keeps reading field 10 entries back to back until a header with a
						// different number appears.
						field = reader.FieldNumber;
						do
						{
							List<TC> target = list;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							TC item = PbSerializer.Read((TC)null, reader);
							ProtoReader.EndSubItem(token, reader);
							target.Add(item);
						}
						while (reader.TryReadFieldHeader(field));
						continue;
					}
				}
				bool needsCreateForExtension = value == null;
				if (needsCreateForExtension)
				{
					Mail_MailData createdForExtension = new Mail_MailData();
					ProtoReader.NoteObject(createdForExtension, reader);
					value = createdForExtension;
				}
				reader.AppendExtensionData(value);
			}
			bool needsCreateForResult = value == null;
			if (needsCreateForResult)
			{
				Mail_MailData createdForResult = new Mail_MailData();
				ProtoReader.NoteObject(createdForResult, reader);
				value = createdForResult;
			}
			return value;
		}

		/// <summary>
		/// Writes a bare status as field 1, using the same 1 to 3 table as mail field 8.
		/// </summary>
		private static void Write(Mail_MailStatus value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
				case Mail_MailStatus.Status_UnRead:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case Mail_MailStatus.Status_Readed:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case Mail_MailStatus.Status_Lucked:
					ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// Reads only the status payload, so its header must already have been read.
		/// </summary>
		private static Mail_MailStatus Read(Mail_MailStatus value, ProtoReader reader)
		{
			Mail_MailStatus result = Mail_MailStatus.Status_UnRead;
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 1:
					result = Mail_MailStatus.Status_UnRead;
					break;
				case 2:
					result = Mail_MailStatus.Status_Readed;
					break;
				case 3:
					result = Mail_MailStatus.Status_Lucked;
					break;
				default:
					reader.ThrowEnumException(typeof(Mail_MailStatus), raw);
					break;
			}
			return result;
		}

		/// <summary>
		/// Uses the same mail type table as Write(Mail_MailData), written as field 1.
		/// </summary>
		private static void Write(Mail_MailType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
				case Mail_MailType.MailType_GM:
					ProtoWriter.WriteInt32(65537, writer);
					break;
				case Mail_MailType.MailType_Sys:
					ProtoWriter.WriteInt32(131071, writer);
					break;
				case Mail_MailType.MailType_Friend:
					ProtoWriter.WriteInt32(196607, writer);
					break;
				case Mail_MailType.MailType_All:
					ProtoWriter.WriteInt32(268435455, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// This is the inverse of Write(Mail_MailType). Unknown numbers throw instead of falling
		/// back to MailType_GM.
		/// </summary>
		private static Mail_MailType Read(Mail_MailType value, ProtoReader reader)
		{
			Mail_MailType result = Mail_MailType.MailType_GM;
			int raw = reader.ReadInt32();
			switch (raw)
			{
				case 65537:
					result = Mail_MailType.MailType_GM;
					break;
				case 131071:
					result = Mail_MailType.MailType_Sys;
					break;
				case 196607:
					result = Mail_MailType.MailType_Friend;
					break;
				case 268435455:
					result = Mail_MailType.MailType_All;
					break;
				default:
					reader.ThrowEnumException(typeof(Mail_MailType), raw);
					break;
			}
			return result;
		}

		/// <summary>
		/// The card item carries only field 1, Eid, plus any preserved unknown fields.
		/// </summary>
		private static void Write(MonserterCardItem value, ProtoWriter writer)
		{
			bool isSubtype = value.GetType() != typeof(MonserterCardItem);
			if (isSubtype)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MonserterCardItem), value.GetType());
			}
			int eid = value.Eid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(eid, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static MonserterCardItem Read(MonserterCardItem value, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// Uses if/else instead of a switch because only field 1 is known. Every other
				// field number becomes extension data.
				if (field != 1)
				{
					bool needsCreate = value == null;
					if (needsCreate)
					{
						MonserterCardItem created = new MonserterCardItem();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					bool needsCreate = value == null;
					if (needsCreate)
					{
						MonserterCardItem created = new MonserterCardItem();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					int eid = reader.ReadInt32();
					value.Eid = eid;
				}
			}
			// A message with no fields still returns a new instance, as the other readers do.
			bool needsCreateForResult = value == null;
			if (needsCreateForResult)
			{
				MonserterCardItem createdForResult = new MonserterCardItem();
				ProtoReader.NoteObject(createdForResult, reader);
				value = createdForResult;
			}
			return value;
		}

		/// <summary>
		/// Writes field 2 player id, 3 head id, 4 nickname, 5 level, 6 cup, 8 lock flag, 9 status
		/// and 10 repeated TLP entries.
		/// </summary>
		private static void Write(Player_PlayerData value, ProtoWriter writer)
		{
			bool isSubtype = value.GetType() != typeof(Player_PlayerData);
			if (isSubtype)
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Player_PlayerData), value.GetType());
			}
			string playerId = value.PlayerId;
			bool hasPlayerId = playerId != null;
			if (hasPlayerId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(playerId, writer);
			}
			int headId = value.HeadId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(headId, writer);
			string nickName = value.NickName;
			bool hasNickName = nickName != null;
			if (hasNickName)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(nickName, writer);
			}
			int playerLv = value.PlayerLv;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(playerLv, writer);
			int cup = value.Cup;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(cup, writer);
			// The lock flag is written as a varint boolean even when it is false.
			bool isLocked = value.IsLocked;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isLocked, writer);
			PlayerStatus playerStatus = value.PlayerStatus;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			// Status wire values are spaced by ten: Offline 0, OutLobby 10, InLobby 20, Fighting
			// 30. Offline's 0 is still written with its header, and any other member throws.
			switch (playerStatus)
			{
				case PlayerStatus.Offline:
					ProtoWriter.WriteInt32(0, writer);
					break;
				case PlayerStatus.OutLobby:
					ProtoWriter.WriteInt32(10, writer);
					break;
				case PlayerStatus.InLobby:
					ProtoWriter.WriteInt32(20, writer);
					break;
				case PlayerStatus.Fighting:
					ProtoWriter.WriteInt32(30, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, playerStatus);
					break;
			}
			bool hasCardCaseData = value.CardCaseData != null;
			if (hasCardCaseData)
			{
				List<TLP> cardCaseData = value.CardCaseData;
				// Each TLP entry is a separate length-prefixed field 10 entry, written by the TLP
				// overload.
				foreach (TLP tlp in cardCaseData)
				{
					ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(tlp, writer);
					PbSerializer.Write(tlp, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Closes the player message by replaying any unknown fields kept from an earlier read.
			ProtoWriter.AppendExtensionData(value, writer);
		}
	}
}
