/*
 * Encodes and decodes the lobby and mail response messages in the protocol-buffers wire format, as
 * one part of a partial serializer class built on protobuf-net's TypeModel. Each message type has
 * a static Write and a static Read. Write emits the fields as tag/value pairs in a fixed
 * field-number order, then emits any extension data held by the object. Read loops over field
 * headers until the reader reports the end of the current message or sub-message. Nested messages
 * and list entries go to the matching Write or Read overload for their type, bracketed by
 * StartSubItem and EndSubItem so each one is length-prefixed on the wire. Read fills a
 * caller-supplied instance, or creates one on the first field when given null, and always returns
 * an instance, even for an empty message.
 */
using System;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client {
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Serializes an enter-lobby response as varint field 1 (ErrCode) and varint field 2
        /// (LobbyPattern). ErrCode is written even when it is zero. Example: ErrCode 0 with Tower
        /// gives the bytes 08 00 10 02, where 0x08 is (1&lt;&lt;3)|0 and 0x10 is (2&lt;&lt;3)|0.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_EnterLobby obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass is rejected through
            // ThrowUnexpectedSubtype, because this method writes only the members it lists. A null
            // obj already fails here, since GetType is called on it.
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_EnterLobby)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_EnterLobby), obj.GetType());
            int num = obj.ErrCode;
            // Under the protobuf int32 varint encoding, a small positive ErrCode takes one byte
            // and a negative one takes ten.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            global::Acme.Protoes.Lobby_LobbyPattern val = obj.LobbyPattern;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
// The wire number is chosen by this switch, not taken from the enum's own numeric value: Arena 1,
// Tower 2, FriendPK 3, Guide 4. Any other value goes to ThrowEnumException after the field-2
// header is already in dest, so the exception leaves a half-written field behind.
switch (val)
            {
                default:
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
                case global::Acme.Protoes.Lobby_LobbyPattern.Arena:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Acme.Protoes.Lobby_LobbyPattern.Tower:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Acme.Protoes.Lobby_LobbyPattern.FriendPK:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Acme.Protoes.Lobby_LobbyPattern.Guide:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
            }
            // Extension data stored on obj, such as unrecognized fields kept by an earlier Read,
            // is written last, so those fields survive a read-then-write round trip.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an enter-lobby response, merging into obj when one is given. Fields may arrive
        /// in any order. A field seen twice keeps its last value, because each case overwrites the
        /// property.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_EnterLobby Read(global::Acme.Protoes.SC_Lobby_EnterLobby obj, ProtoReader source)
        {
            int field = default(int);
            // Holds the decoded pattern between the inner switch and the assignment. It reaches
            // obj only inside case 2, so a message without field 2 leaves LobbyPattern as it was.
            global::Acme.Protoes.Lobby_LobbyPattern lobbyPattern = default(global::Acme.Protoes.Lobby_LobbyPattern);
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
            // sub-item when this Read runs nested, and that ends the loop.
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        // Field numbers without a case are not dropped: AppendExtensionData stores
                        // the raw field on obj, and Write emits it again. Every case creates obj
                        // on demand, because the first field met decides when the instance comes
                        // into being. NoteObject records the new instance with the reader.
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_EnterLobby(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_EnterLobby(), source);
                        obj.ErrCode = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_EnterLobby(), source);
                        int value = source.ReadInt32();
