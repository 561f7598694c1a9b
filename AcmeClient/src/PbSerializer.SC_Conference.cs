/*
 * Pairs of static Write and Read overloads encode and decode the conference reply messages, plus
 * one friend reply, using protobuf-net's ProtoWriter and ProtoReader; the overload is chosen by
 * the message type. Each Write first rejects any object that is not exactly the expected type. It
 * then emits the fields in field-number order, writes nested messages as length-prefixed sub-items
 * by calling the nested type's own Write, and finally appends any stored unknown fields. Each Read
 * loops over field headers until the reader reports 0. It creates and registers the target object
 * when the first field arrives, routes fields by number, keeps unknown numbers as extension data,
 * and returns a non-null object even for an empty payload.
 */
using System;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        #region 联盟
        /// <summary>
        /// Encodes SC_Conference_GetMember as ErrCode in field 1, an optional nested member in
        /// field 2, then any extension data captured earlier.
        /// </summary>
        private static void Write(SC_Conference_GetMember value, ProtoWriter dest)
        {
            // Only the exact type is accepted, and any subclass instance is passed to
            // ThrowUnexpectedSubtype. The field list below is fixed to this type's members, so a
            // derived type's extra members have nowhere to go.
            if (value.GetType() != typeof(SC_Conference_GetMember))
                ThrowUnexpectedSubtype(typeof(SC_Conference_GetMember), value.GetType());
            int errCode = value.ErrCode;
            // ErrCode is written even when it is zero, so field 1 is present in every encoded
            // reply. Its header byte is (1 << 3) | 0 = 8 for the varint wire type, so an ErrCode
            // of 0 encodes as the two bytes 8 and 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            Conference_ConferenceMember member = value.Members;
            // When Members is null, field 2 is left out entirely, and a reader merging into an
            // existing object keeps whatever Members it already holds.
            if (member != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the member is emitted as
                // a length-prefixed block. The token returned here must be handed to the matching
                // EndSubItem. Field 2 with wire type String has the header byte (2 << 3) | 2 = 18.
                SubItemToken token = ProtoWriter.StartSubItem(member, dest);
                Write(member, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields stored on the object during an earlier Read are written last, so a
            // decode followed by an encode keeps fields this code does not model.
            ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Decodes into value when the caller passes one, which merges the stream into that object,
        /// or into a new instance otherwise. The returned object is never null.
        /// </summary>
        private static SC_Conference_GetMember Read(SC_Conference_GetMember value, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, and that
            // ends the loop. Any positive number is a field to handle.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The instance is created only when the first field arrives. NoteObject
                    // registers the new object with the reader before any of its fields are read.
                    if (value == null)
                    {
                        SC_Conference_GetMember instance = new SC_Conference_GetMember();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else if (num == 2)
                {
                    if (value == null)
                    {
                        SC_Conference_GetMember instance = new SC_Conference_GetMember();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // The Members already on the target is handed to the nested Read, so that read
                    // can fill the existing object instead of always starting from a blank one.
                    Conference_ConferenceMember member = value.Members;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    var readMember = Read(member, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    var result = readMember;
                    // The result is assigned only when the nested read yields an object; otherwise
                    // the previous reference stays.
                    if (result != null)
                        value.Members = result;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_GetMember instance = new SC_Conference_GetMember();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // An unrecognised field number is stored as extension data on the message
                    // rather than discarded, and Write re-emits these fields through
                    // AppendExtensionData.
                    source.AppendExtensionData(value);
                }
            }
            // With no fields at all, for example a zero-length sub-item and a null value, a
            // default instance is still created and registered here, so callers never receive
            // null.
            if (value == null)
            {
                SC_Conference_GetMember instance = new SC_Conference_GetMember();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Encodes the list form of the member reply. Each element of Members gets its own field-2
        /// header and sub-item, so three members produce three consecutive field-2 blocks, each
        /// with header byte 18.
        /// </summary>
        private static void Write(SC_Conference_GetMembers value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_GetMembers))
                ThrowUnexpectedSubtype(typeof (SC_Conference_GetMembers), value.GetType());
            int errCode = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            List<Conference_ConferenceMember> members = value.Members;
            // A null list writes nothing for field 2. An empty list also writes nothing, because
            // the loop has no iterations, so the wire form cannot tell the two apart.
            if (members != null)
            {
                List<Conference_ConferenceMember> conferenceMemberList = members;
                foreach (Conference_ConferenceMember member in conferenceMemberList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(member, dest);
                    Write(member, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Uses nested negated tests in place of the if/else chain the other readers use, but
        /// routes fields the same way: 1 reads ErrCode, 2 reads a run of members, and any other
        /// number becomes extension data.
        /// </summary>
        private static SC_Conference_GetMembers Read(SC_Conference_GetMembers value, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                if ((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    // A field number other than 1 falls into this branch; inside it, 2 is handled
                    // separately and all others are stored as extension data.
                    if (fieldNumber != 1)
                    {
                        if (fieldNumber != 2)
                        {
                            if (value == null)
                            {
                                SC_Conference_GetMembers instance = new SC_Conference_GetMembers();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            source.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                SC_Conference_GetMembers instance = new SC_Conference_GetMembers();
                                ProtoReader.NoteObject(instance, source);
                                value = instance;
                            }
                            List<Conference_ConferenceMember> conferenceMemberList = value.Members ?? new List<Conference_ConferenceMember>();
                            // The current field number is captured so the do-while below can keep
                            // reading as long as the next header repeats the same field.
                            int field = source.FieldNumber;
                            // TryReadFieldHeader consumes the next header only when it matches
                            // field. For a run of three consecutive field-2 entries the body runs
                            // three times, and a header that does not match is left for the outer
                            // ReadFieldHeader.
                            do
                            {
                                List<Conference_ConferenceMember> list = conferenceMemberList;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing null makes every entry decode into a new
                                // Conference_ConferenceMember instead of merging into the previous
                                // entry.
                                var item = Read((Conference_ConferenceMember) null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(field));
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            SC_Conference_GetMembers instance = new SC_Conference_GetMembers();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        // A later occurrence of field 1 overwrites an earlier one, so the last
                        // ErrCode in the stream wins.
                        int errCode = source.ReadInt32();
                        value.ErrCode = errCode;
                    }
                }
                else
                    break;
            }
            // Reached when the stream held no fields and no target was passed in; the reader still
            // returns a registered empty object.
            if (value == null)
            {
                SC_Conference_GetMembers instance = new SC_Conference_GetMembers();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Encodes the reply carrying the player's own conference: ErrCode as field 1, then
        /// ConferenceData as a length-prefixed field-2 sub-item when it is non-null.
        /// </summary>
        private static void Write(SC_Conference_GetMyConferenceData value, ProtoWriter dest)
        {
            // The exact-type check keeps this fixed two-field layout from being applied to a
            // subclass.
            if (value.GetType() != typeof (SC_Conference_GetMyConferenceData))
                ThrowUnexpectedSubtype(typeof (SC_Conference_GetMyConferenceData), value.GetType());
            int num = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            Conference_ConferenceData conferenceData = value.ConferenceData;
            if (conferenceData != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(conferenceData, dest);
                Write(conferenceData, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes field 1 into ErrCode and field 2 into ConferenceData; other field numbers are
        /// kept as extension data.
        /// </summary>
        private static SC_Conference_GetMyConferenceData Read(SC_Conference_GetMyConferenceData value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_GetMyConferenceData instance = new SC_Conference_GetMyConferenceData();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else if (num == 2)
                {
                    if (value == null)
                    {
                        SC_Conference_GetMyConferenceData instance = new SC_Conference_GetMyConferenceData();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // The ConferenceData already on the target is passed to the nested Read, so
                    // repeated or merged field-2 data is read against the same object instead of a
                    // new one.
                    Conference_ConferenceData conferenceData = value.ConferenceData;
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    var readData = Read(conferenceData, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    var result = readData;
                    // A null result from the nested read leaves the existing ConferenceData
                    // untouched.
                    if (result != null)
                        value.ConferenceData = result;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_GetMyConferenceData instance = new SC_Conference_GetMyConferenceData();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            // This final guard gives the same non-null result for a payload with no fields as the
            // earlier readers do.
            if (value == null)
            {
                SC_Conference_GetMyConferenceData instance = new SC_Conference_GetMyConferenceData();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Encodes ErrCode as field 1 and the announcement Content as string field 2. A string is
        /// length-delimited but needs no sub-item token, because WriteString writes its own length
        /// prefix.
        /// </summary>
        private static void Write(SC_Conference_ModiAnnouncement value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_ModiAnnouncement))
                ThrowUnexpectedSubtype(typeof (SC_Conference_ModiAnnouncement), value.GetType());
            int errCode = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            string obj = value.Content;
            // A null Content is skipped, while an empty string is still written, as header 18
            // followed by a zero length.
            if (obj != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(obj, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ErrCode from field 1 and Content from field 2, storing any other field number as
        /// extension data.
        /// </summary>
        private static SC_Conference_ModiAnnouncement Read(SC_Conference_ModiAnnouncement value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_ModiAnnouncement instance = new SC_Conference_ModiAnnouncement();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else if (num == 2)
                {
                    if (value == null)
                    {
                        SC_Conference_ModiAnnouncement instance = new SC_Conference_ModiAnnouncement();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // A present but empty field 2 reads as an empty string and replaces Content,
                    // whereas a missing field 2 leaves the target's Content as it was.
                    string str = source.ReadString();
                    if (str != null)
                        value.Content = str;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_ModiAnnouncement instance = new SC_Conference_ModiAnnouncement();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_ModiAnnouncement instance = new SC_Conference_ModiAnnouncement();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Both fields are varint int32s written unconditionally. A HeadIcon of 0 still costs two
        /// bytes on the wire: header (2 &lt;&lt; 3) | 0 = 16, then the value 0.
        /// </summary>
        private static void Write(SC_Conference_ModiHeadIcon value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_ModiHeadIcon))
                ThrowUnexpectedSubtype(typeof (SC_Conference_ModiHeadIcon), value.GetType());
            int errCode = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(errCode, dest);
            int headIcon = value.HeadIcon;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(headIcon, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Decodes ErrCode from field 1 and HeadIcon from field 2, and stores any other field
        /// number as extension data.
        /// </summary>
        private static SC_Conference_ModiHeadIcon Read(SC_Conference_ModiHeadIcon value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_ModiHeadIcon instance = new SC_Conference_ModiHeadIcon();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else if (num == 2)
                {
                    if (value == null)
                    {
                        SC_Conference_ModiHeadIcon instance = new SC_Conference_ModiHeadIcon();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // No null guard is needed here because ReadInt32 yields a value type; each
                    // field-2 occurrence overwrites HeadIcon.
                    int headIcon = source.ReadInt32();
                    value.HeadIcon = headIcon;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_ModiHeadIcon instance = new SC_Conference_ModiHeadIcon();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_ModiHeadIcon instance = new SC_Conference_ModiHeadIcon();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// The promote reply carries only ErrCode. With ErrCode 5 the body before any extension
        /// data is the two bytes 8 and 5.
        /// </summary>
        private static void Write(SC_Conference_Promote value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_Promote))
                ThrowUnexpectedSubtype(typeof (SC_Conference_Promote), value.GetType());
            int num = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Only field 1 is recognised; every other field number is kept as extension data, so it
        /// survives a later re-encode of the same object.
        /// </summary>
        private static SC_Conference_Promote Read(SC_Conference_Promote value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_Promote instance = new SC_Conference_Promote();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_Promote instance = new SC_Conference_Promote();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_Promote instance = new SC_Conference_Promote();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Same single-field layout as SC_Conference_Promote. A negative ErrCode such as -1 is
        /// sign-extended to 64 bits under the protobuf int32 varint rule and takes ten bytes after
        /// its header.
        /// </summary>
        private static void Write(SC_Conference_RefuseApply value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_RefuseApply))
                ThrowUnexpectedSubtype(typeof (SC_Conference_RefuseApply), value.GetType());
            int num = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads field 1 into ErrCode; any other field number is kept as extension data, and an
        /// empty payload still yields a new instance.
        /// </summary>
        private static SC_Conference_RefuseApply Read(SC_Conference_RefuseApply value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_RefuseApply instance = new SC_Conference_RefuseApply();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_RefuseApply instance = new SC_Conference_RefuseApply();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_RefuseApply instance = new SC_Conference_RefuseApply();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// In this message field 1 is SearchText, not ErrCode, and it is skipped when null. The
        /// paging values Page, NumPerPage and TotalCnt are fields 2 to 4. Each ConferenceList
        /// element becomes its own field-5 sub-item, with header byte (5 &lt;&lt; 3) | 2 = 42.
        /// </summary>
        private static void Write(SC_Conference_SearchConferences value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_SearchConferences))
                ThrowUnexpectedSubtype(typeof (SC_Conference_SearchConferences), value.GetType());
            string obj = value.SearchText;
            if (obj != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(obj, dest);
            }
            // Page, NumPerPage and TotalCnt are written even when zero, so a search with all three
            // at 0 still emits three two-byte fields: headers 16, 24 and 32, each followed by 0.
            int page = value.Page;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(page, dest);
            int numPerPage = value.NumPerPage;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(numPerPage, dest);
            int totalCnt = value.TotalCnt;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalCnt, dest);
            List<Conference_ConferenceData> conferenceDataList = value.ConferenceList;
            if (conferenceDataList != null)
            {
                List<Conference_ConferenceData> conferences = conferenceDataList;
                foreach (Conference_ConferenceData data in conferences)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(data, dest);
                    Write(data, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Fields 1 to 4 overwrite SearchText and the paging values on the target. Field 5 goes
        /// through the same repeated-entry loop as the member list, and any other number becomes
        /// extension data.
        /// </summary>
        private static SC_Conference_SearchConferences Read(SC_Conference_SearchConferences value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    // Same rule as the announcement reader: a null string never clears SearchText,
                    // but an empty one replaces it.
                    string str = source.ReadString();
                    if (str != null)
                        value.SearchText = str;
                }
                else if (num == 2)
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int page = source.ReadInt32();
                    value.Page = page;
                }
                else if (num == 3)
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int numPerPage = source.ReadInt32();
                    value.NumPerPage = numPerPage;
                }
                else if (num == 4)
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int totalCnt = source.ReadInt32();
                    value.TotalCnt = totalCnt;
                }
                else if (num == 5)
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    List<Conference_ConferenceData> conferenceDataList = value.ConferenceList ?? new List<Conference_ConferenceData>();
                    // The loop stays on field 5 only while the next header repeats it. A field-2
                    // header between two field-5 entries sends control back to the outer loop, and
                    // a later field-5 entry starts this do-while again.
                    int field = source.FieldNumber;
                    do
                    {
                        List<Conference_ConferenceData> list = conferenceDataList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each conference entry is read from null, so every field-5 sub-item gives
                        // a separate Conference_ConferenceData object.
                        var item = Read((Conference_ConferenceData) null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_SearchConferences instance = new SC_Conference_SearchConferences();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// This reply has no ErrCode. PlayerDataList entries are field-1 sub-items, so a null or
        /// empty list produces a message that holds only whatever extension data the object
        /// carries.
        /// </summary>
        private static void Write(SC_Conference_SomeoneApplied value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_SomeoneApplied))
                ThrowUnexpectedSubtype(typeof (SC_Conference_SomeoneApplied), value.GetType());
            List<Player_PlayerData> playerDataList = value.PlayerDataList;
            if (playerDataList != null)
            {
                List<Player_PlayerData> players = playerDataList;
                foreach (Player_PlayerData playerData in players)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(playerData, dest);
                    Write(playerData, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 1 is the repeated player entry; every other field number is stored as extension
        /// data. An empty payload still yields a new registered instance.
        /// </summary>
        private static SC_Conference_SomeoneApplied Read(SC_Conference_SomeoneApplied value, ProtoReader source)
        {
            while (true)
            {
                int fieldNumber;
                if ((fieldNumber = source.ReadFieldHeader()) > 0)
                {
                    if (fieldNumber != 1)
                    {
                        if (value == null)
                        {
                            SC_Conference_SomeoneApplied instance = new SC_Conference_SomeoneApplied();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        source.AppendExtensionData(value);
                    }
                    else
                    {
                        if (value == null)
                        {
                            SC_Conference_SomeoneApplied instance = new SC_Conference_SomeoneApplied();
                            ProtoReader.NoteObject(instance, source);
                            value = instance;
                        }
                        List<Player_PlayerData> playerDataList = value.PlayerDataList ?? new List<Player_PlayerData>();
                        // The field number just read, here 1, is kept so TryReadFieldHeader can
                        // gather the consecutive player entries in one pass.
                        int num = source.FieldNumber;
                        do
                        {
                            List<Player_PlayerData> list = playerDataList;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Decoding each Player_PlayerData from null gives one new object per
                            // entry, rather than merging entries into each other.
                            var item = Read((Player_PlayerData) null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                }
                else
                    break;
            }
            if (value == null)
            {
                SC_Conference_SomeoneApplied instance = new SC_Conference_SomeoneApplied();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Like SC_Conference_Promote and SC_Conference_RefuseApply, this reply encodes only
        /// ErrCode in field 1, followed by any extension data.
        /// </summary>
        private static void Write(SC_Conference_VoidMember value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Conference_VoidMember))
                ThrowUnexpectedSubtype(typeof (SC_Conference_VoidMember), value.GetType());
            int num = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads ErrCode from field 1 and keeps any other field number as extension data; it
        /// returns a new registered instance when the payload is empty.
        /// </summary>
        private static SC_Conference_VoidMember Read(SC_Conference_VoidMember value, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (value == null)
                    {
                        SC_Conference_VoidMember instance = new SC_Conference_VoidMember();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    int errCode = source.ReadInt32();
                    value.ErrCode = errCode;
                }
                else
                {
                    if (value == null)
                    {
                        SC_Conference_VoidMember instance = new SC_Conference_VoidMember();
                        ProtoReader.NoteObject(instance, source);
                        value = instance;
                    }
                    source.AppendExtensionData(value);
                }
            }
            if (value == null)
            {
                SC_Conference_VoidMember instance = new SC_Conference_VoidMember();
                ProtoReader.NoteObject(instance, source);
                value = instance;
            }
            return value;
        }
        /// <summary>
        /// Encodes the one-sided friend-add reply as ErrCode in field 1 and FriendId as string
        /// field 2, which is omitted when null. The layout matches SC_Conference_ModiAnnouncement
        /// with a different string.
        /// </summary>
        private static void Write(SC_Friend_AddFriendByOneSide value, ProtoWriter dest)
        {
            if (value.GetType() != typeof (SC_Friend_AddFriendByOneSide))
                ThrowUnexpectedSubtype(typeof (SC_Friend_AddFriendByOneSide), value.GetType());
            int num = value.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            // An empty FriendId is still written as header 18 plus a zero length; only null
            // suppresses field 2.
            string obj = value.FriendId;
            if (obj != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(obj, dest);
            }
            ProtoWriter.AppendExtensionData(value, dest);
        }
        #endregion
    }
}
