/*
 * Serializes and deserializes a set of protobuf messages through protobuf-net's ProtoWriter and
 * ProtoReader, with one Write and one Read overload per message type. The Write methods emit
 * fields in ascending field-number order. The message Write methods finish by re-emitting any
 * stored extension data. The Read methods loop over field headers, create the target object lazily
 * on the first field, and register it with NoteObject before filling it. Nested TLP and TCJ items
 * are framed with StartSubItem/EndSubItem and decoded by the matching Read overload in this
 * partial class, so every start token must be closed by its own end call. PlayerStatus travels as
 * one of the four wire values 0, 10, 20 or 30, and any other value is passed to
 * ThrowEnumException.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        #pragma warning disable CS1591, CS0612, CS3021, IDE1006
        /// <summary>
        /// Fills a Player_PlayerData from the reader, merging into obj when one is passed in, and
        /// returns it. The loop reads headers until ReadFieldHeader returns zero or less, which
        /// marks the end of the current message or sub-item. Fields 2, 3, 4, 5, 6, 8, 9 and 10 are
        /// decoded. Any other number, for example 1 or 7, falls to the default branch and is kept
        /// as extension data.
        /// </summary>
        private static global::Acme.Protoes.Player_PlayerData Read(global::Acme.Protoes.Player_PlayerData obj, ProtoReader reader)
        {
            // Holds the decoded status for field 9. It starts at the enum's default value and is
            // overwritten whenever the wire value is one of the four known numbers.
            global::Acme.Protoes.PlayerStatus tmp12 = default(global::Acme.Protoes.PlayerStatus);
            int num;
            // A repeated scalar field number overwrites the earlier value, so the last occurrence
            // wins. For example, headers 5, 5 carrying 3 and then 7 leave PlayerLv at 7.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string tmp;
                switch (num)
                {
                    case 2:
                        // Every case repeats this lazy creation. A null obj is replaced only once
                        // a field is actually present, and NoteObject registers the new instance
                        // with the reader before any of its fields are assigned.
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        // A null result leaves the current PlayerId unchanged instead of clearing
                        // it. This matters when obj was supplied with an existing value.
                        tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            obj.PlayerId = tmp;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g2 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        // Field 3 is a varint read as a 32-bit signed integer.
                        obj.HeadId = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g3 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g3, reader);
                            obj = g3;
                        }
                        // NickName follows the same rule as PlayerId, so a null string keeps the
                        // existing value.
                        tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            obj.NickName = tmp;
                        }
                        break;
                    case 5:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g4 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g4, reader);
                            obj = g4;
                        }
                        obj.PlayerLv = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g5 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g5, reader);
                            obj = g5;
                        }
                        // Field 6 is read as a plain int32 varint and stored directly in Cup.
                        obj.Cup = reader.ReadInt32();
                        break;
                    case 8:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g6 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g6, reader);
                            obj = g6;
                        }
                        // Field 8 is a varint bool, so any nonzero value gives true.
                        obj.IsLocked = reader.ReadBoolean();
                        break;
                    case 9:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g7 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g7, reader);
                            obj = g7;
                        }
                        // The raw wire integer is mapped case by case onto PlayerStatus. For
                        // example, wire 30 gives Fighting, while wire 15 matches no case and goes
                        // to ThrowEnumException.
                        int num2 = reader.ReadInt32();
                        switch (num2)
                        {
                            case 0:
                                tmp12 = global::Acme.Protoes.PlayerStatus.Offline;
                                break;
                            case 10:
                                tmp12 = global::Acme.Protoes.PlayerStatus.OutLobby;
                                break;
                            case 20:
                                tmp12 = global::Acme.Protoes.PlayerStatus.InLobby;
                                break;
                            case 30:
                                tmp12 = global::Acme.Protoes.PlayerStatus.Fighting;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::Acme.Protoes.PlayerStatus), num2);
                                break;
                        }
                        // The mapped status is stored only after the switch. It uses tmp12, which
                        // is shared across loop passes.
                        obj.PlayerStatus = tmp12;
                        break;
                    }
                    case 10:
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g8 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g8, reader);
                            obj = g8;
                        }
                        // Field 10 is a repeated, length-delimited list of TLP items, collected
                        // through the obj.CardCaseData list.
                        List<global::Acme.Protoes.TLP> list = obj.CardCaseData;
                        if (list is null)
                        {
                            list = new List<global::Acme.Protoes.TLP>();
                        }
                        {
                            // The current field number is remembered so that a run of back-to-back
                            // field-10 entries is consumed in one pass. For example, headers 10,
                            // 10, 10, 4 add three items, then TryReadFieldHeader fails on 4 and
                            // leaves it for the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<global::Acme.Protoes.TLP> list2 = list;
                                // StartSubItem reads the length prefix and limits reading to that
                                // item. The token must go to EndSubItem, which checks that the
                                // item was read to its end.
                                global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the TLP Read overload build a fresh instance
                                // for each list entry.
                                global::Acme.Protoes.TLP item = Read((global::Acme.Protoes.TLP)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                // Items are appended in stream order, so the list order matches
                                // the wire order.
                                list2.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.Player_PlayerData g9 = new global::Acme.Protoes.Player_PlayerData();
                            ProtoReader.NoteObject(g9, reader);
                            obj = g9;
                        }
                        // Unknown fields are appended to obj's extension data, which lets them be
                        // written back out by a later Write of the same object.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still yields a new
            // empty, registered instance rather than null.
            if (obj == null)
            {
                global::Acme.Protoes.Player_PlayerData g10 = new global::Acme.Protoes.Player_PlayerData();
                ProtoReader.NoteObject(g10, reader);
                obj = g10;
            }
            return obj;
        }
        /// <summary>
        /// Writes a PlayerStatus as field 1 with varint wire type, using the fixed mapping Offline
        /// 0, OutLobby 10, InLobby 20, Fighting 30. For example, InLobby produces the header for
        /// field 1 followed by varint 20.
        /// </summary>
        private static void Write(global::Acme.Protoes.PlayerStatus obj, ProtoWriter writer)
        {
            // The header is written before the value is checked, so an unmapped status reaches
            // ThrowEnumException after the header is already on the writer.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (obj)
            {
                case global::Acme.Protoes.PlayerStatus.Offline:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Acme.Protoes.PlayerStatus.OutLobby:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Acme.Protoes.PlayerStatus.InLobby:
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Acme.Protoes.PlayerStatus.Fighting:
                    ProtoWriter.WriteInt32(30, writer);
                    break;
                default:
                    // Any enum value outside the four named members is reported through
                    // ThrowEnumException instead of being written as its raw integer.
                    ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        /// <summary>
        /// Decodes a standalone PlayerStatus varint with the same mapping that the field-9 case of
        /// Player_PlayerData uses. The two switches must be kept in step if a status is added.
        /// </summary>
        private static global::Acme.Protoes.PlayerStatus Read(global::Acme.Protoes.PlayerStatus result, ProtoReader reader)
        {
            global::Acme.Protoes.PlayerStatus result2 = default(global::Acme.Protoes.PlayerStatus);
            // The value is read as int32. A wire value of 20 returns InLobby, and 25 goes to
            // ThrowEnumException.
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result2 = global::Acme.Protoes.PlayerStatus.Offline;
                    break;
                case 10:
                    result2 = global::Acme.Protoes.PlayerStatus.OutLobby;
                    break;
                case 20:
                    result2 = global::Acme.Protoes.PlayerStatus.InLobby;
                    break;
                case 30:
                    result2 = global::Acme.Protoes.PlayerStatus.Fighting;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.PlayerStatus), num);
                    break;
            }
            // For the four known numbers the mapped member is returned. result2 starts at the
            // enum's default value.
            return result2;
        }
        /// <summary>
        /// Writes a RankElem as fields 1 to 5 in order, followed by any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.RankElem obj, ProtoWriter writer)
        {
            // Only the exact RankElem type is accepted. A derived instance is rejected through
            // ThrowUnexpectedSubtype, because only RankElem's own fields would be written and the
            // subtype would be lost.
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.RankElem)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.RankElem), obj.GetType());
            }
            string playerId = obj.PlayerId;
            // A null PlayerId writes no header at all, so a reader sees the field as absent and
            // keeps its own default.
            if (playerId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(playerId, writer);
            }
            string playerName = obj.PlayerName;
            if (playerName != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
            // The integer fields are written even when they are zero. For example, Ranking 0 still
            // emits the header for field 4 and a one-byte varint 0.
            int playerHead = obj.PlayerHead;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerHead, writer);
            int ranking = obj.Ranking;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ranking, writer);
            int val = obj.Val;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            // Extension data collected on read is written after the known fields, which preserves
            // unknown fields on a round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a RankElem field by field with the same lazy creation, null-string and
        /// extension-data rules as Player_PlayerData. A supplied obj is merged into.
        /// </summary>
        private static global::Acme.Protoes.RankElem Read(global::Acme.Protoes.RankElem obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                string tmp;
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        // A null string keeps the current PlayerId. Strings are otherwise replaced
                        // and not appended.
                        tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            obj.PlayerId = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g2 = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        tmp = reader.ReadString();
                        if (tmp != null)
                        {
                            obj.PlayerName = tmp;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g3 = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g3, reader);
                            obj = g3;
                        }
                        // Fields 3 to 5 are int32 varints. When a field is repeated, the last
                        // value wins.
                        obj.PlayerHead = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g4 = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g4, reader);
                            obj = g4;
                        }
                        obj.Ranking = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g5 = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g5, reader);
                            obj = g5;
                        }
                        obj.Val = reader.ReadInt32();
                        break;
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.RankElem g6 = new global::Acme.Protoes.RankElem();
                            ProtoReader.NoteObject(g6, reader);
                            obj = g6;
                        }
                        // Any field number other than 1 to 5 is stored as extension data on the
                        // RankElem.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty RankElem payload still returns a new registered instance.
            if (obj == null)
            {
                global::Acme.Protoes.RankElem g7 = new global::Acme.Protoes.RankElem();
                ProtoReader.NoteObject(g7, reader);
                obj = g7;
            }
            return obj;
        }
        /// <summary>
        /// Writes the single ErrCode as field 1 with varint wire type, even when it is zero, then
        /// appends extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_Checkin obj, ProtoWriter writer)
        {
            // Derived types are rejected in the same way as RankElem.
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Activity_Checkin)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_Checkin), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode from field 1. Every other field goes to extension data, and an empty
        /// payload yields a new instance.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_Checkin Read(global::Acme.Protoes.SC_Activity_Checkin obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_Checkin g = new global::Acme.Protoes.SC_Activity_Checkin();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        // ErrCode is read as a signed int32. A negative code is written as a
                        // 10-byte varint and still decodes back to the same value here.
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_Checkin g2 = new global::Acme.Protoes.SC_Activity_Checkin();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Activity_Checkin g3 = new global::Acme.Protoes.SC_Activity_Checkin();
                ProtoReader.NoteObject(g3, reader);
                obj = g3;
            }
            return obj;
        }
        /// <summary>
        /// FinishDailyQuest has the same one-field layout as SC_Activity_Checkin: ErrCode as field
        /// 1, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_FinishDailyQuest obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Activity_FinishDailyQuest)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_FinishDailyQuest), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the single ErrCode field, stores unknown fields as extensions, and returns a new
        /// instance for an empty payload.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_FinishDailyQuest Read(global::Acme.Protoes.SC_Activity_FinishDailyQuest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_FinishDailyQuest g = new global::Acme.Protoes.SC_Activity_FinishDailyQuest();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_FinishDailyQuest g2 = new global::Acme.Protoes.SC_Activity_FinishDailyQuest();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Activity_FinishDailyQuest g3 = new global::Acme.Protoes.SC_Activity_FinishDailyQuest();
                ProtoReader.NoteObject(g3, reader);
                obj = g3;
            }
            return obj;
        }
        /// <summary>
        /// Writes four int32 varints as fields 1 to 4: CurQuestId, CurProgressCnt, RemainQuestCnt
        /// and ManualRefreshTimes. Each is written even when zero, so a typical message carries all
        /// four headers.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_GetDailyQuest obj, ProtoWriter writer)
        {
            // The exact-type check matches that of the other message writers.
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Activity_GetDailyQuest)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_GetDailyQuest), obj.GetType());
            }
            int curQuestId = obj.CurQuestId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curQuestId, writer);
            int curProgressCnt = obj.CurProgressCnt;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curProgressCnt, writer);
            int remainQuestCnt = obj.RemainQuestCnt;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(remainQuestCnt, writer);
            int manualRefreshTimes = obj.ManualRefreshTimes;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(manualRefreshTimes, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads fields 1 to 4 into the matching properties. If a field number repeats, the last
        /// value wins.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_GetDailyQuest Read(global::Acme.Protoes.SC_Activity_GetDailyQuest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_GetDailyQuest g = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        // Field 1 sets CurQuestId, 2 sets CurProgressCnt, 3 sets RemainQuestCnt
                        // and 4 sets ManualRefreshTimes. The numbers must match the Write overload
                        // above.
                        int curQuestId = reader.ReadInt32();
                        obj.CurQuestId = curQuestId;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_GetDailyQuest g2 = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        int curProgressCnt = reader.ReadInt32();
                        obj.CurProgressCnt = curProgressCnt;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_GetDailyQuest g3 = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                            ProtoReader.NoteObject(g3, reader);
                            obj = g3;
                        }
                        int remainQuestCnt = reader.ReadInt32();
                        obj.RemainQuestCnt = remainQuestCnt;
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_GetDailyQuest g4 = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                            ProtoReader.NoteObject(g4, reader);
                            obj = g4;
                        }
                        int manualRefreshTimes = reader.ReadInt32();
                        obj.ManualRefreshTimes = manualRefreshTimes;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_GetDailyQuest g5 = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                            ProtoReader.NoteObject(g5, reader);
                            obj = g5;
                        }
                        // Field numbers above 4, or 0 in a malformed header, do not match a case
                        // here and go to extension data.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // A message with no fields still returns a new, registered SC_Activity_GetDailyQuest
            // whose four counts keep their defaults.
            if (obj == null)
            {
                global::Acme.Protoes.SC_Activity_GetDailyQuest g6 = new global::Acme.Protoes.SC_Activity_GetDailyQuest();
                ProtoReader.NoteObject(g6, reader);
                obj = g6;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode as field 1 and then extension data. The layout is shared with the other
        /// single-code responses.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode from field 1 only. Anything else is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest Read(global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest g = new global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest g2 = new global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest g3 = new global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest();
                ProtoReader.NoteObject(g3, reader);
                obj = g3;
            }
            return obj;
        }
        /// <summary>
        /// The single-code layout again: ErrCode as field 1 varint, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Activity_UseCDKey obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Activity_UseCDKey)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Activity_UseCDKey), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 fills ErrCode, and an empty payload returns a new
        /// SC_Activity_UseCDKey.
        /// </summary>
        private static global::Acme.Protoes.SC_Activity_UseCDKey Read(global::Acme.Protoes.SC_Activity_UseCDKey obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_UseCDKey g = new global::Acme.Protoes.SC_Activity_UseCDKey();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Activity_UseCDKey g2 = new global::Acme.Protoes.SC_Activity_UseCDKey();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Activity_UseCDKey g3 = new global::Acme.Protoes.SC_Activity_UseCDKey();
                ProtoReader.NoteObject(g3, reader);
                obj = g3;
            }
            return obj;
        }
        /// <summary>
        /// EndSeasonTime is written as field 1 using a 64-bit varint. Its value is stored as given,
        /// with no conversion.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Arena_GetSeasonData obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Arena_GetSeasonData)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Arena_GetSeasonData), obj.GetType());
            }
            long endSeasonTime = obj.EndSeasonTime;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // WriteInt64 encodes negative values in 10 bytes, while small positive values take
            // only a few bytes.
            ProtoWriter.WriteInt64(endSeasonTime, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 as an int64 into EndSeasonTime and keeps other fields as extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Arena_GetSeasonData Read(global::Acme.Protoes.SC_Arena_GetSeasonData obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Arena_GetSeasonData g = new global::Acme.Protoes.SC_Arena_GetSeasonData();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        // ReadInt64 is needed to match the writer. Reading this field as int32
                        // would truncate or reject values beyond the 32-bit range.
                        long endSeasonTime = reader.ReadInt64();
                        obj.EndSeasonTime = endSeasonTime;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Arena_GetSeasonData g2 = new global::Acme.Protoes.SC_Arena_GetSeasonData();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Arena_GetSeasonData g3 = new global::Acme.Protoes.SC_Arena_GetSeasonData();
                ProtoReader.NoteObject(g3, reader);
                obj = g3;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode as field 1, then each entry of TCJList as its own length-delimited field
        /// 2, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Box_OpenBox obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Box_OpenBox)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Box_OpenBox), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            List<global::Acme.Protoes.TCJ> tCJList = obj.TCJList;
            // A null list and an empty list both produce no field-2 entries, so a reader cannot
            // tell them apart.
            if (tCJList != null)
            {
                foreach (global::Acme.Protoes.TCJ current in tCJList)
                {
                    // Each item gets its own header, so a list of three TCJ entries becomes three
                    // separate field-2 records in list order.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem opens a length-prefixed frame for the item. EndSubItem closes
                    // it and fixes up the length, so the nested Write must run between the two
                    // calls.
                    global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // The TCJ Write overload is chosen by the static type of current.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode from field 1 and the repeated TCJ entries from field 2. Other fields
        /// become extension data.
        /// </summary>
        private static global::Acme.Protoes.SC_Box_OpenBox Read(global::Acme.Protoes.SC_Box_OpenBox obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Box_OpenBox g = new global::Acme.Protoes.SC_Box_OpenBox();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    case 2:
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Box_OpenBox g2 = new global::Acme.Protoes.SC_Box_OpenBox();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        {
                            // The target list comes from obj.TCJList. If that is null, a new List
                            // is created for the items.
                            List<global::Acme.Protoes.TCJ> tCJList = obj.TCJList;
                            if (tCJList is null)
                            {
                                tCJList = new List<global::Acme.Protoes.TCJ>();
                            }
                            // As with CardCaseData, consecutive field-2 headers are read in one
                            // pass. For example, 2, 2, 1 reads two items and then leaves field 1
                            // to the outer loop.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<global::Acme.Protoes.TCJ> list = tCJList;
                                global::ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each TCJ is read as a new object inside its own sub-item frame.
                                global::Acme.Protoes.TCJ item = Read((global::Acme.Protoes.TCJ)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Box_OpenBox g3 = new global::Acme.Protoes.SC_Box_OpenBox();
                            ProtoReader.NoteObject(g3, reader);
                            obj = g3;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // An empty SC_Box_OpenBox payload returns a new instance with no items added.
            if (obj == null)
            {
                global::Acme.Protoes.SC_Box_OpenBox g4 = new global::Acme.Protoes.SC_Box_OpenBox();
                ProtoReader.NoteObject(g4, reader);
                obj = g4;
            }
            return obj;
        }
        /// <summary>
        /// Writes ErrCode as field 1 as an int32 varint and CardEid as field 2 as an int64 varint,
        /// then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Card_CompCard obj, ProtoWriter writer)
        {
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Card_CompCard)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Card_CompCard), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            // CardEid uses the 64-bit writer, so the reader must use ReadInt64 for field 2 to
            // round-trip values beyond the int32 range.
            long cardEid = obj.CardEid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(cardEid, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ErrCode from field 1 and CardEid from field 2. Unknown fields go to extension
        /// data, and an empty payload returns a new instance.
        /// </summary>
        private static global::Acme.Protoes.SC_Card_CompCard Read(global::Acme.Protoes.SC_Card_CompCard obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Card_CompCard g = new global::Acme.Protoes.SC_Card_CompCard();
                            ProtoReader.NoteObject(g, reader);
                            obj = g;
                        }
                        int errCode = reader.ReadInt32();
                        obj.ErrCode = errCode;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Card_CompCard g2 = new global::Acme.Protoes.SC_Card_CompCard();
                            ProtoReader.NoteObject(g2, reader);
                            obj = g2;
                        }
                        // Field 2 is read as int64 to match the writer.
                        long cardEid = reader.ReadInt64();
                        obj.CardEid = cardEid;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            global::Acme.Protoes.SC_Card_CompCard g3 = new global::Acme.Protoes.SC_Card_CompCard();
                            ProtoReader.NoteObject(g3, reader);
                            obj = g3;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            if (obj == null)
            {
                global::Acme.Protoes.SC_Card_CompCard g4 = new global::Acme.Protoes.SC_Card_CompCard();
                ProtoReader.NoteObject(g4, reader);
                obj = g4;
            }
            return obj;
        }
        /// <summary>
        /// The field layout matches SC_Card_CompCard: ErrCode as field 1 int32, CardEid as field 2
        /// int64, followed by extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.SC_Card_DecompCard obj, ProtoWriter writer)
        {
            // As with the other writers, a subclass instance is rejected before any field is
            // written.
            if (!object.ReferenceEquals(obj.GetType(), typeof(global::Acme.Protoes.SC_Card_DecompCard)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Card_DecompCard), obj.GetType());
            }
            int errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(errCode, writer);
            // CardEid is written even when zero, so the field-2 header is always present in the
            // output.
            long cardEid = obj.CardEid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(cardEid, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
