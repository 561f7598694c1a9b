/*
 * Converts client request messages for items, the lobby and mail to and from the protobuf wire
 * format, driving protobuf-net's ProtoWriter and ProtoReader directly through static Write and
 * Read overloads that take the message type as their first parameter. Each Write rejects
 * subclasses, emits the known fields as a header followed by a value, then re-emits any unknown
 * fields kept from an earlier read. Each Read loops over field headers until ReadFieldHeader
 * returns zero, creates the message when the first field arrives and registers it with NoteObject,
 * and stores unrecognised field numbers as extension data. Each Read falls back to an empty
 * instance, so it returns a non-null message. Read can also be handed an existing instance, which
 * it fills in place instead of replacing.
 */
using Acme.Client;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    /// <summary>Provides the ability to serialize and deserialized the types defined by the current schema</summary>
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Encodes Eid as field 2 with the varint wire type on every call, so a zero Eid is still
        /// sent. Example: Eid 5 gives the header byte 0x10 ((2 &lt;&lt; 3) | 0) followed by 0x05. A
        /// negative Eid takes ten varint bytes because int64 is not zigzag-encoded.
        /// </summary>
        static void Write(Acme.Protoes.CS_Item_GetItem value, ProtoWriter dest)
        {
            // An instance of a derived class would otherwise be written with only these base
            // fields and lose its own data, so an exact type match is required and
            // ThrowUnexpectedSubtype is called for anything else.
            if (value.GetType() != typeof(Acme.Protoes.CS_Item_GetItem)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetItem), value.GetType());
            long val = value.Eid;
            if(true)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
            // Writes back any fields that an earlier Read stored as extension data on this
            // instance, after the known fields, so a message that passes through this client keeps
            // fields this code does not understand.
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// value is either null, in which case a new message is created, or an existing instance.
        /// In the second case, fields present in the stream overwrite its values and fields absent
        /// from the stream keep their current values.
        /// </summary>
        static Acme.Protoes.CS_Item_GetItem Read(Acme.Protoes.CS_Item_GetItem value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, or zero once the current message's
            // data is exhausted, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        {
                            // The instance is created only when the first field arrives, and
                            // NoteObject registers it with the reader before any field is assigned
                            // to it.
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItem(), source);
                                value = (Acme.Protoes.CS_Item_GetItem)obj;
                            }
                            // If field 2 occurs more than once, each occurrence overwrites Eid, so
                            // the last one wins, as protobuf expects for scalar fields.
                            long num2 = source.ReadInt64();
                            if(true) value.Eid = num2;
                            continue;
                        }

                    // Any other field number is not discarded but copied into the instance's
                    // extension data, which the matching Write appends again.
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItem(), source);
                                value = (Acme.Protoes.CS_Item_GetItem)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            // Reached when the stream held no fields at all, for example a zero-length payload;
            // the caller still receives a new instance with default values rather than null.
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItem(), source);
                value = (Acme.Protoes.CS_Item_GetItem)obj;
            }
            return value;
        }

        /// <summary>
        /// Same shape as the Eid writer, but ItemType is an int32 in field 2. Example: ItemType 3
        /// encodes as 0x10 0x03, while a negative value is sign-extended to ten varint bytes.
        /// </summary>
        static void Write(Acme.Protoes.CS_Item_GetItemsByType value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Item_GetItemsByType)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetItemsByType), value.GetType());
            int num = value.ItemType;
            if(true)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Item_GetItemsByType Read(Acme.Protoes.CS_Item_GetItemsByType value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItemsByType(), source);
                                value = (Acme.Protoes.CS_Item_GetItemsByType)obj;
                            }
                            // ReadInt32 decodes the varint for field 2; as with Eid, a later
                            // occurrence replaces an earlier one.
                            int num2 = source.ReadInt32();
                            if(true) value.ItemType = num2;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItemsByType(), source);
                                value = (Acme.Protoes.CS_Item_GetItemsByType)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Item_GetItemsByType(), source);
                value = (Acme.Protoes.CS_Item_GetItemsByType)obj;
            }
            return value;
        }

        /// <summary>
        /// Msg goes out as field 1, length-delimited, with header byte 0x0A ((1 &lt;&lt; 3) | 2).
        /// Null skips the field entirely, but an empty string is still written as 0x0A 0x00, so a
        /// reader sets Msg to empty rather than leaving it untouched.
        /// </summary>
        static void Write(Acme.Protoes.CS_Lobby_BroadcastMsg value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Lobby_BroadcastMsg)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Lobby_BroadcastMsg), value.GetType());
            string str = value.Msg;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Only field 1 is recognised. Lazy creation, extension-data capture and the empty-stream
        /// fallback work as in the item readers above.
        /// </summary>
        static Acme.Protoes.CS_Lobby_BroadcastMsg Read(Acme.Protoes.CS_Lobby_BroadcastMsg value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_BroadcastMsg(), source);
                                value = (Acme.Protoes.CS_Lobby_BroadcastMsg)obj;
                            }
                            string str = source.ReadString();
                            // A non-null string replaces Msg, and when field 1 is repeated the
                            // later string wins.
                            if (str != null) value.Msg = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_BroadcastMsg(), source);
                                value = (Acme.Protoes.CS_Lobby_BroadcastMsg)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_BroadcastMsg(), source);
                value = (Acme.Protoes.CS_Lobby_BroadcastMsg)obj;
            }
            return value;
        }

        /// <summary>
        /// The pattern is written as field 1 on every call, since the constant condition applies no
        /// default-value check. ExtData follows as field 2 only when it has content.
        /// </summary>
        static void Write(Acme.Protoes.CS_Lobby_EnterLobby value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Lobby_EnterLobby)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Lobby_EnterLobby), value.GetType());
            Acme.Protoes.Lobby_LobbyPattern val = value.LobbyPattern;
            if(true)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Each pattern member is mapped to its wire number explicitly: Arena 1, Tower 2,
                // FriendPK 3, Guide 4. Renumbering the enum in code does not change the wire
                // format, but a new member needs a case added here and in Read.
                switch (val)
                {
                    case Acme.Protoes.Lobby_LobbyPattern.Arena:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case Acme.Protoes.Lobby_LobbyPattern.Tower:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case Acme.Protoes.Lobby_LobbyPattern.FriendPK:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case Acme.Protoes.Lobby_LobbyPattern.Guide:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    default:
                        // A value outside the four mapped members, such as an integer cast to the
                        // enum, ends the write with an exception, so such a message cannot be
                        // encoded.
                        ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
            string str = value.ExtData;
            // Both null and empty suppress field 2. Example: ExtData "" sends no bytes for it, and
            // a reader then leaves ExtData at whatever the target instance already held.
            if (str != null && str != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes field 1 through the wire-number-to-enum mapping and field 2 as a string; any
        /// other field goes to extension data.
        /// </summary>
        static Acme.Protoes.CS_Lobby_EnterLobby Read(Acme.Protoes.CS_Lobby_EnterLobby value, ProtoReader source)
        {
            // Holds the decoded pattern between the inner switch and the assignment. It starts at
            // the enum default, but because the default branch below throws, only the four mapped
            // cases reach the assignment.
            var val = default(Acme.Protoes.Lobby_LobbyPattern);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_EnterLobby(), source);
                                value = (Acme.Protoes.CS_Lobby_EnterLobby)obj;
                            }
                            // The number read is the wire number, not the enum's own integer.
                            // Example: wire value 2 selects Tower and wire value 4 selects Guide.
                            int num2 = source.ReadInt32();
                            switch (num2)
                            {
                                case 1:
                                    val = Acme.Protoes.Lobby_LobbyPattern.Arena;
                                    break;
                                case 2:
                                    val = Acme.Protoes.Lobby_LobbyPattern.Tower;
                                    break;
                                case 3:
                                    val = Acme.Protoes.Lobby_LobbyPattern.FriendPK;
                                    break;
                                case 4:
                                    val = Acme.Protoes.Lobby_LobbyPattern.Guide;
                                    break;
                                default:
                                    // A wire value outside 1 to 4, such as 7, fails the whole read
                                    // with an exception instead of being kept as extension data.
                                    // This message therefore cannot carry pattern values beyond
                                    // the four mapped here.
                                    source.ThrowEnumException(typeof(Acme.Protoes.Lobby_LobbyPattern), num2);
                                    break;
                            }
                            value.LobbyPattern = val;
                            continue;
                        }

                    case 2:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_EnterLobby(), source);
                                value = (Acme.Protoes.CS_Lobby_EnterLobby)obj;
                            }
                            string str = source.ReadString();
                            // Field 2 replaces ExtData with the decoded string, and a repeated
                            // field 2 leaves the last one.
                            if (str != null) value.ExtData = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_EnterLobby(), source);
                                value = (Acme.Protoes.CS_Lobby_EnterLobby)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_EnterLobby(), source);
                value = (Acme.Protoes.CS_Lobby_EnterLobby)obj;
            }
            return value;
        }

        /// <summary>
        /// This message declares no fields of its own, so the output is only captured extension
        /// data; a new instance with none writes zero bytes.
        /// </summary>
        static void Write(Acme.Protoes.CS_Lobby_ExitLobby value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Lobby_ExitLobby)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Lobby_ExitLobby), value.GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// With no recognised field numbers the switch has only a default branch. Every field
        /// present lands in extension data, and the result is otherwise an empty instance.
        /// </summary>
        static Acme.Protoes.CS_Lobby_ExitLobby Read(Acme.Protoes.CS_Lobby_ExitLobby value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_ExitLobby(), source);
                                value = (Acme.Protoes.CS_Lobby_ExitLobby)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_ExitLobby(), source);
                value = (Acme.Protoes.CS_Lobby_ExitLobby)obj;
            }
            return value;
        }

        /// <summary>
        /// Same field-less layout as the exit message: the type check, then extension data only.
        /// </summary>
        static void Write(Acme.Protoes.CS_Lobby_GetDeskData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Lobby_GetDeskData)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Lobby_GetDeskData), value.GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// An empty payload and a payload made only of unknown fields both yield an instance; in
        /// the second case those fields are kept for re-sending.
        /// </summary>
        static Acme.Protoes.CS_Lobby_GetDeskData Read(Acme.Protoes.CS_Lobby_GetDeskData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_GetDeskData(), source);
                                value = (Acme.Protoes.CS_Lobby_GetDeskData)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Lobby_GetDeskData(), source);
                value = (Acme.Protoes.CS_Lobby_GetDeskData)obj;
            }
            return value;
        }

        /// <summary>
        /// Another message without declared fields, so only extension data is written.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_ExtractAll value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_ExtractAll)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_ExtractAll), value.GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Mirrors the other field-less readers: any bytes this type receives are treated as
        /// unknown fields.
        /// </summary>
        static Acme.Protoes.CS_Mail_ExtractAll Read(Acme.Protoes.CS_Mail_ExtractAll value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_ExtractAll(), source);
                                value = (Acme.Protoes.CS_Mail_ExtractAll)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_ExtractAll(), source);
                value = (Acme.Protoes.CS_Mail_ExtractAll)obj;
            }
            return value;
        }

        /// <summary>
        /// MailId is field 1, length-delimited, and is skipped only when null. Example: "m1"
        /// encodes as 0x0A 0x02 0x6D 0x31.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_ExtractAttachment value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_ExtractAttachment)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_ExtractAttachment), value.GetType());
            string str = value.MailId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads field 1 into MailId. The data, lock, read and unlock messages use the same
        /// single-field layout, so bytes of one decode as another; which type is built depends on
        /// the overload the caller picks, since the payload carries no type tag.
        /// </summary>
        static Acme.Protoes.CS_Mail_ExtractAttachment Read(Acme.Protoes.CS_Mail_ExtractAttachment value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_ExtractAttachment(), source);
                                value = (Acme.Protoes.CS_Mail_ExtractAttachment)obj;
                            }
                            string str = source.ReadString();
                            if (str != null) value.MailId = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_ExtractAttachment(), source);
                                value = (Acme.Protoes.CS_Mail_ExtractAttachment)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_ExtractAttachment(), source);
                value = (Acme.Protoes.CS_Mail_ExtractAttachment)obj;
            }
            return value;
        }

        /// <summary>
        /// Identical encoding to the attachment request: MailId in field 1 and nothing else.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_GetMailData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_GetMailData)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_GetMailData), value.GetType());
            string str = value.MailId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Same reading steps as the attachment request, so a field-1 string fills MailId and all
        /// else goes to extension data.
        /// </summary>
        static Acme.Protoes.CS_Mail_GetMailData Read(Acme.Protoes.CS_Mail_GetMailData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetMailData(), source);
                                value = (Acme.Protoes.CS_Mail_GetMailData)obj;
                            }
                            string str = source.ReadString();
                            if (str != null) value.MailId = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetMailData(), source);
                                value = (Acme.Protoes.CS_Mail_GetMailData)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetMailData(), source);
                value = (Acme.Protoes.CS_Mail_GetMailData)obj;
            }
            return value;
        }

        /// <summary>
        /// No declared fields, so the only bytes written are the extension-data pass-through.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_GetMailList value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_GetMailList)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_GetMailList), value.GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Mail_GetMailList Read(Acme.Protoes.CS_Mail_GetMailList value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetMailList(), source);
                                value = (Acme.Protoes.CS_Mail_GetMailList)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetMailList(), source);
                value = (Acme.Protoes.CS_Mail_GetMailList)obj;
            }
            return value;
        }

        /// <summary>
        /// Field-less like the mail list request; an instance without extension data encodes as an
        /// empty payload.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_GetUnReadMailCnt value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_GetUnReadMailCnt)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_GetUnReadMailCnt), value.GetType());
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Mail_GetUnReadMailCnt Read(Acme.Protoes.CS_Mail_GetUnReadMailCnt value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetUnReadMailCnt(), source);
                                value = (Acme.Protoes.CS_Mail_GetUnReadMailCnt)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_GetUnReadMailCnt(), source);
                value = (Acme.Protoes.CS_Mail_GetUnReadMailCnt)obj;
            }
            return value;
        }

        /// <summary>
        /// MailId is written as field 1 when not null; an empty string still produces the two bytes
        /// 0x0A 0x00.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_LockMail value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_LockMail)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_LockMail), value.GetType());
            string str = value.MailId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Mail_LockMail Read(Acme.Protoes.CS_Mail_LockMail value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_LockMail(), source);
                                value = (Acme.Protoes.CS_Mail_LockMail)obj;
                            }
                            string str = source.ReadString();
                            if (str != null) value.MailId = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_LockMail(), source);
                                value = (Acme.Protoes.CS_Mail_LockMail)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_LockMail(), source);
                value = (Acme.Protoes.CS_Mail_LockMail)obj;
            }
            return value;
        }

        /// <summary>
        /// Same MailId-only layout as the lock request.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_Readed value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_Readed)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_Readed), value.GetType());
            string str = value.MailId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Mail_Readed Read(Acme.Protoes.CS_Mail_Readed value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_Readed(), source);
                                value = (Acme.Protoes.CS_Mail_Readed)obj;
                            }
                            string str = source.ReadString();
                            if (str != null) value.MailId = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_Readed(), source);
                                value = (Acme.Protoes.CS_Mail_Readed)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_Readed(), source);
                value = (Acme.Protoes.CS_Mail_Readed)obj;
            }
            return value;
        }

        /// <summary>
        /// Each element of MailIdList gets its own field-1 header, because strings cannot use
        /// packed encoding. Example: ["a", "bc"] encodes as 0x0A 0x01 0x61 0x0A 0x02 0x62 0x63. A
        /// null or empty list writes nothing.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_RemoveMails value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_RemoveMails)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_RemoveMails), value.GetType());
            List<string> list = value.MailIdList;
            if (list != null)
            {
                var key = list;
                int i = 0;
                // The index loop walks the list from the front, so ids reach the receiver in list
                // order.
                while (i < key.Count)
                {
                    var itm = key[i];
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(itm, dest);

                    i++;
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        static Acme.Protoes.CS_Mail_RemoveMails Read(Acme.Protoes.CS_Mail_RemoveMails value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_RemoveMails(), source);
                                value = (Acme.Protoes.CS_Mail_RemoveMails)obj;
                            }
                            // When MailIdList already holds ids, the decoded ones are appended
                            // after them rather than replacing them, so reading into a reused
                            // instance merges the lists.
                            var list = value.MailIdList;
                            if (list == null) list = new List<string>();
                            // num2 keeps the current field number so the inner loop can consume a
                            // run of consecutive field-1 entries. TryReadFieldHeader advances only
                            // when the next header carries that number, and otherwise leaves it
                            // for the outer ReadFieldHeader.
                            int num2 = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadString());
                            } while (source.TryReadFieldHeader(num2));
                            // After a run ends, control returns to the outer loop, and field-1
                            // entries separated by other fields start another run that appends in
                            // the same way.
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_RemoveMails(), source);
                                value = (Acme.Protoes.CS_Mail_RemoveMails)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_RemoveMails(), source);
                value = (Acme.Protoes.CS_Mail_RemoveMails)obj;
            }
            return value;
        }

        /// <summary>
        /// Writes ToPlayerId, Title and Content as fields 1, 3 and 4, each skipped only when null.
        /// Their headers are 0x0A, 0x1A ((3 &lt;&lt; 3) | 2) and 0x22 ((4 &lt;&lt; 3) | 2). Field
        /// number 2 is never written here.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_SendMail value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_SendMail)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_SendMail), value.GetType());
            string str = value.ToPlayerId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            string str2 = value.Title;
            if (str2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(str2, dest);
            }
            string str3 = value.Content;
            if (str3 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(str3, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Fields 1, 3 and 4 map back to the three strings; a field 2 in the input falls to the
        /// default branch and is kept as extension data.
        /// </summary>
        static Acme.Protoes.CS_Mail_SendMail Read(Acme.Protoes.CS_Mail_SendMail value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // One local is shared by the three string cases, and each case assigns it before
                // reading it.
                string str;
                switch (num)
                {
                    case 1:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_SendMail(), source);
                                value = (Acme.Protoes.CS_Mail_SendMail)obj;
                            }
                            str = source.ReadString();
                            if (str != null) value.ToPlayerId = str;
                            continue;
                        }

                    // Field 3 fills Title; as in the other cases, a null result leaves the
                    // existing value in place.
                    case 3:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_SendMail(), source);
                                value = (Acme.Protoes.CS_Mail_SendMail)obj;
                            }
                            str = source.ReadString();
                            if (str != null) value.Title = str;
                            continue;
                        }

                    case 4:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_SendMail(), source);
                                value = (Acme.Protoes.CS_Mail_SendMail)obj;
                            }
                            str = source.ReadString();
                            if (str != null) value.Content = str;
                            continue;
                        }

                    default:
                        {
                            if (value == null)
                            {
                                object obj;
                                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_SendMail(), source);
                                value = (Acme.Protoes.CS_Mail_SendMail)obj;
                            }
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
            {
                object obj;
                ProtoReader.NoteObject(obj = new Acme.Protoes.CS_Mail_SendMail(), source);
                value = (Acme.Protoes.CS_Mail_SendMail)obj;
            }
            return value;
        }

        /// <summary>
        /// Mirrors the lock request field for field: MailId as field 1 when not null, then
        /// extension data.
        /// </summary>
        static void Write(Acme.Protoes.CS_Mail_UnlockMail value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(Acme.Protoes.CS_Mail_UnlockMail)) ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Mail_UnlockMail), value.GetType());
            string str = value.MailId;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
