/*
 * Encodes and decodes a fixed set of message classes and command enums with protobuf-net, through
 * one typed Write and one typed Read per type inside a TypeModel subclass. Each message Write
 * checks the object's exact runtime type, writes every mapped field as a header plus a varint or a
 * nested length-delimited record, then appends any retained unknown fields. Each message Read
 * loops over field headers until the reader returns 0, creates its target only when needed,
 * assigns mapped fields and keeps the rest as extension data. Nested records share the caller's
 * ProtoWriter or ProtoReader and sit between paired StartSubItem and EndSubItem calls. Enum
 * members map to fixed wire numbers through switch tables, and a value outside a table throws.
 */
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Acme.Client
{
    /// <summary>
    /// 自动化序列化器
    /// </summary>
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// 已知的类型
        /// </summary>
        static readonly Dictionary<System.Type, int> knownTypes;

        #region Write

        /// <summary>
        /// Encodes an Ana_Summoner. Each element of AnaData_UseMonsterCard becomes its own field-4
        /// record, so the list is written unpacked, with one header and one length prefix per
        /// element. A null or empty list writes no field 4 at all. Example: a list of two cards
        /// gives two field-4 records back to back, and the matching Read takes them back in one
        /// do/while pass by checking TryReadFieldHeader(4) after each one.
        /// </summary>
        private static void Write(global::Acme.Protoes.Ana_Summoner obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact-type check: an instance of a subclass is rejected through
            // ThrowUnexpectedSubtype, because this method knows only the declared type's fields
            // and would otherwise silently drop the subclass's own members.
            if (obj.GetType() != typeof(global::Acme.Protoes.Ana_Summoner)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Ana_Summoner), obj.GetType());
            {
                // The property is read once into a local, so the loop below works on one list
                // reference for the whole write.
                global::System.Collections.Generic.List<global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard> list = obj.AnaData_UseMonsterCard;
                if (list != null)
                {
                    // Uses List<T>'s struct enumerator; adding or removing elements of this list
                    // while it is being written makes MoveNext throw InvalidOperationException.
                    var enumerator = list.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard item = enumerator.Current;
                        // WireType.String is protobuf's length-delimited wire type, which embedded
                        // messages need. The field number 4 must match the case 4 label in the
                        // summoner Read, or the elements land in extension data on the reading
                        // side.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens a length-prefixed region for the element and returns
                        // a token. EndSubItem with that token closes it so the prefix covers
                        // exactly the bytes the nested Write produced. The two calls must pair up
                        // in this order, with only the element's own content written between them.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution picks the AnaElem_UsedCard writer, which writes that
                        // element's fields 1 to 3 inside the open sub-item.
                        Write(item, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Writes any unknown fields captured in the object's extension data by an earlier
            // Read, after all mapped fields. This lets fields this model does not map survive a
            // read, modify and write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Writes all three int properties every time, zeros included, as varints in field order 1,
        /// 2, 3. Example: CardId 7, CardLevel 2, Fee 0 still yields three header and value pairs. A
        /// negative value takes ten bytes, because a varint int32 is sign-extended to 64 bits.
        /// </summary>
        private static void Write(global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Same exact-type rule as the summoner writer; a subclass instance throws before any
            // byte is written.
            if (obj.GetType() != typeof(global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard), obj.GetType());
            {
                int cardId = obj.CardId;
                // Field numbers 1, 2 and 3 must stay in step with the case labels in the element
                // Read. Changing only one side sends the value to extension data on the other end,
                // and the property stays at its default.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cardId, writer);
            }
            {
                int cardLevel = obj.CardLevel;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cardLevel, writer);
            }
            {
                int fee = obj.Fee;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(fee, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Pos goes out as field 1 through WriteInt32 and CardEid as field 2 through WriteInt64.
        /// Both are varints, and the Read side pairs field 2 with ReadInt64, so the full long range
        /// of CardEid round-trips.
        /// </summary>
        private static void Write(global::Acme.Protoes.CardCase_CardCaseElem obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CardCase_CardCaseElem)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CardCase_CardCaseElem), obj.GetType());
            {
                int pos = obj.Pos;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            }
            {
                long cardEid = obj.CardEid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A long is always written as a 64-bit varint, so large or negative ids cost up to
                // ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt64(cardEid, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// No field is mapped for this type. After the exact-type check, only retained extension
        /// data is written, so a freshly built instance has an empty body.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_CfmStartFight obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_CfmStartFight)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_CfmStartFight), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Single-field message: CardAutoId is always written as field 1, even when it is 0, so the
        /// reader sees the field either way.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_SacrificeCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_SacrificeCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_SacrificeCard), obj.GetType());
            {
                int cardAutoId = obj.CardAutoId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(cardAutoId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same shape as the sacrifice-card writer, with ChaId as field 1 written unconditionally
        /// as an int varint.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_SacrificeCha obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_SacrificeCha)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_SacrificeCha), obj.GetType());
            {
                int chaId = obj.ChaId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(chaId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Nothing is mapped here either; the body is only whatever extension data the instance
        /// holds.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_UseComsumeCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_UseComsumeCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_UseComsumeCard), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Writes MonsterCardAutoId as field 1 and ChaPos as field 2, both as int varints and both
        /// unconditionally. The reader accepts them in either order, but this writer always emits 1
        /// before 2.
        /// </summary>
        private static void Write(global::Acme.Protoes.CF_Fight_UseMonsterCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CF_Fight_UseMonsterCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CF_Fight_UseMonsterCard), obj.GetType());
            {
                int monsterCardAutoId = obj.MonsterCardAutoId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(monsterCardAutoId, writer);
            }
            {
                int chaPos = obj.ChaPos;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(chaPos, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// The heartbeat has no mapped fields, so only retained extension data is written, and a
        /// fresh instance encodes to an empty body.
        /// </summary>
        private static void Write(global::Acme.Protoes.CG_Sys_Heartbeat obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Acme.Protoes.CG_Sys_Heartbeat)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CG_Sys_Heartbeat), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Enum writer: emits its own field-1 varint header, then the wire number listed for the
        /// member, so the enum goes out as a one-field record. Example: CMD_CS_Activity_Checkin
        /// writes header 1 and then 403458, and the Activity Read maps 403458 back to the same
        /// member. The number comes only from this table, so a new member needs a case here and in
        /// the matching Read switch.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Activity value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_UseCDKey:
                    global::ProtoBuf.ProtoWriter.WriteInt32(403457, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_UseCDKey:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301697, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_Checkin:
                    global::ProtoBuf.ProtoWriter.WriteInt32(403458, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_Checkin:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301698, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_GetDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(403459, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_GetDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301699, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_FinishDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(403460, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_FinishDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301700, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_MatualRefreshDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(403461, writer);
                    break;
                case global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_MatualRefreshDailyQuest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301701, writer);
                    break;
                default:
                    // A value that matches no case, such as an int cast to the enum, reaches this
                    // default and throws through ThrowEnumException. Writing fails instead of
                    // producing a number the reader could not map.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Two-member table. CMD_CS_Arena_GetSeasonData is written as 406529 and
        /// CMD_SC_Arena_GetSeasonData as 6304769, each after the field-1 header.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Arena value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_Arena.CMD_CS_Arena_GetSeasonData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(406529, writer);
                    break;
                case global::Acme.Protoes.CMD_Arena.CMD_SC_Arena_GetSeasonData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6304769, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Box commands: the CS and SC members of OpenBox and OpenBox_Card each get their own
        /// number. For example, CMD_SC_Box_OpenBox_Card writes 6299923, which the Box Read turns
        /// back into that member.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Box value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_Box.CMD_CS_Box_OpenBox:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401682, writer);
                    break;
                case global::Acme.Protoes.CMD_Box.CMD_SC_Box_OpenBox:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6299922, writer);
                    break;
                case global::Acme.Protoes.CMD_Box.CMD_CS_Box_OpenBox_Card:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401683, writer);
                    break;
                case global::Acme.Protoes.CMD_Box.CMD_SC_Box_OpenBox_Card:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6299923, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Card commands: CMD_CS_Card_ReadCard has no CMD_SC partner in this table, so there are
        /// seven cases. Any other member throws in the default branch.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Card value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_Card.CMD_CS_Card_ReadCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(398609, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_CS_Card_CompCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(398610, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_SC_Card_CompCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6296850, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_CS_Card_DecompCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(398611, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_SC_Card_DecompCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6296851, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_CS_Card_UpgradeCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(398612, writer);
                    break;
                case global::Acme.Protoes.CMD_Card.CMD_SC_Card_UpgradeCard:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6296852, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// Card-case commands, as three CS and SC pairs: GetCardCase, UpCase and DnCase. Each
        /// member has its own number, and the Card-case Read accepts the same six.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_CardCase value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_GetCardCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(397569, writer);
                    break;
                case global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_GetCardCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6295809, writer);
                    break;
                case global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_UpCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(397570, writer);
                    break;
                case global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_UpCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6295810, writer);
                    break;
                case global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_DnCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(397571, writer);
                    break;
                case global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_DnCase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6295811, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        /// <summary>
        /// CMD_CG table: the two GC_Sys members and CMD_CG_Sys_Heartbeat each map to a fixed
        /// number, and any other value throws.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_CG value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::Acme.Protoes.CMD_CG.CMD_GC_Sys_BroadCastToClient:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1048577, writer);
                    break;
                case global::Acme.Protoes.CMD_CG.CMD_GC_Sys_ReadyToDisconnectClient:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1048578, writer);
                    break;
                case global::Acme.Protoes.CMD_CG.CMD_CG_Sys_Heartbeat:
                    global::ProtoBuf.ProtoWriter.WriteInt32(65539, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        #endregion

        #region Read
        /// <summary>
        /// Decodes an Ana_Summoner. It merges into obj when the caller passes one and otherwise
        /// creates the instance on first need. The loop runs until ReadFieldHeader returns 0, which
        /// marks the end of the current message, or of the sub-item when this is nested.
        /// </summary>
        private static global::Acme.Protoes.Ana_Summoner Read(global::Acme.Protoes.Ana_Summoner obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Field 4 holds one embedded AnaElem_UsedCard per occurrence, as the summoner
                    // Write emits it.
                    case 4:
                        {
                            // Creates the object only when a field actually arrives. NoteObject
                            // registers it with the reader, so the reader's object tracking and
                            // the caller refer to the same instance.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner(), reader);
                            {
                                global::System.Collections.Generic.List<global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard> list = obj.AnaData_UseMonsterCard;
                                if (list == null) list = new global::System.Collections.Generic.List<global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard>();
                                // Keeps the current field number so the do/while can consume
                                // consecutive field-4 records without going back through the outer
                                // switch for each one.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard> target = list;
                                    // StartSubItem reads the element's length prefix and limits
                                    // the reader to it. The nested Read then sees ReadFieldHeader
                                    // return 0 at the element's end, and EndSubItem steps past it.
                                    // Example: two written cards are consumed in two passes;
                                    // TryReadFieldHeader(4) is true after the first and false
                                    // after the second, and the outer loop resumes.
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Passing null makes the element Read build a new instance for
                                    // each record instead of merging into an existing one.
                                    global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard item = Read((global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard)null, reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    // Add appends in wire order, so element order matches the
                                    // order the records appeared in the stream.
                                    target.Add(item);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            // continue skips the extension-data fallback below, which only handles
                            // field numbers that have no case.
                            continue;
                        }
                }
                // Any field number without a case lands here. The raw field is stored in the
                // object's extension data, so the summoner Write can emit it again through
                // AppendExtensionData.
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner(), reader);
                reader.AppendExtensionData(obj);
            }
            // A message with no fields still yields a new default instance, so the result is never
            // null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner(), reader);
            return obj;
        }
        /// <summary>
        /// Each of fields 1 to 3 overwrites its property, so when a number appears twice the later
        /// value wins. A field that is absent leaves the property as it was: the initial value for
        /// a fresh instance, or the caller's value when merging.
        /// </summary>
        private static global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard Read(global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // Every case repeats the lazy creation because any field may be the
                            // first one in the stream.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard(), reader);
                            {
                                int cardId = default(int);
                                // ReadInt32 accepts the varint written by WriteInt32, including
                                // the ten-byte form that negative values take.
                                cardId = reader.ReadInt32();
                                obj.CardId = cardId;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard(), reader);
                            {
                                int cardLevel = default(int);
                                cardLevel = reader.ReadInt32();
                                obj.CardLevel = cardLevel;
                            }
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard(), reader);
                            {
                                int fee = default(int);
                                fee = reader.ReadInt32();
                                obj.Fee = fee;
                            }
                            continue;
                        }
                }
                // Unknown numbers are kept as extension data, so element fields this model does
                // not map are not lost on the way through.
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard(), reader);
            return obj;
        }
        /// <summary>
        /// Reads Pos from field 1 and CardEid from field 2 through ReadInt64, matching the writer's
        /// WriteInt64 so ids beyond the int range round-trip.
        /// </summary>
        private static global::Acme.Protoes.CardCase_CardCaseElem Read(global::Acme.Protoes.CardCase_CardCaseElem obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CardCase_CardCaseElem(), reader);
                            {
                                int pos = default(int);
                                pos = reader.ReadInt32();
                                obj.Pos = pos;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CardCase_CardCaseElem(), reader);
                            {
                                long cardEid = default(long);
                                // Reading field 2 as 64-bit keeps the full value that WriteInt64
                                // produced.
                                cardEid = reader.ReadInt64();
                                obj.CardEid = cardEid;
                            }
                            continue;
                        }
                }
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CardCase_CardCaseElem(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CardCase_CardCaseElem(), reader);
            return obj;
        }
        /// <summary>
        /// No field has a case, so every field in the stream goes to extension data. The switch's
        /// default does the lazy creation and the storage in one place.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_CfmStartFight Read(global::Acme.Protoes.CF_Fight_CfmStartFight obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_CfmStartFight(), reader);
                            reader.AppendExtensionData(obj);
                            // break leaves only the switch, not the while loop, so reading goes on
                            // with the next field header.
                            break;
                        }
                }
            }
            // An empty body, which is what a fresh instance writes, returns a new default
            // instance.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_CfmStartFight(), reader);
            return obj;
        }
        /// <summary>
        /// One mapped field, CardAutoId at number 1; any other number is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_SacrificeCard Read(global::Acme.Protoes.CF_Fight_SacrificeCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The lazy creation runs here too because CardAutoId may be the only
                            // field present.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCard(), reader);
                            {
                                int cardAutoId = default(int);
                                cardAutoId = reader.ReadInt32();
                                obj.CardAutoId = cardAutoId;
                            }
                            continue;
                        }
                }
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCard(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCard(), reader);
            return obj;
        }
        /// <summary>
        /// Mirrors the sacrifice-card reader, with ChaId as field 1 and everything else kept as
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_SacrificeCha Read(global::Acme.Protoes.CF_Fight_SacrificeCha obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCha(), reader);
                            {
                                int chaId = default(int);
                                chaId = reader.ReadInt32();
                                obj.ChaId = chaId;
                            }
                            continue;
                        }
                }
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCha(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_SacrificeCha(), reader);
            return obj;
        }
        /// <summary>
        /// Like the start-fight reader: nothing is mapped, and whatever arrives is kept as
        /// extension data on a lazily created instance.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_UseComsumeCard Read(global::Acme.Protoes.CF_Fight_UseComsumeCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseComsumeCard(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseComsumeCard(), reader);
            return obj;
        }
        /// <summary>
        /// Fields 1 and 2 fill MonsterCardAutoId and ChaPos. Either may come first or be missing,
        /// and a repeated number overwrites the earlier value.
        /// </summary>
        private static global::Acme.Protoes.CF_Fight_UseMonsterCard Read(global::Acme.Protoes.CF_Fight_UseMonsterCard obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseMonsterCard(), reader);
                            {
                                int monsterCardAutoId = default(int);
                                monsterCardAutoId = reader.ReadInt32();
                                obj.MonsterCardAutoId = monsterCardAutoId;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseMonsterCard(), reader);
                            {
                                int chaPos = default(int);
                                chaPos = reader.ReadInt32();
                                obj.ChaPos = chaPos;
                            }
                            continue;
                        }
                }
                if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseMonsterCard(), reader);
                reader.AppendExtensionData(obj);
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CF_Fight_UseMonsterCard(), reader);
            return obj;
        }
        /// <summary>
        /// Heartbeat decoding only creates the instance; any content that arrives is kept as
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.CG_Sys_Heartbeat Read(global::Acme.Protoes.CG_Sys_Heartbeat obj, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CG_Sys_Heartbeat(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CG_Sys_Heartbeat(), reader);
            return obj;
        }
        /// <summary>
        /// Enum reader: consumes only the varint value and reads no field header itself. It maps
        /// the number back through the same table the Activity Write uses; for example, 6301700
        /// returns CMD_SC_Activity_FinishDailyQuest.
        /// </summary>
        private static global::Acme.Protoes.CMD_Activity Read(global::Acme.Protoes.CMD_Activity value, global::ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 403457:
                    return global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_UseCDKey;
                case 6301697:
                    return global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_UseCDKey;
                case 403458:
                    return global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_Checkin;
                case 6301698:
                    return global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_Checkin;
                case 403459:
                    return global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_GetDailyQuest;
                case 6301699:
                    return global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_GetDailyQuest;
                case 403460:
                    return global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_FinishDailyQuest;
                case 6301700:
                    return global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_FinishDailyQuest;
                case 403461:
                    return global::Acme.Protoes.CMD_Activity.CMD_CS_Activity_MatualRefreshDailyQuest;
                case 6301701:
                    return global::Acme.Protoes.CMD_Activity.CMD_SC_Activity_MatualRefreshDailyQuest;
                default:
                    // ThrowEnumException throws for a number outside the table. The return after
                    // it only satisfies the compiler's rule that every path returns a value.
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Activity), number);
                    return default(global::Acme.Protoes.CMD_Activity);
            }
        }
        /// <summary>
        /// Arena reader: 406529 and 6304769 are the only accepted numbers, so any other value
        /// throws, for example 406530.
        /// </summary>
        private static global::Acme.Protoes.CMD_Arena Read(global::Acme.Protoes.CMD_Arena value, global::ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 406529:
                    return global::Acme.Protoes.CMD_Arena.CMD_CS_Arena_GetSeasonData;
                case 6304769:
                    return global::Acme.Protoes.CMD_Arena.CMD_SC_Arena_GetSeasonData;
                default:
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Arena), number);
                    return default(global::Acme.Protoes.CMD_Arena);
            }
        }
        /// <summary>
        /// Box reader: accepts exactly the four numbers the Box Write emits and throws for anything
        /// else.
        /// </summary>
        private static global::Acme.Protoes.CMD_Box Read(global::Acme.Protoes.CMD_Box value, global::ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 401682:
                    return global::Acme.Protoes.CMD_Box.CMD_CS_Box_OpenBox;
                case 6299922:
                    return global::Acme.Protoes.CMD_Box.CMD_SC_Box_OpenBox;
                case 401683:
                    return global::Acme.Protoes.CMD_Box.CMD_CS_Box_OpenBox_Card;
                case 6299923:
                    return global::Acme.Protoes.CMD_Box.CMD_SC_Box_OpenBox_Card;
                default:
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Box), number);
                    return default(global::Acme.Protoes.CMD_Box);
            }
        }
        /// <summary>
        /// Card reader: accepts the same seven numbers the Card Write emits and throws for any
        /// other value.
        /// </summary>
        private static global::Acme.Protoes.CMD_Card Read(global::Acme.Protoes.CMD_Card value, global::ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 398609:
                    return global::Acme.Protoes.CMD_Card.CMD_CS_Card_ReadCard;
                case 398610:
                    return global::Acme.Protoes.CMD_Card.CMD_CS_Card_CompCard;
                case 6296850:
                    return global::Acme.Protoes.CMD_Card.CMD_SC_Card_CompCard;
                case 398611:
                    return global::Acme.Protoes.CMD_Card.CMD_CS_Card_DecompCard;
                case 6296851:
                    return global::Acme.Protoes.CMD_Card.CMD_SC_Card_DecompCard;
                case 398612:
                    return global::Acme.Protoes.CMD_Card.CMD_CS_Card_UpgradeCard;
                case 6296852:
                    return global::Acme.Protoes.CMD_Card.CMD_SC_Card_UpgradeCard;
                default:
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Card), number);
                    return default(global::Acme.Protoes.CMD_Card);
            }
        }
        /// <summary>
        /// Card-case reader for the three CS and SC pairs; a number missing from the Card-case
        /// Write table throws through ThrowEnumException.
        /// </summary>
        private static global::Acme.Protoes.CMD_CardCase Read(global::Acme.Protoes.CMD_CardCase value, global::ProtoBuf.ProtoReader reader)
        {
            int number = reader.ReadInt32();
            switch (number)
            {
                case 397569:
                    return global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_GetCardCase;
                case 6295809:
                    return global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_GetCardCase;
                case 397570:
                    return global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_UpCase;
                case 6295810:
                    return global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_UpCase;
                case 397571:
                    return global::Acme.Protoes.CMD_CardCase.CMD_CS_CardCase_DnCase;
                case 6295811:
                    return global::Acme.Protoes.CMD_CardCase.CMD_SC_CardCase_DnCase;
                default:
                    reader.ThrowEnumException(typeof(global::Acme.Protoes.CMD_CardCase), number);
                    return default(global::Acme.Protoes.CMD_CardCase);
            }
        }
        #endregion
    }
}