// Reverses the Write mapping: 1 to 4 become Arena, Tower, FriendPK and Guide. Any other number,
// such as 0 or 7, throws through ThrowEnumException, so the message fails instead of holding an
// unnamed value.
switch (value)
                        {
                            default:
                                source.ThrowEnumException(typeof(global::Acme.Protoes.Lobby_LobbyPattern), value);
                                break;
                            case 1:
                                lobbyPattern = global::Acme.Protoes.Lobby_LobbyPattern.Arena;
                                break;
                            case 2:
                                lobbyPattern = global::Acme.Protoes.Lobby_LobbyPattern.Tower;
                                break;
                            case 3:
                                lobbyPattern = global::Acme.Protoes.Lobby_LobbyPattern.FriendPK;
                                break;
                            case 4:
                                lobbyPattern = global::Acme.Protoes.Lobby_LobbyPattern.Guide;
                                break;
                        }
                        // Assigned after the inner switch, so only a recognized number ever
                        // reaches the property.
                        obj.LobbyPattern = lobbyPattern;
                        break;
                }
            // obj is still null here only when the message had no fields at all, such as zero
            // bytes; a fresh default instance is returned in that case rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_EnterLobby(), source);
            return obj;
        }
        /// <summary>
        /// The exit-lobby response carries only ErrCode in field 1, which is always written. For
        /// ErrCode 3 the bytes are 08 03, followed by any stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_ExitLobby obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_ExitLobby)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_ExitLobby), obj.GetType());
            int num = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Same loop shape as the other Reads, with a single known field. Any other field number,
        /// including 2, ends up in the extension store.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_ExitLobby Read(global::Acme.Protoes.SC_Lobby_ExitLobby obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_ExitLobby(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_ExitLobby(), source);
                        obj.ErrCode = source.ReadInt32();
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_ExitLobby(), source);
            return obj;
        }
        /// <summary>
        /// Writes the arena fight result: varint field 1 (AddiCup), then each AwardItems entry as
        /// its own field-2 sub-message, then each FResultList entry as field 10. Entries go out in
        /// list order, so a reader sees every field-2 entry before any field-10 entry.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_FightGG_Arena obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_FightGG_Arena)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_FightGG_Arena), obj.GetType());
            // AddiCup is written even when zero; for AddiCup 5 the output starts with 08 05.
            int num = obj.AddiCup;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            {
                // One token variable is reused for every entry. This works because each
                // StartSubItem is closed by its EndSubItem before the next entry starts.
                SubItemToken val = default(SubItemToken);
                // A null list writes nothing, and on the wire that looks the same as an empty
                // list.
                if (obj.AwardItems != null)
                    foreach (TC current in obj.AwardItems)
                    {
                        // The String wire type is the length-delimited type used for nested
                        // messages; the tag byte 0x12 is (2<<3)|2.
                        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region, the TC overload fills it,
                        // and EndSubItem completes the length. The calls must stay in the order
                        // Start, Write, End.
                        val = ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
                if (obj.FResultList != null)
                    foreach (SeaterFResult current2 in obj.FResultList)
                    {
                        // Field 10 with the length-delimited type gives the tag byte 0x52, that is
                        // (10<<3)|2 = 82.
                        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        val = ProtoWriter.StartSubItem(current2, dest);
                        Write(current2, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an arena fight result. Entries of the two repeated fields may arrive in any
        /// order and may be interleaved with other fields.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_FightGG_Arena Read(global::Acme.Protoes.SC_Lobby_FightGG_Arena obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Arena(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Arena(), source);
                        obj.AddiCup = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Arena(), source);
                        {
                            // When AwardItems already holds a list, new entries are added after
                            // the existing ones rather than replacing them.
                            System.Collections.Generic.List<global::Acme.Protoes.TC> list = obj.AwardItems ?? new System.Collections.Generic.List<global::Acme.Protoes.TC>();
                            // The current field number is kept so the loop below can go on reading
                            // entries of this same field.
                            int fieldNumber = source.FieldNumber;
                            // Each pass reads one length-prefixed TC: StartSubItem limits the
                            // reader to that entry's length, Read with null builds a new TC, and
                            // EndSubItem moves past it. TryReadFieldHeader consumes the next
                            // header only when it has the same field number. A run of consecutive
                            // entries is therefore read here, and anything else returns to the
                            // outer switch.
                            do
                            {
                                SubItemToken val = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.TC item = Read((global::Acme.Protoes.TC)null, source);
                                ProtoReader.EndSubItem(val, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 10:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Arena(), source);
                        {
                            // Same loop as for field 2, here for SeaterFResult entries under field
                            // 10.
                            System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult> list2 = obj.FResultList ?? new System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult>();
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                SubItemToken val2 = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.SeaterFResult item2 = Read((global::Acme.Protoes.SeaterFResult)null, source);
                                ProtoReader.EndSubItem(val2, source);
                                list2.Add(item2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Arena(), source);
            return obj;
        }
        /// <summary>
        /// The FriendPK fight result writes only the two repeated fields, 2 and 10, each entry
        /// length-prefixed through its element type's Write. No scalar field comes first, so an
        /// object with both lists null or empty produces only its stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_FightGG_FriendPK obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_FightGG_FriendPK)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_FightGG_FriendPK), obj.GetType());
            {
                SubItemToken val = default(SubItemToken);
                if (obj.AwardItems != null)
                    foreach (TC current in obj.AwardItems)
                    {
                        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        val = ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
                if (obj.FResultList != null)
                    foreach (SeaterFResult current2 in obj.FResultList)
                    {
                        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        val = ProtoWriter.StartSubItem(current2, dest);
                        Write(current2, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// The switch handles only fields 2 and 10, so a field 1 in the input is kept as extension
        /// data instead of being decoded.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_FightGG_FriendPK Read(global::Acme.Protoes.SC_Lobby_FightGG_FriendPK obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_FriendPK(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    // When AwardItems already holds a list, entries read here are added after its
                    // existing items.
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_FriendPK(), source);
                        {
                            System.Collections.Generic.List<global::Acme.Protoes.TC> list = obj.AwardItems ?? new System.Collections.Generic.List<global::Acme.Protoes.TC>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken val = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.TC item = Read((global::Acme.Protoes.TC)null, source);
                                ProtoReader.EndSubItem(val, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 10:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_FriendPK(), source);
                        {
                            System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult> list2 = obj.FResultList ?? new System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult>();
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                SubItemToken val2 = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.SeaterFResult item2 = Read((global::Acme.Protoes.SeaterFResult)null, source);
                                ProtoReader.EndSubItem(val2, source);
                                list2.Add(item2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_FriendPK(), source);
            return obj;
        }
        /// <summary>
        /// The tower fight result uses the same layout as the FriendPK one: repeated TC entries
        /// under field 2 and SeaterFResult entries under field 10.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_FightGG_Tower obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_FightGG_Tower)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_FightGG_Tower), obj.GetType());
            {
                SubItemToken val = default(SubItemToken);
                if (obj.AwardItems != null)
                    foreach (TC current in obj.AwardItems)
                    {
                        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        val = ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
                if (obj.FResultList != null)
                    foreach (SeaterFResult current2 in obj.FResultList)
                    {
                        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                        val = ProtoWriter.StartSubItem(current2, dest);
                        Write(current2, dest);
                        ProtoWriter.EndSubItem(val, dest);
                    }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the FriendPK Read: list entries are read in runs per field number, and a field 1
        /// goes to the extension store.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_FightGG_Tower Read(global::Acme.Protoes.SC_Lobby_FightGG_Tower obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Tower(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Tower(), source);
                        {
                            System.Collections.Generic.List<global::Acme.Protoes.TC> list = obj.AwardItems ?? new System.Collections.Generic.List<global::Acme.Protoes.TC>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken val = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.TC item = Read((global::Acme.Protoes.TC)null, source);
                                ProtoReader.EndSubItem(val, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    case 10:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Tower(), source);
                        {
                            System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult> list2 = obj.FResultList ?? new System.Collections.Generic.List<global::Acme.Protoes.SeaterFResult>();
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                SubItemToken val2 = ProtoReader.StartSubItem(source);
                                global::Acme.Protoes.SeaterFResult item2 = Read((global::Acme.Protoes.SeaterFResult)null, source);
                                ProtoReader.EndSubItem(val2, source);
                                list2.Add(item2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_FightGG_Tower(), source);
            return obj;
        }
        /// <summary>
        /// Writes the desk-data response: ErrCode as field 1 and SelfSeatId as field 2, both always
        /// written, then DeskData as a length-prefixed field 3 only when it is set. Example:
        /// ErrCode 0 and SelfSeatId 3 start with 08 00 10 03, followed by tag 0x1A, which is
        /// (3&lt;&lt;3)|2, when DeskData is present.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Lobby_GetDeskData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Lobby_GetDeskData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Lobby_GetDeskData), obj.GetType());
            int num = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            int num2 = obj.SelfSeatId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            global::Acme.Protoes.Lobby_DeskData deskData = obj.DeskData;
            // A null DeskData is left out entirely, so a later Read into an existing object keeps
            // whatever DeskData that object already had.
            if (deskData != null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(deskData, dest);
                Write(deskData, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a desk-data response. When obj already holds a nested DeskData, the incoming one
        /// is merged into it rather than replacing it.
        /// </summary>
        private static global::Acme.Protoes.SC_Lobby_GetDeskData Read(global::Acme.Protoes.SC_Lobby_GetDeskData obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_GetDeskData(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_GetDeskData(), source);
                        obj.ErrCode = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_GetDeskData(), source);
                        obj.SelfSeatId = source.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_GetDeskData(), source);
{
                            // The current DeskData is passed in so its Read fills that instance.
                            // If field 3 appears twice, the second occurrence merges into the
                            // first instead of discarding it.
                            global::Acme.Protoes.Lobby_DeskData current = obj.DeskData;
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Lobby_DeskData lobby_DeskData = Read(current, source);
                            ProtoReader.EndSubItem(val, source);
                            // Only a non-null result is assigned, so an existing DeskData is never
                            // cleared here.
                            if (lobby_DeskData != null) obj.DeskData = lobby_DeskData;
                        }
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Lobby_GetDeskData(), source);
            return obj;
        }
        /// <summary>
        /// Writes the extract-all mail response: ErrCode as field 1, then each mail id as its own
        /// field-2 string. For ErrCode 0 with ids "a" and "b" the bytes are 08 00 12 01 61 12 01
        /// 62.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Mail_ExtractAll obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Mail_ExtractAll)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Mail_ExtractAll), obj.GetType());
            int num = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            // Each id gets its own header and length prefix, with no packing. A null list writes
            // no field 2.
            if (obj.MailIdList != null)
                foreach (string current in obj.MailIdList)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an extract-all response. Mail ids are collected in wire order.
        /// </summary>
        private static global::Acme.Protoes.SC_Mail_ExtractAll Read(global::Acme.Protoes.SC_Mail_ExtractAll obj, ProtoReader source)
        {
            int field = default(int);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAll(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAll(), source);
                        obj.ErrCode = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAll(), source);
                        {
                            // When MailIdList already holds ids, new ones are added after them.
                            System.Collections.Generic.List<string> list = obj.MailIdList ?? new System.Collections.Generic.List<string>();
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // ReadString reads one length-prefixed string. The do/while keeps
                                // reading as long as the next header is this same field again.
                                list.Add(source.ReadString());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAll(), source);
            return obj;
        }
        /// <summary>
        /// Writes the extract-attachment response: ErrCode as field 1, always written, and MailId
        /// as a length-delimited field 2 whenever it is not null. An empty MailId is still written,
        /// as tag 0x12 followed by length 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Mail_ExtractAttachment obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Mail_ExtractAttachment)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Mail_ExtractAttachment), obj.GetType());
            int num = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            string text = obj.MailId;
            if (text != null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(text, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes an extract-attachment response. The text local carries the decoded string to the
        /// null check before it is stored.
        /// </summary>
        private static global::Acme.Protoes.SC_Mail_ExtractAttachment Read(global::Acme.Protoes.SC_Mail_ExtractAttachment obj, ProtoReader source)
        {
            int field = default(int);
            string text = default(string);
            while ((field = source.ReadFieldHeader()) > 0)
switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAttachment(), source);
                        source.AppendExtensionData((IExtensible)obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAttachment(), source);
                        obj.ErrCode = source.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAttachment(), source);
                        text = source.ReadString();
                        // Only a non-null string replaces MailId, so a decode never clears an id
                        // already on obj.
                        if (text != null) obj.MailId = text;
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new global::Acme.Protoes.SC_Mail_ExtractAttachment(), source);
            return obj;
        }
        /// <summary>
        /// Writes the get-mail-data response: ErrCode as field 1, always written, then MailData as
        /// a length-prefixed field 2 through the Mail_MailData overload. MailData is skipped when
        /// null.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Mail_GetMailData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.SC_Mail_GetMailData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Mail_GetMailData), obj.GetType());
            int num = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            global::Acme.Protoes.Mail_MailData mailData = obj.MailData;
            if (mailData != null)
            {
                // The tag byte is 0x12, that is (2<<3)|2. The nested length is filled in by
                // EndSubItem once the Mail_MailData overload has written its fields.
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(mailData, dest);
                Write(mailData, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
}
}
