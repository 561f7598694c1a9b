/*
 * Converts conference data and several client request messages to and from the protocol buffers
 * wire format through static Read and Write overloads on a protobuf-net TypeModel. Each Read loops
 * over field headers, creates its target object only when the first field arrives, stores known
 * fields by number and keeps unknown ones as extension data. Each Write first checks the exact
 * runtime type, then emits the declared fields in field-number order and finally appends the
 * stored extension data. Nested messages are framed by paired StartSubItem and EndSubItem calls
 * around a recursive Read or Write. The Honor enum travels as fixed numbers kept in step across
 * two writers and two readers.
 */
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Fills a Conference_ConferenceData from the current message or sub-item, merging into the
        /// passed instance when it is not null and returning a new one otherwise. A field repeated
        /// on the wire is stored again, so the last scalar wins. For example, field 6 sent as 3 and
        /// then as 5 leaves Rank at 5. The returned object is never null.
        /// </summary>
        private static global::Acme.Protoes.Conference_ConferenceData Read(global::Acme.Protoes.Conference_ConferenceData instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            // ReadFieldHeader yields the next field number and returns zero once the message or
            // the current sub-item is used up, which ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                // typed_tmp0 is shared by the three string cases, fields 1, 3 and 7, and each case
                // assigns it before use.
                string typed_tmp0;
                switch (fieldNumber) {
                    case 1:
                {
                            // The object is created only when a field actually arrives. NoteObject
                            // registers it with the reader straight after creation and before any
                            // field is stored in it. Every case repeats this guard because any
                            // field may come first.
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            typed_tmp0 = source.ReadString();
                            // A null string leaves ConferenceId as it was, so merging into an
                            // existing instance keeps its earlier value.
                            if (typed_tmp0 != null) instance.ConferenceId = typed_tmp0;
                }
                        break;
                    case 2:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // HeadId is a signed int32 varint. Under the protocol buffers
                            // encoding, a negative value is sign-extended and arrives in ten
                            // bytes.
                            int typed_tmp1 = source.ReadInt32();
                            instance.HeadId = typed_tmp1;
                }
                        break;
                    case 3:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            typed_tmp0 = source.ReadString();
                            if (typed_tmp0 != null) instance.Name = typed_tmp0;
                }
                        break;
                    case 4:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            int typed_tmp2 = source.ReadInt32();
                            instance.Exp = typed_tmp2;
                }
                        break;
                    case 5:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Power is the only 64-bit field in this message. Its key byte on the
                            // wire is 0x28: field 5 shifted left by three bits, combined with
                            // varint wire type 0.
                            long typed_tmp3 = source.ReadInt64();
                            instance.Power = typed_tmp3;
                }
                        break;
                    case 6:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            int typed_tmp4 = source.ReadInt32();
                            instance.Rank = typed_tmp4;
                }
                        break;
                    case 7:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            typed_tmp0 = source.ReadString();
                            if (typed_tmp0 != null) instance.Announcement = typed_tmp0;
                }
                        break;
                    case 8:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            int typed_tmp5 = source.ReadInt32();
                            instance.MemberCnt = typed_tmp5;
                }
                        break;
                    case 9:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceData();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The current CreaterMemberData is passed to the member Read defined
                            // below, so fields from the wire merge into it instead of replacing
                            // it. When no member is stored yet, that Read creates one.
                            global::Acme.Protoes.Conference_ConferenceMember typed_tmp6 = instance.CreaterMemberData;
                            // StartSubItem confines the reader to the length-prefixed member
                            // bytes, so the nested loop stops at their end. EndSubItem must then
                            // receive the same token. This field starts on the wire with key 0x4A,
                            // which is 9 << 3 | 2.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Conference_ConferenceMember typed_tmp7 = Read(typed_tmp6, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::Acme.Protoes.Conference_ConferenceMember typed_tmp8 = typed_tmp7;
                            // Only a non-null result replaces the stored member.
                            if (typed_tmp8 != null) instance.CreaterMemberData = typed_tmp8;
                }
                        break;
                    // Any field number other than 1 to 9 is not thrown away. AppendExtensionData
                    // stores its bytes on the instance, so the object keeps fields that this
                    // reader does not know.
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.Conference_ConferenceData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message never reaches any case, yet it still produces a fresh, registered
            // instance, so callers always get an object back.
            if (instance == null) {
                instance = new global::Acme.Protoes.Conference_ConferenceData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a Conference_ConferenceMember as fields 1 to 3. The exact-type check sends any
        /// subclass to ThrowUnexpectedSubtype, because only the base type's fields are written here
        /// and a subclass's extra members would be lost. Honor and ContributionCnt are written even
        /// at default values, while PlayerData is left out when it is null.
        /// </summary>
        private static void Write(global::Acme.Protoes.Conference_ConferenceMember instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.Conference_ConferenceMember)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Conference_ConferenceMember), ((object) instance).GetType());
            global::Acme.Protoes.Conference_Honor typed_tmp9 = instance.Honor;
            // The Honor header, key byte 0x08 for field 1 as a varint, goes out before the value
            // is mapped. An unmapped Honor therefore fails after the header is already in the
            // output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::Acme.Protoes.Conference_Honor typed_tmp10 = typed_tmp9;
            // Each Honor is sent as a fixed number from 11 down to 6; for example, Member_L7 goes
            // on the wire as the one-byte varint 7. This table must agree exactly with both Honor
            // readers. Any value outside the six listed makes the write throw instead of emitting
            // a number.
            if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Creator) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, source);
            }else if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Manager) {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, source);
            }else if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Member_L9) {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, source);
            }else if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Member_L8) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, source);
            }else if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Member_L7) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, source);
            }else if (typed_tmp10 == global::Acme.Protoes.Conference_Honor.Member_Min) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, source);
            }else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(source, typed_tmp10);
            }
            // PlayerData goes out as a length-delimited sub-item with key 0x12. The token from
            // StartSubItem has to reach EndSubItem after the nested Write, which closes the
            // framing around the player bytes.
            global::Acme.Protoes.Player_PlayerData typed_tmp11 = instance.PlayerData;
            if (typed_tmp11 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, source);
                global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(typed_tmp11, source);
                Write(typed_tmp11, source);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, source);
            }
            // ContributionCnt is written unconditionally, so a zero count still costs two bytes:
            // 0x18, then 0x00.
            int typed_tmp12 = instance.ContributionCnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(typed_tmp12, source);
            // Extension data saved on the instance by an earlier Read is written after the known
            // fields, so fields this code does not know are sent on again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// Reads a Conference_ConferenceMember, merging into a non-null instance. The decoded Honor
        /// is held in typed_tmp13, which is declared before the loop and starts at the enum's
        /// default. It is copied into the instance only when field 1 is present, so a message
        /// without field 1 leaves an existing Honor unchanged.
        /// </summary>
        private static global::Acme.Protoes.Conference_ConferenceMember Read(global::Acme.Protoes.Conference_ConferenceMember instance, global::ProtoBuf.ProtoReader source) {
            global::Acme.Protoes.Conference_Honor typed_tmp13 = default(global::Acme.Protoes.Conference_Honor);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceMember();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The wire number is turned back into an Honor with the same table the
                            // writers use; for example, 10 becomes Manager. A number outside 6 to
                            // 11, such as 0 or 12, goes to ThrowEnumException rather than being
                            // cast into the enum.
                            int typed_tmp14 = source.ReadInt32();
                            if (typed_tmp14 == 11) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Creator;
                            }else if (typed_tmp14 == 10) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Manager;
                            }else if (typed_tmp14 == 9) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Member_L9;
                            }else if (typed_tmp14 == 8) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Member_L8;
                            }else if (typed_tmp14 == 7) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Member_L7;
                            }else if (typed_tmp14 == 6) {
                                typed_tmp13 = global::Acme.Protoes.Conference_Honor.Member_Min;
                            }else {
                                source.ThrowEnumException(typeof(global::Acme.Protoes.Conference_Honor), typed_tmp14);
                            }
                            global::Acme.Protoes.Conference_Honor typed_tmp15 = typed_tmp13;
                            // If field 1 appears twice, the second number decides the stored
                            // Honor.
                            instance.Honor = typed_tmp15;
                }
                        break;
                    case 2:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceMember();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The current PlayerData is passed to the nested Read so that fields
                            // merge into it. StartSubItem bounds the reader to the player bytes,
                            // and EndSubItem releases that bound with the same token.
                            global::Acme.Protoes.Player_PlayerData typed_tmp16 = instance.PlayerData;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::Acme.Protoes.Player_PlayerData typed_tmp17 = Read(typed_tmp16, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            global::Acme.Protoes.Player_PlayerData typed_tmp18 = typed_tmp17;
                            if (typed_tmp18 != null) instance.PlayerData = typed_tmp18;
                }
                        break;
                    case 3:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.Conference_ConferenceMember();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // ContributionCnt is a plain int32 varint on field 3, and a repeated
                            // field 3 overwrites the earlier count.
                            int typed_tmp2 = source.ReadInt32();
                            instance.ContributionCnt = typed_tmp2;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.Conference_ConferenceMember();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown member fields are stored as extension data, and the member Write
                        // above appends them after fields 1 to 3.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A member sub-item with no bytes still comes back as a new, registered instance. This
            // means the null check in the conference Read always sees an object from this method.
            if (instance == null) {
                instance = new global::Acme.Protoes.Conference_ConferenceMember();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a lone Honor as field 1 and writes the header itself, using the same six wire
        /// numbers as the member writer. For example, Member_L8 comes out as the two bytes 0x08
        /// 0x08. A change to any one of the Honor tables has to be made in all four.
        /// </summary>
        private static void Write(global::Acme.Protoes.Conference_Honor value, global::ProtoBuf.ProtoWriter source) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            if (value == global::Acme.Protoes.Conference_Honor.Creator) {
                global::ProtoBuf.ProtoWriter.WriteInt32(11, source);
            }else if (value == global::Acme.Protoes.Conference_Honor.Manager) {
                global::ProtoBuf.ProtoWriter.WriteInt32(10, source);
            }else if (value == global::Acme.Protoes.Conference_Honor.Member_L9) {
                global::ProtoBuf.ProtoWriter.WriteInt32(9, source);
            }else if (value == global::Acme.Protoes.Conference_Honor.Member_L8) {
                global::ProtoBuf.ProtoWriter.WriteInt32(8, source);
            }else if (value == global::Acme.Protoes.Conference_Honor.Member_L7) {
                global::ProtoBuf.ProtoWriter.WriteInt32(7, source);
            }else if (value == global::Acme.Protoes.Conference_Honor.Member_Min) {
                global::ProtoBuf.ProtoWriter.WriteInt32(6, source);
            }else {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(source, value);
            }
        }
        /// <summary>
        /// Reads one Honor number straight from the reader without calling ReadFieldHeader, so the
        /// caller must already have consumed the field header. The returned value comes from that
        /// number alone; for example, 9 returns Member_L9.
        /// </summary>
        private static global::Acme.Protoes.Conference_Honor Read(global::Acme.Protoes.Conference_Honor value, global::ProtoBuf.ProtoReader source) {
            global::Acme.Protoes.Conference_Honor typed_tmp19 = default(global::Acme.Protoes.Conference_Honor);
            int typed_tmp20 = source.ReadInt32();
            // 11 maps to Creator and 6 to Member_Min. The mapping must mirror both Honor writers
            // exactly.
            if (typed_tmp20 == 11) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Creator;
            }else if (typed_tmp20 == 10) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Manager;
            }else if (typed_tmp20 == 9) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Member_L9;
            }else if (typed_tmp20 == 8) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Member_L8;
            }else if (typed_tmp20 == 7) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Member_L7;
            }else if (typed_tmp20 == 6) {
                typed_tmp19 = global::Acme.Protoes.Conference_Honor.Member_Min;
            }else {
                source.ThrowEnumException(typeof(global::Acme.Protoes.Conference_Honor), typed_tmp20);
            }
            global::Acme.Protoes.Conference_Honor typed_tmp21 = typed_tmp19;
            return typed_tmp21;
        }
        /// <summary>
        /// CS_Activity_Checkin declares no fields. After the exact-type check, its body is
        /// therefore made up only of whatever extension data the instance holds.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Activity_Checkin instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Activity_Checkin)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Activity_Checkin), ((object) instance).GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// With no declared fields, each field on the wire goes through the default case into
        /// extension data. An empty body still yields a new, registered instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Activity_Checkin Read(global::Acme.Protoes.CS_Activity_Checkin instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Activity_Checkin();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Activity_Checkin();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CS_Activity_FinishDailyQuest writes no fields of its own. Only the type check and the
        /// appended extension data shape its output.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Activity_FinishDailyQuest instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Activity_FinishDailyQuest)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Activity_FinishDailyQuest), ((object) instance).GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// Every incoming field is stored as extension data. A message with no fields returns a
        /// fresh instance created after the loop.
        /// </summary>
        private static global::Acme.Protoes.CS_Activity_FinishDailyQuest Read(global::Acme.Protoes.CS_Activity_FinishDailyQuest instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Activity_FinishDailyQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Activity_FinishDailyQuest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CS_Activity_GetDailyQuest has no declared fields, so the request carries only stored
        /// extension data, if there is any.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Activity_GetDailyQuest instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Activity_GetDailyQuest)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Activity_GetDailyQuest), ((object) instance).GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// Same pattern as the other field-less requests: all fields are stored as extension data,
        /// and the method never returns null.
        /// </summary>
        private static global::Acme.Protoes.CS_Activity_GetDailyQuest Read(global::Acme.Protoes.CS_Activity_GetDailyQuest instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Activity_GetDailyQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Activity_GetDailyQuest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CS_Activity_MatualRefreshDailyQuest has no fields to write. A subclass instance is still
        /// rejected by the exact-type check before anything is emitted.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest), ((object) instance).GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// The switch holds only a default case, so each field number is treated as unknown and
        /// kept as extension data on the instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest Read(global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CDKey is written as field 1 with key 0x0A only when it is not null. A null key gives a
        /// message without field 1, and reading that message back leaves CDKey as the constructor
        /// set it.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Activity_UseCDKey instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Activity_UseCDKey)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Activity_UseCDKey), ((object) instance).GetType());

            string typed_tmp22 = instance.CDKey;
            if (typed_tmp22 != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, source);
                global::ProtoBuf.ProtoWriter.WriteString(typed_tmp22, source);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Activity_UseCDKey Read(global::Acme.Protoes.CS_Activity_UseCDKey instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Activity_UseCDKey();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // A null string does not overwrite CDKey, and a repeated field 1
                            // replaces the earlier key with the later one.
                            string typed_tmp0 = source.ReadString();
                            if (typed_tmp0 != null) instance.CDKey = typed_tmp0;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Activity_UseCDKey();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Activity_UseCDKey();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CS_Arena_GetSeasonData has no declared fields, so its Write consists of the type check
        /// and the extension-data append.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Arena_GetSeasonData instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Arena_GetSeasonData)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Arena_GetSeasonData), ((object) instance).GetType());

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        /// <summary>
        /// All fields end up in extension data. An empty message still returns a registered
        /// instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Arena_GetSeasonData Read(global::Acme.Protoes.CS_Arena_GetSeasonData instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Arena_GetSeasonData();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Arena_GetSeasonData();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Eid is always written as a field-1 int64 varint, even when it is zero. For example, Eid
        /// 300 goes out as 0x08 0xAC 0x02: the low seven bits with the continuation bit set, then
        /// the remaining 2.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Box_OpenBox instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Box_OpenBox)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Box_OpenBox), ((object) instance).GetType());

            long typed_tmp23 = instance.Eid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt64(typed_tmp23, source);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Box_OpenBox Read(global::Acme.Protoes.CS_Box_OpenBox instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Box_OpenBox();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Eid is read as a 64-bit varint to match the writer. If field 1
                            // appears twice, the second value is kept.
                            long typed_tmp2 = source.ReadInt64();
                            instance.Eid = typed_tmp2;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Box_OpenBox();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Box_OpenBox();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CardTid is the only 32-bit value among the card requests here and is written as a
        /// field-1 int32 varint. For example, 150 becomes 0x08 0x96 0x01.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Card_CompCard instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Card_CompCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Card_CompCard), ((object) instance).GetType());

            int typed_tmp24 = instance.CardTid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt32(typed_tmp24, source);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Card_CompCard Read(global::Acme.Protoes.CS_Card_CompCard instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Card_CompCard();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // ReadInt32 matches the int32 writer above. The other three card
                            // requests read int64 for their field 1.
                            int typed_tmp0 = source.ReadInt32();
                            instance.CardTid = typed_tmp0;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Card_CompCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Card_CompCard();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CardEid is written as a 64-bit varint on field 1, including when it is zero, followed by
        /// any stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Card_DecompCard instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Card_DecompCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Card_DecompCard), ((object) instance).GetType());

            long typed_tmp23 = instance.CardEid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt64(typed_tmp23, source);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Card_DecompCard Read(global::Acme.Protoes.CS_Card_DecompCard instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Card_DecompCard();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // A repeated field 1 overwrites CardEid, and unknown fields fall
                            // through to extension data.
                            long typed_tmp2 = source.ReadInt64();
                            instance.CardEid = typed_tmp2;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Card_DecompCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Card_DecompCard();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Eid is sent as a field-1 int64 varint with no default skipping, so even an Eid of 0
        /// appears on the wire as 0x08 0x00.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Card_ReadCard instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Card_ReadCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Card_ReadCard), ((object) instance).GetType());

            long typed_tmp23 = instance.Eid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt64(typed_tmp23, source);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Card_ReadCard Read(global::Acme.Protoes.CS_Card_ReadCard instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Card_ReadCard();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The same int64 reading as the writer. If no field 1 arrives, Eid
                            // keeps the value it had in the passed or newly constructed instance.
                            long typed_tmp2 = source.ReadInt64();
                            instance.Eid = typed_tmp2;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Card_ReadCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Card_ReadCard();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// CardEid uses the same field-1 int64 varint layout as the decompose request, followed by
        /// any stored extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Card_UpgradeCard instance, global::ProtoBuf.ProtoWriter source) {
            if (((object) instance).GetType() != typeof(global::Acme.Protoes.CS_Card_UpgradeCard)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Card_UpgradeCard), ((object) instance).GetType());

            long typed_tmp23 = instance.CardEid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, source);
            global::ProtoBuf.ProtoWriter.WriteInt64(typed_tmp23, source);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, source);
        }
        private static global::Acme.Protoes.CS_Card_UpgradeCard Read(global::Acme.Protoes.CS_Card_UpgradeCard instance, global::ProtoBuf.ProtoReader source) {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
                switch (fieldNumber) {
                    case 1:
                {
                            if (instance == null) {
                                instance = new global::Acme.Protoes.CS_Card_UpgradeCard();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // CardEid is read as a 64-bit varint. The last field 1 on the wire
                            // decides the stored value, and an empty message returns a new,
                            // registered instance.
                            long typed_tmp2 = source.ReadInt64();
                            instance.CardEid = typed_tmp2;
                }
                        break;
                    default:
                        if (instance == null) {
                            instance = new global::Acme.Protoes.CS_Card_UpgradeCard();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new global::Acme.Protoes.CS_Card_UpgradeCard();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
