/*
 * Encodes and decodes the card-case and conference request messages to and from the protobuf wire
 * format, with one Write and one Read overload per message type, chosen by the static type of the
 * argument. Each Write first rejects any instance whose runtime type is not exactly the declared
 * type. It then emits the single field, if there is one, under field number 1, and appends
 * extension data so that unknown fields captured earlier go back out. Each Read loops over field
 * headers until none are left, creates the target object only when needed and registers it with
 * the reader, and stores any unrecognised field in the object's extension data. Passing an
 * existing object to Read merges the stream into it rather than replacing it.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
namespace Acme.Client {
    public sealed partial class PbSerializer : TypeModel {
        /// <summary>
        /// Writes a DnCase message: the exact-type check, then Pos as field 1, then any retained
        /// unknown fields. obj must be non-null, since GetType on a null reference throws before
        /// anything is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_CardCase_DnCase obj,ProtoBuf.ProtoWriter dest) {
            // Only the exact declared type passes; an instance of a derived class is handed to
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_CardCase_DnCase)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_CardCase_DnCase), obj.GetType());
            int s1 = obj.Pos;
            // Pos is written unconditionally, even when zero. Pos = 5 produces the tag byte 0x08
            // (field 1 shifted left three bits, wire type 0) followed by 0x05, and Pos = 0 still
            // costs the two bytes 0x08 0x00. A negative value is encoded as a ten-byte varint.
            ProtoWriter.WriteFieldHeader( 1, (ProtoBuf.WireType)WireType.Variant, dest);
            ProtoWriter.WriteInt32(s1, dest);
            // Replays fields that an earlier Read did not recognise, after the known field, so a
            // message decoded and re-encoded here keeps data it has no property for.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes a DnCase, merging into obj when the caller supplies one and building a new
        /// instance otherwise; fields absent from the stream leave obj's existing values untouched.
        /// </summary>
        private static global::Acme.Protoes.CS_CardCase_DnCase Read(global::Acme.Protoes.CS_CardCase_DnCase obj,ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields the next field number and returns zero at the end of the
            // message or sub-item, which ends the loop.
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject at once, before any of its fields are filled.
                    if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_DnCase();ProtoReader.NoteObject(obj, source);}
                    // If field 1 appears more than once, each occurrence overwrites Pos, so the
                    // last value in the stream wins.
                    int o0; o0 = source.ReadInt32(); obj.Pos = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_DnCase();ProtoReader.NoteObject(obj, source);}
                    // Any other field number is kept as extension data on the object instead of
                    // being dropped, which is what lets the matching Write reproduce it.
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            // An empty message still yields a fresh, registered instance, so callers get a
            // non-null result even for zero bytes of input.
            if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_DnCase();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// GetCardCase has no fields of its own, so after the type check only extension data is
        /// written; a fresh instance encodes to zero bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_CardCase_GetCardCase obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_CardCase_GetCardCase)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_CardCase_GetCardCase), obj.GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// With no known fields, every field number falls to the default branch and is preserved as
        /// extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_CardCase_GetCardCase Read(global::Acme.Protoes.CS_CardCase_GetCardCase obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_GetCardCase();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_GetCardCase();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes UpCase, whose only field is an embedded CardCase_CardCaseElem message under field
        /// 1 with the length-delimited wire type.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_CardCase_UpCase obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_CardCase_UpCase)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_CardCase_UpCase), obj.GetType());
            global::Acme.Protoes.CardCase_CardCaseElem val = obj.Elem;
            // A null Elem is omitted entirely, so a reader sees no field 1 and leaves its own Elem
            // as it was.
            if (val != null) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the element's byte
                // length can precede its content; the token returned here must be the one passed
                // to EndSubItem, with exactly one nested Write between them.
                ProtoBuf.SubItemToken stoken = ProtoWriter.StartSubItem(val, dest);
                // Overload resolution on val's static type picks the element's Write, not this
                // one.
                Write( val, dest);
                ProtoWriter.EndSubItem(stoken, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes UpCase, reading the embedded element between StartSubItem and EndSubItem so the
        /// nested Read stops at the element's length boundary and not at the end of the outer
        /// message.
        /// </summary>
        private static global::Acme.Protoes.CS_CardCase_UpCase Read(global::Acme.Protoes.CS_CardCase_UpCase obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_UpCase();ProtoReader.NoteObject(obj, source);}
                    // The current Elem, possibly null, is handed to the nested Read, so a repeated
                    // field 1 or a caller-supplied obj merges into the existing element instead of
                    // starting over.
                    global::Acme.Protoes.CardCase_CardCaseElem oval0= obj.Elem;
                    ProtoBuf.SubItemToken num0 = ProtoReader.StartSubItem(source);
                    global::Acme.Protoes.CardCase_CardCaseElem nval0= Read(oval0, source);
                    ProtoReader.EndSubItem(num0, source);
                    // Elem is replaced only by a non-null result, so this step never clears a
                    // prior value.
                    if (nval0 != null) { obj.Elem = nval0; }
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_UpCase();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_CardCase_UpCase();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes ApplyForEnter with ConferenceId as field 1 of the length-delimited string type.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_ApplyForEnter obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_ApplyForEnter)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_ApplyForEnter), obj.GetType());
            string s1 = obj.ConferenceId;
            // A null ConferenceId is left out of the output, so to a reader null looks the same as
            // never set; the check is on the reference, not on the content.
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                // WriteString emits the byte length and then the UTF-8 bytes: ConferenceId "ab"
                // after its tag 0x0A encodes as 0x02 0x61 0x62.
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes ApplyForEnter; ConferenceId is assigned only from a non-null string, so the
        /// object's prior value survives when field 1 is absent.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_ApplyForEnter Read(global::Acme.Protoes.CS_Conference_ApplyForEnter obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApplyForEnter();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.ConferenceId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApplyForEnter();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApplyForEnter();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes ApproveApply, carrying ApplyerId as field 1; a null ApplyerId leaves only the
        /// trailing extension data in the output.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_ApproveApply obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_ApproveApply)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_ApproveApply), obj.GetType());
            string s1 = obj.ApplyerId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes ApproveApply into obj or a new instance; repeated occurrences of field 1
        /// overwrite ApplyerId in turn, leaving the last.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_ApproveApply Read(global::Acme.Protoes.CS_Conference_ApproveApply obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApproveApply();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.ApplyerId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApproveApply();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ApproveApply();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes Create with Name as field 1; for Name "x" the output is 0x0A 0x01 0x78, followed
        /// by any retained unknown fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_Create obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_Create)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_Create), obj.GetType());
            string s1 = obj.Name;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes Create. Because the object is created only when a field arrives or at the end, a
        /// caller can pass an instance to reuse, and Name is overwritten only if the stream carries
        /// it.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_Create Read(global::Acme.Protoes.CS_Conference_Create obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Create();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.Name = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Create();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Create();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes Demote, sending MemberId as field 1 and skipping it when the reference is null.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_Demote obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_Demote)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_Demote), obj.GetType());
            string s1 = obj.MemberId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes Demote; any field other than 1 is stored on the object rather than discarded.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_Demote Read(global::Acme.Protoes.CS_Conference_Demote obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Demote();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.MemberId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Demote();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Demote();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Destory has no declared fields, so its encoding consists of extension data alone.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_Destory obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_Destory)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_Destory), obj.GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads Destory by passing every field to extension data; the loop still runs to the end
        /// header, so the whole message is consumed.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_Destory Read(global::Acme.Protoes.CS_Conference_Destory obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Destory();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Destory();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Exit carries no fields; the exact-type check runs before the extension data is appended.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_Exit obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_Exit)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_Exit), obj.GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Every field header leads to the default branch, and a stream with no fields still
        /// returns a new registered instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_Exit Read(global::Acme.Protoes.CS_Conference_Exit obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Exit();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Exit();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// GetApplyerList has no fields of its own and writes only retained extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_GetApplyerList obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_GetApplyerList)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_GetApplyerList), obj.GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes GetApplyerList; since no field number is recognised, incoming fields survive
        /// only as extension data for a later Write.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_GetApplyerList Read(global::Acme.Protoes.CS_Conference_GetApplyerList obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetApplyerList();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetApplyerList();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes GetMember with MemberId as field 1, the same layout Demote and Promote use, so
        /// for equal MemberId the three encode to identical bytes and differ only in which overload
        /// and target type the caller picks.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_GetMember obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_GetMember)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_GetMember), obj.GetType());
            string s1 = obj.MemberId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes GetMember; the null guard on the read string keeps an existing MemberId if
        /// ReadString yields null.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_GetMember Read(global::Acme.Protoes.CS_Conference_GetMember obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMember();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.MemberId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMember();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMember();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes GetMembers with ConferenceId as field 1, matching ApplyForEnter byte for byte, so
        /// the wire data alone does not tell the two apart.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_GetMembers obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_GetMembers)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_GetMembers), obj.GetType());
            string s1 = obj.ConferenceId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes GetMembers, merging ConferenceId into obj when one is passed in.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_GetMembers Read(global::Acme.Protoes.CS_Conference_GetMembers obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMembers();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.ConferenceId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMembers();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMembers();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// GetMyConferenceData has no declared fields, so after the exact-type check only extension
        /// data is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_GetMyConferenceData obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_GetMyConferenceData)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_GetMyConferenceData), obj.GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Reads GetMyConferenceData, keeping every incoming field as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_GetMyConferenceData Read(global::Acme.Protoes.CS_Conference_GetMyConferenceData obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMyConferenceData();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_GetMyConferenceData();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes ModiAnnouncement with Content as field 1 when non-null; longer content just gets
        /// a longer length prefix, for example 200 bytes of content take the two-byte varint 0xC8
        /// 0x01.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_ModiAnnouncement obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_ModiAnnouncement)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_ModiAnnouncement), obj.GetType());
            string s1 = obj.Content;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes ModiAnnouncement; Content takes the last non-null string read from field 1.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_ModiAnnouncement Read(global::Acme.Protoes.CS_Conference_ModiAnnouncement obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiAnnouncement();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.Content = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiAnnouncement();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiAnnouncement();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes ModiHeadIcon, whose int HeadIcon goes out as a varint under field 1 and, unlike
        /// the string fields, is written even when zero.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_ModiHeadIcon obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_ModiHeadIcon)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_ModiHeadIcon), obj.GetType());
            // HeadIcon = 300 encodes after the tag 0x08 as 0xAC 0x02: the low seven bits with the
            // continuation bit set, then the remaining bits.
            int s1 = obj.HeadIcon;
            ProtoWriter.WriteFieldHeader( 1, (ProtoBuf.WireType)WireType.Variant, dest);
            ProtoWriter.WriteInt32(s1, dest);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes ModiHeadIcon; HeadIcon is assigned straight from ReadInt32 with no null check,
        /// and an absent field 1 leaves HeadIcon at its prior or default value.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_ModiHeadIcon Read(global::Acme.Protoes.CS_Conference_ModiHeadIcon obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiHeadIcon();ProtoReader.NoteObject(obj, source);}
                    int o0; o0 = source.ReadInt32(); obj.HeadIcon = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiHeadIcon();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_ModiHeadIcon();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes Promote: MemberId as field 1 after the exact-type check, then retained unknown
        /// fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_Promote obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_Promote)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_Promote), obj.GetType());
            string s1 = obj.MemberId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes Promote into obj or a lazily created instance, registering a new one with the
        /// reader before setting MemberId.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_Promote Read(global::Acme.Protoes.CS_Conference_Promote obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Promote();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.MemberId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Promote();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_Promote();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
        /// <summary>
        /// Writes RefuseApply in the same ApplyerId-as-field-1 layout as ApproveApply.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Conference_RefuseApply obj,ProtoBuf.ProtoWriter dest) {
            if (obj.GetType() != typeof(global::Acme.Protoes.CS_Conference_RefuseApply)) ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Conference_RefuseApply), obj.GetType());
            string s1 = obj.ApplyerId;
            if (!object.ReferenceEquals(s1, null)) {
                ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            };
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes RefuseApply. As with every Read here, the result is never null, because the
        /// final check creates an instance when the stream had no fields.
        /// </summary>
        private static global::Acme.Protoes.CS_Conference_RefuseApply Read(global::Acme.Protoes.CS_Conference_RefuseApply obj,ProtoBuf.ProtoReader source) {
            int num;
            while((num=source.ReadFieldHeader())>0) {
                switch (num) {
                    case 1:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_RefuseApply();ProtoReader.NoteObject(obj, source);}
                    string o0; o0 =source.ReadString(); if (!object.ReferenceEquals(o0, null)) obj.ApplyerId = o0;
                    continue;
                    default:
                    if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_RefuseApply();ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData((IExtensible)obj);
                    continue;
                };
            }
            if(obj == null) {obj = new global::Acme.Protoes.CS_Conference_RefuseApply();ProtoReader.NoteObject(obj, source);}
            return obj;
        }
    }
}
