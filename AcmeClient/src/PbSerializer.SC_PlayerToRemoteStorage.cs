/*
 * Converts several player, rank and remote-storage response messages to and from the protobuf wire
 * format, as part of a TypeModel that dispatches to one Write and one Read per message type. Each
 * Write first rejects subclasses, then emits fields in ascending field-number order, and finally
 * re-emits any unknown fields kept from an earlier read. Each Read loops over field headers in
 * whatever order they arrive, creates the target object on first need, and routes unrecognised
 * fields into extension data. Nested messages and list entries go through the overloads for their
 * own types, framed as length-prefixed sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a player response, merging into obj when one is passed and otherwise building a
        /// new one; the caller must already have positioned the reader at this message's fields.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetPlayer Read(Acme.Protoes.SC_Player_GetPlayer obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, so this
            // loop stops exactly at the message boundary rather than at the end of the stream.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created lazily on the first field and registered
                            // with the reader through NoteObject before any field is set on it.
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayer(), reader); }

                            // If field 1 appears twice on the wire, the later value overwrites the
                            // earlier one, as the protobuf merge rule expects for scalars.
                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayer(), reader); }

                            // The existing PlayerData is handed to the nested Read, so a second
                            // occurrence of field 2 merges into the same object instead of
                            // replacing it.
                            Acme.Protoes.Player_PlayerData PlayerData_1 = obj.PlayerData;
                            // StartSubItem limits the reader to the length-prefixed nested
                            // message, so the nested Read's header loop ends at its boundary;
                            // EndSubItem must follow to restore the outer limit.
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            Acme.Protoes.Player_PlayerData PlayerData_2 = Acme.Client.PbSerializer.Read(PlayerData_1, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            Acme.Protoes.Player_PlayerData PlayerData_3 = PlayerData_2;
                            // The nested Read never returns null, so this assignment always
                            // happens; it only changes the reference when PlayerData was null
                            // before.
                            if (PlayerData_3 != null) { obj.PlayerData = PlayerData_3; }

                            break;
                        }
                    case 3:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayer(), reader); }

                            bool IsSelf_1 = (bool) reader.ReadBoolean();
                            obj.IsSelf = IsSelf_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayer(), reader); }

                            // Unrecognised field numbers are kept on the object rather than
                            // dropped, so a later Write can emit them again through
                            // AppendExtensionData.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // A zero-length message sets no field, so the object is created here; callers
            // therefore never get null back, only a default-valued instance.
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayer(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes a status response; both integer fields are written unconditionally, so default
        /// zeros still appear on the wire.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_GetPlayerStatus obj, ProtoWriter writer)
        {
            // Only the exact declared type is accepted; a derived instance throws, because this
            // writer knows only the base field layout and would silently lose subclass data.
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_GetPlayerStatus)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_GetPlayerStatus), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            // Field 1 with varint wire type gives tag byte (1 << 3) | 0 = 8; a value of 5 then
            // encodes as the two bytes 8, 5, while a negative ErrCode such as -1 takes ten bytes
            // as a sign-extended varint.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            int PlayerStatus_1 = (int) obj.PlayerStatus;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(PlayerStatus_1, writer);
            // Unknown fields captured during an earlier Read are appended after the known ones, so
            // the message survives a round trip through an older schema.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the Write above; fields may arrive in any order and each is assigned as it is
        /// read, so missing fields keep their constructor defaults.
        /// </summary>
        private static Acme.Protoes.SC_Player_GetPlayerStatus Read(Acme.Protoes.SC_Player_GetPlayerStatus obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayerStatus(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayerStatus(), reader); }

                            // PlayerStatus is read as a plain int32 varint; the code applies no
                            // range check, so any value the sender wrote is stored as-is.
                            int PlayerStatus_1 = (int) reader.ReadInt32();
                            obj.PlayerStatus = PlayerStatus_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayerStatus(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_GetPlayerStatus(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the head-change response as two always-present int32 varints, fields 1 and 2,
        /// followed by retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ModiHeadId obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_ModiHeadId)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_ModiHeadId), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            int NewHeadId_1 = (int) obj.NewHeadId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(NewHeadId_1, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the head-change response; an absent field 2 leaves NewHeadId at whatever the
        /// constructor or an incoming obj already held.
        /// </summary>
        private static Acme.Protoes.SC_Player_ModiHeadId Read(Acme.Protoes.SC_Player_ModiHeadId obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiHeadId(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiHeadId(), reader); }

                            int NewHeadId_1 = (int) reader.ReadInt32();
                            obj.NewHeadId = NewHeadId_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiHeadId(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiHeadId(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the nickname response; ErrCode is always written, the name only when it is
        /// non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_ModiNickName obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_ModiNickName)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_ModiNickName), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            string NewName_1 = (string) obj.NewName;
            // A null name emits nothing, so the reader will see field 2 as absent; an empty string
            // is not null and is still written as a zero-length field.
            if (NewName_1 == null) { }
            else
            {
                // Field 2 with length-delimited wire type gives tag byte (2 << 3) | 2 = 18,
                // followed by the UTF-8 byte count and the bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(NewName_1, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static Acme.Protoes.SC_Player_ModiNickName Read(Acme.Protoes.SC_Player_ModiNickName obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiNickName(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiNickName(), reader); }

                            // A zero-length string field yields an empty string, which passes the
                            // null check and replaces any previous name.
                            string NewName_1 = reader.ReadString();
                            if (NewName_1 != null) { obj.NewName = NewName_1; }

                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiNickName(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_ModiNickName(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the search response; the player record is written as a nested length-prefixed
        /// message only when present.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_SearchPlayer obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_SearchPlayer)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_SearchPlayer), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            Acme.Protoes.Player_PlayerData PlayerData_1 = (Acme.Protoes.Player_PlayerData) obj.PlayerData;
            // A null PlayerData is simply omitted, so the receiver sees no field 2 rather than an
            // empty nested message.
            if (PlayerData_1 == null) { }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can prefix
                // the nested bytes with their length; the two calls must stay paired.
                SubItemToken token1 = ProtoWriter.StartSubItem(PlayerData_1, writer);
                Acme.Client.PbSerializer.Write(PlayerData_1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the search response with the same merge behaviour as the player response: the
        /// nested record is read into the existing PlayerData when one is already set.
        /// </summary>
        private static Acme.Protoes.SC_Player_SearchPlayer Read(Acme.Protoes.SC_Player_SearchPlayer obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SearchPlayer(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SearchPlayer(), reader); }

                            // Passing the current value lets repeated field-2 entries merge into
                            // one record; on a fresh object this is null and the nested Read
                            // creates one.
                            Acme.Protoes.Player_PlayerData PlayerData_1 = obj.PlayerData;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            Acme.Protoes.Player_PlayerData PlayerData_2 = Acme.Client.PbSerializer.Read(PlayerData_1, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            Acme.Protoes.Player_PlayerData PlayerData_3 = PlayerData_2;
                            if (PlayerData_3 != null) { obj.PlayerData = PlayerData_3; }

                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SearchPlayer(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SearchPlayer(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes a response carrying only field 1; even ErrCode 0 produces the two bytes 8, 0, so
        /// the message is never empty on the wire.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_SelectPlayer obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_SelectPlayer)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_SelectPlayer), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the single-field response; any other field number is kept as extension data
        /// rather than rejected.
        /// </summary>
        private static Acme.Protoes.SC_Player_SelectPlayer Read(Acme.Protoes.SC_Player_SelectPlayer obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SelectPlayer(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SelectPlayer(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_SelectPlayer(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the upgrade notice; ToLevel is always written as field 1, so level 0 is sent
        /// explicitly rather than omitted.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Player_Upgrade obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Player_Upgrade)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Player_Upgrade), ((object) obj).GetType()); }
            
            int ToLevel_1 = (int) obj.ToLevel;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ToLevel_1, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the upgrade notice; a message with no fields still yields an instance whose
        /// ToLevel is the type's default.
        /// </summary>
        private static Acme.Protoes.SC_Player_Upgrade Read(Acme.Protoes.SC_Player_Upgrade obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_Upgrade(), reader); }

                            int ToLevel_1 = (int) reader.ReadInt32();
                            obj.ToLevel = ToLevel_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_Upgrade(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Player_Upgrade(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the cup ranking page: two int32 segment values, the rank entries one by one,
        /// then an int64 refresh time, in field order 1 to 4.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Rank_GetCupRankList obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_Rank_GetCupRankList)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_Rank_GetCupRankList), ((object) obj).GetType()); }
            
            int CurSeg_1 = (int) obj.CurSeg;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(CurSeg_1, writer);
            int MaxSeg_1 = (int) obj.MaxSeg;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(MaxSeg_1, writer);
            List<Acme.Protoes.RankElem> RankElemList_1 = (List<Acme.Protoes.RankElem>) obj.RankElemList;
            // A null list writes no field 3 at all, and an empty list writes nothing either, so a
            // reader cannot tell the two apart.
            if (RankElemList_1 == null) { }
            else
            {
                List<Acme.Protoes.RankElem> enum3_1 = RankElemList_1;
                foreach (Acme.Protoes.RankElem item in enum3_1)
                {
                    // Every entry gets its own field-3 header, tag byte (3 << 3) | 2 = 26, and its
                    // own length prefix; the list is not packed, so three entries produce three
                    // separate field-3 records.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem(item, writer);
                    Acme.Client.PbSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
            long NextRefreshTime_1 = (long) obj.NextRefreshTime;
            // Field 4 as a varint gives tag byte (4 << 3) | 0 = 32; the int64 value is written
            // even when it is zero.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(NextRefreshTime_1, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the ranking page; scalar fields overwrite on repeat, while rank entries are
        /// appended to the list the RankElemList property returns.
        /// </summary>
        private static Acme.Protoes.SC_Rank_GetCupRankList Read(Acme.Protoes.SC_Rank_GetCupRankList obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

                            int CurSeg_1 = (int) reader.ReadInt32();
                            obj.CurSeg = CurSeg_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

                            int MaxSeg_1 = (int) reader.ReadInt32();
                            obj.MaxSeg = MaxSeg_1;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

                            // Entries are added to the list the property already holds, so reading
                            // into a pre-filled object extends it instead of clearing it first.
                            List<Acme.Protoes.RankElem> RankElemList_1 = obj.RankElemList;
                            if (RankElemList_1 == null) { RankElemList_1 = new List<Acme.Protoes.RankElem>(); }

                            // The current field number is captured so the inner loop can keep
                            // consuming entries for this same field without going back through the
                            // switch.
                            num = reader.FieldNumber;
                            // TryReadFieldHeader only advances when the next header has the same
                            // field number, so a run of consecutive field-3 entries is read in one
                            // pass; a later, non-adjacent field 3 re-enters this case and appends
                            // again.
                            do
                            {
                                List<Acme.Protoes.RankElem> RankElemList_2 = RankElemList_1;
                                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                // A null seed makes the nested Read build a fresh RankElem for
                                // each entry, so entries never merge into one another.
                                Acme.Protoes.RankElem RankElemList_3 = Acme.Client.PbSerializer.Read((Acme.Protoes.RankElem) null, reader);
                                ProtoReader.EndSubItem(token2, reader);
                                RankElemList_2.Add(RankElemList_3);
                            }
                            while (reader.TryReadFieldHeader(num));
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

                            // NextRefreshTime is read as a 64-bit varint; the code does no unit
                            // conversion or validation on it.
                            long NextRefreshTime_1 = (long) reader.ReadInt64();
                            obj.NextRefreshTime = NextRefreshTime_1;
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Rank_GetCupRankList(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the single-element storage reply; the KeyVal pair is written as nested field 1
        /// only when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_RemoteStorage_GetElem obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_RemoteStorage_GetElem)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_RemoteStorage_GetElem), ((object) obj).GetType()); }
            
            Acme.Protoes.KeyVal Elem_1 = (Acme.Protoes.KeyVal) obj.Elem;
            if (Elem_1 == null) { }
            else
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(Elem_1, writer);
                Acme.Client.PbSerializer.Write(Elem_1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the single-element reply, merging a repeated field 1 into the KeyVal already
        /// held by obj.
        /// </summary>
        private static Acme.Protoes.SC_RemoteStorage_GetElem Read(Acme.Protoes.SC_RemoteStorage_GetElem obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetElem(), reader); }

                            Acme.Protoes.KeyVal Elem_1 = obj.Elem;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            Acme.Protoes.KeyVal Elem_2 = Acme.Client.PbSerializer.Read(Elem_1, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            Acme.Protoes.KeyVal Elem_3 = Elem_2;
                            // The nested Read always returns an instance, so after any field-1
                            // entry Elem is non-null even if the nested message was empty.
                            if (Elem_3 != null) { obj.Elem = Elem_3; }

                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetElem(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetElem(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the storage listing as repeated field 1, each KeyVal framed as its own
        /// length-prefixed entry; a null or empty list produces only retained extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_RemoteStorage_GetList obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_RemoteStorage_GetList)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_RemoteStorage_GetList), ((object) obj).GetType()); }
            
            List<Acme.Protoes.KeyVal> ElemList_1 = (List<Acme.Protoes.KeyVal>) obj.ElemList;
            if (ElemList_1 == null) { }
            else
            {
                List<Acme.Protoes.KeyVal> enum2_1 = ElemList_1;
                foreach (Acme.Protoes.KeyVal item in enum2_1)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                    Acme.Client.PbSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the storage listing; every field-1 entry becomes a new KeyVal added to the list
        /// the ElemList property returns.
        /// </summary>
        private static Acme.Protoes.SC_RemoteStorage_GetList Read(Acme.Protoes.SC_RemoteStorage_GetList obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetList(), reader); }

                            List<Acme.Protoes.KeyVal> ElemList_1 = obj.ElemList;
                            if (ElemList_1 == null) { ElemList_1 = new List<Acme.Protoes.KeyVal>(); }

                            num = reader.FieldNumber;
                            // Consecutive field-1 entries are drained in this inner loop; the
                            // outer loop resumes once a different header or the end of the message
                            // is reached.
                            do
                            {
                                List<Acme.Protoes.KeyVal> ElemList_2 = ElemList_1;
                                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                // Each entry starts from null, so every KeyVal is a distinct
                                // object even when two entries carry identical bytes.
                                Acme.Protoes.KeyVal ElemList_3 = Acme.Client.PbSerializer.Read((Acme.Protoes.KeyVal) null, reader);
                                ProtoReader.EndSubItem(token2, reader);
                                ElemList_2.Add(ElemList_3);
                            }
                            while (reader.TryReadFieldHeader(num));
                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetList(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_GetList(), reader); }

            return obj;
        }

        /// <summary>
        /// Encodes the save reply: ErrCode is always written as field 1, and the stored KeyVal as
        /// nested field 2 only when present.
        /// </summary>
        private static void Write(Acme.Protoes.SC_RemoteStorage_SaveElem obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (Acme.Protoes.SC_RemoteStorage_SaveElem)) { ThrowUnexpectedSubtype(typeof (Acme.Protoes.SC_RemoteStorage_SaveElem), ((object) obj).GetType()); }
            
            int ErrCode_1 = (int) obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ErrCode_1, writer);
            Acme.Protoes.KeyVal Elem_1 = (Acme.Protoes.KeyVal) obj.Elem;
            if (Elem_1 == null) { }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token1 = ProtoWriter.StartSubItem(Elem_1, writer);
                Acme.Client.PbSerializer.Write(Elem_1, writer);
                ProtoWriter.EndSubItem(token1, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes the save reply; fields may come in either order, and an absent field 2 leaves
        /// Elem as it was on the incoming obj.
        /// </summary>
        private static Acme.Protoes.SC_RemoteStorage_SaveElem Read(Acme.Protoes.SC_RemoteStorage_SaveElem obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_SaveElem(), reader); }

                            int ErrCode_1 = (int) reader.ReadInt32();
                            obj.ErrCode = ErrCode_1;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_SaveElem(), reader); }

                            Acme.Protoes.KeyVal Elem_1 = obj.Elem;
                            SubItemToken token2 = ProtoReader.StartSubItem(reader);
                            Acme.Protoes.KeyVal Elem_2 = Acme.Client.PbSerializer.Read(Elem_1, reader);
                            ProtoReader.EndSubItem(token2, reader);
                            Acme.Protoes.KeyVal Elem_3 = Elem_2;
                            // The nested Read never returns null, so this assignment always runs
                            // after a field-2 entry.
                            if (Elem_3 != null) { obj.Elem = Elem_3; }

                            break;
                        }
                    default:
                        {
                            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_SaveElem(), reader); }

                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Reached with obj still null only when the message had no fields, for example a
            // zero-length payload, and yields a default instance instead of null.
            if (obj == null) { ProtoReader.NoteObject(obj = new Acme.Protoes.SC_RemoteStorage_SaveElem(), reader); }

            return obj;
        }
    }
}
