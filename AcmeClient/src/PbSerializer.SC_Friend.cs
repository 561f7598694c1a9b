/*
 * Converts the friend-related server-to-client messages in Acme.Protoes to and from the protocol
 * buffers wire format, as static Write and Read overloads on the partial PbSerializer type model.
 * Each Write first rejects any runtime type other than the exact message type. It then emits the
 * known fields in field-number order with their wire types, and finally appends any stored
 * extension data so that unrecognised fields survive a round trip. Each Read loops over field
 * headers until the reader reports no more. It creates and registers the target with NoteObject
 * when it is first needed, sends known field numbers to typed reads and hands every other number
 * to AppendExtensionData. Nested Friend_FriendData values go through that type's own Write and
 * Read overloads, inside paired StartSubItem and EndSubItem calls that share one token.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Fills obj from the reader's current message, or creates a new instance if obj is null.
        /// Field 1 is read as the varint ErrCode and field 2 as the string FriendId. If a field
        /// appears twice, the later value overwrites the earlier one, which matches protobuf's
        /// last-wins rule for scalar fields.
        /// </summary>
        private static Acme.Protoes.SC_Friend_AddFriendByOneSide Read(Acme.Protoes.SC_Friend_AddFriendByOneSide obj, ProtoReader reader)
        {
            // num holds the field number from the current header.
            int num;
            // The loop ends on any value of 0 or less, which ReadFieldHeader returns when the
            // message or the enclosing sub-item has no more fields.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field is actually read, and
                        // NoteObject registers it with the reader before any member is set. The
                        // same guard appears in every branch because any field may be the first
                        // one on the wire.
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                        }
                        // ReadInt32 decodes a varint. For example, the bytes 0x08 0x05 mean field
                        // 1, varint, and give ErrCode 5.
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                        }
                        string FriendId = reader.ReadString();
                        // A null result leaves any FriendId already on obj unchanged instead of
                        // clearing it.
                        if (FriendId != null)
                        {
                            obj.FriendId = FriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
                            }
                            // Any field number not listed above is stored on obj as extension
                            // data, so a later Write can emit it again. The cast throws
                            // InvalidCastException if the message type does not implement
                            // IExtensible.
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            // A payload with no headers at all still produces a new, registered instance with
            // default members, so this method does not return null.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_AddFriendByOneSide(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Serializes SC_Friend_ApplyFriend with ErrCode in field 1, then FriendId in field 2, then
        /// the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApplyFriend obj, ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype,
            // because only the base members would be written. A null obj fails earlier, at
            // GetType, with a NullReferenceException.
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_ApplyFriend))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_ApplyFriend), ((object)obj).GetType());
            }
            // ErrCode is written every time, even when it is 0; ErrCode 0 becomes 0x08 0x00. A
            // negative value takes ten varint bytes because int32 is sign-extended to 64 bits on
            // the wire.
            int ErrCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(ErrCode, (ProtoWriter)writer);
            string FriendId = obj.FriendId;
            // A null FriendId leaves field 2 out entirely. A non-null value is written
            // length-prefixed, so "ab" becomes 0x12 0x02 followed by its two UTF-8 bytes, and an
            // empty string still writes 0x12 0x00.
            if (FriendId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(FriendId, (ProtoWriter)writer);
            }
            // Extension data goes last, so fields that Read stored under unknown numbers are
            // emitted after the known ones.
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Reverses the Write above. Field 1 sets ErrCode, field 2 sets FriendId, and any other
        /// number becomes extension data, so an ApplyFriend written and then read back keeps its
        /// unknown fields.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApplyFriend Read(Acme.Protoes.SC_Friend_ApplyFriend obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                        }
                        // Reading field 1 again simply replaces ErrCode; nothing accumulates.
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                        }
                        string FriendId = reader.ReadString();
                        // The null check matches the Write side, which leaves field 2 out when
                        // FriendId is null.
                        if (FriendId != null)
                        {
                            obj.FriendId = FriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            // With no fields on the wire, the result is a fresh ApplyFriend whose members keep
            // their constructor defaults.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApplyFriend(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Uses the same layout as ApplyFriend: ErrCode in field 1 every time, and FriendId in
        /// field 2 only when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApproveApply obj, ProtoWriter writer)
        {
            // The exact-type check stops a subtype from being written as if it were the base
            // message.
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_ApproveApply))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_ApproveApply), ((object)obj).GetType());
            }
            int ErrCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(ErrCode, (ProtoWriter)writer);
            string FriendId = obj.FriendId;
            if (FriendId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(FriendId, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }

        /// <summary>
        /// Reads fields 1 and 2 back into SC_Friend_ApproveApply; a repeated field replaces the
        /// earlier value, and every other field is kept as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApproveApply Read(Acme.Protoes.SC_Friend_ApproveApply obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                        }
                        // For example, the bytes 0x08 0x03 set ErrCode to 3.
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                        }
                        string FriendId = reader.ReadString();
                        if (FriendId != null)
                        {
                            obj.FriendId = FriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveApply(), reader);
            }
            return obj;
        }

        /// <summary>
        /// ApproveInvition carries only ErrCode in field 1, which is always written, followed by
        /// the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_ApproveInvition obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_ApproveInvition))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_ApproveInvition), ((object)obj).GetType());
            }
            int ErrCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(ErrCode, (ProtoWriter)writer);
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Field 1 is the only known field here. Any other field, including a field 2 that the
        /// neighbouring messages use for FriendId, is stored as extension data rather than dropped.
        /// </summary>
        private static Acme.Protoes.SC_Friend_ApproveInvition Read(Acme.Protoes.SC_Friend_ApproveInvition obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
                        }
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
                            }
                            // Keeping unknown fields means a message read and written again
                            // through this type does not lose data it does not understand.
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_ApproveInvition(), reader);
            }
            return obj;
        }

        /// <summary>
        /// In this message FriendId is field 1, unlike the ErrCode-bearing messages where it is
        /// field 2, so the field numbers are not shared across these types.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_BeApproved obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_BeApproved))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_BeApproved), ((object)obj).GetType());
            }
            // When FriendId is null, the output holds nothing but the extension data.
            string FriendId = obj.FriendId;
            if (FriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(FriendId, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Field 1 is read as a length-delimited string into FriendId; all other numbers become
        /// extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_BeApproved Read(Acme.Protoes.SC_Friend_BeApproved obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
                        }
                        string FriendId = reader.ReadString();
                        if (FriendId != null)
                        {
                            obj.FriendId = FriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            // An empty payload gives a new BeApproved whose FriendId keeps its constructor
            // default.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeApproved(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Uses the same layout as BeApproved: only FriendId, in field 1, when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_BeRefused obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_BeRefused))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_BeRefused), ((object)obj).GetType());
            }
            string FriendId = obj.FriendId;
            if (FriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(FriendId, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Mirrors the BeRefused Write, reading field 1 as FriendId and keeping every other field
        /// as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_BeRefused Read(Acme.Protoes.SC_Friend_BeRefused obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
                        }
                        // Each further field 1 on the wire overwrites FriendId, so the last one
                        // wins.
                        string FriendId = reader.ReadString();
                        if (FriendId != null)
                        {
                            obj.FriendId = FriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_BeRefused(), reader);
            }
            return obj;
        }

        /// <summary>
        /// CancleInvite has no declared fields, so its output consists only of whatever extension
        /// data obj carries.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_CancleInvite obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_CancleInvite))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_CancleInvite), ((object)obj).GetType());
            }
            // The exact-type check above still runs, so even this empty message rejects a subtype
            // or a null instance.
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Because no field is known, there is no switch: every header, whatever its number, is
        /// stored as extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_CancleInvite Read(Acme.Protoes.SC_Friend_CancleInvite obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_CancleInvite(), reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
            // A zero-length payload, which is how an instance without extension data is written,
            // reads back as a new default instance.
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_CancleInvite(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes ErrCode in field 1, then FirendData as a nested Friend_FriendData in field 2,
        /// then the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriend obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_GetFriend))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_GetFriend), ((object)obj).GetType());
            }
            int ErrCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(ErrCode, (ProtoWriter)writer);
            global::Acme.Protoes.Friend_FriendData FirendData = obj.FirendData;
            // A null FirendData leaves field 2 out; a non-null one is written with the
            // length-delimited wire type that embedded messages use.
            if (FirendData != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, (ProtoWriter)writer);
                // StartSubItem opens a length-delimited block, and EndSubItem closes it with the
                // same token. The two calls must stay paired around the nested Write, or the
                // block's extent on the wire will be wrong.
                SubItemToken val = ProtoWriter.StartSubItem((object)FirendData, (ProtoWriter)writer);
                // This call resolves to the Friend_FriendData Write overload because of
                // FirendData's static type.
                Write(FirendData, (ProtoWriter)writer);
                ProtoWriter.EndSubItem(val, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1 and a nested Friend_FriendData from field 2; all other
        /// numbers become extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriend Read(Acme.Protoes.SC_Friend_GetFriend obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                        }
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    case 2:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                            }
                            // The existing FirendData, possibly null, is passed to the nested
                            // Read. A second field 2 in the same message is therefore read into
                            // that same object rather than into a new one, following protobuf's
                            // merge rule for embedded messages.
                            global::Acme.Protoes.Friend_FriendData FirendData = obj.FirendData;
                            // The token limits the nested Read to the sub-message, so its header
                            // loop stops at the end of the sub-message and not at the end of the
                            // outer message.
                            SubItemToken val = ProtoReader.StartSubItem(reader);
                            global::Acme.Protoes.Friend_FriendData friend_FriendData = Read(FirendData, reader);
                            // EndSubItem must run with the token from StartSubItem before the
                            // outer loop reads its next header.
                            ProtoReader.EndSubItem(val, reader);
                            global::Acme.Protoes.Friend_FriendData friend_FriendData2 = friend_FriendData;
                            // The guard keeps the current FirendData if the nested Read returns
                            // null.
                            if (friend_FriendData2 != null)
                            {
                                obj.FirendData = friend_FriendData2;
                            }
                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriend(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes CurSeg in field 1 and MaxSeg in field 2, both every time and even when 0, then
        /// each list element in field 3, then the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriendList obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_GetFriendList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_GetFriendList), ((object)obj).GetType());
            }
            int CurSeg = obj.CurSeg;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(CurSeg, (ProtoWriter)writer);
            int MaxSeg = obj.MaxSeg;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(MaxSeg, (ProtoWriter)writer);
            List<global::Acme.Protoes.Friend_FriendData> FirendDataList = obj.FirendDataList;
            // A null or empty FirendDataList writes no field 3 at all. A list of three elements
            // writes three separate field-3 entries, in list order.
            if (FirendDataList != null)
            {
                List<global::Acme.Protoes.Friend_FriendData> list = FirendDataList;
                checked
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each element gets its own header and length-delimited sub-item, since
                        // repeated embedded messages cannot be packed.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, (ProtoWriter)writer);
                        global::Acme.Protoes.Friend_FriendData friend_FriendData = list[i];
                        SubItemToken val = ProtoWriter.StartSubItem((object)friend_FriendData, (ProtoWriter)writer);
                        Write(friend_FriendData, (ProtoWriter)writer);
                        ProtoWriter.EndSubItem(val, (ProtoWriter)writer);
                    }
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Reads CurSeg and MaxSeg as int32 varints and collects field-3 sub-messages as
        /// Friend_FriendData elements; all other numbers become extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriendList Read(Acme.Protoes.SC_Friend_GetFriendList obj, ProtoReader reader)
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
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                        }
                        // A repeated field 1 overwrites CurSeg; the same holds for MaxSeg in field
                        // 2.
                        int CurSeg = reader.ReadInt32();
                        obj.CurSeg = CurSeg;
                        continue;
                    }
    
                    case 2:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                        }
                        int MaxSeg = reader.ReadInt32();
                        obj.MaxSeg = MaxSeg;
                        continue;
                    }
    
                    case 3:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                        }
                        List<global::Acme.Protoes.Friend_FriendData> FirendDataList = obj.FirendDataList;
                        if (FirendDataList == null)
                        {
                            FirendDataList = new List<global::Acme.Protoes.Friend_FriendData>();
                        }
                        // The current field number is saved so that TryReadFieldHeader can take in
                        // directly following headers with the same number and read a run of
                        // adjacent elements in one pass. A field-3 element that comes after some
                        // other field returns here through case 3 on a later pass of the outer
                        // loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<global::Acme.Protoes.Friend_FriendData> list = FirendDataList;
                            SubItemToken val = ProtoReader.StartSubItem(reader);
                            // Passing a null target makes the nested Read create a new
                            // Friend_FriendData for every element, so no two list entries share an
                            // instance. The cast chooses the right overload for the null literal.
                            global::Acme.Protoes.Friend_FriendData friend_FriendData = Read((global::Acme.Protoes.Friend_FriendData)null, reader);
                            ProtoReader.EndSubItem(val, reader);
                            // Elements are added in the order they appear on the wire.
                            list.Add(friend_FriendData);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
    
                    default:
                    {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendList(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes FriendIdList as repeated strings in field 1 and StatusList as repeated enum
        /// varints in field 2, both unpacked, then the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_GetFriendsStatus obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_GetFriendsStatus))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_GetFriendsStatus), ((object)obj).GetType());
            }
            List<string> FriendIdList = obj.FriendIdList;
            if (FriendIdList != null)
            {
                List<string> list = FriendIdList;
                checked
                {
                    // Each string gets its own field-1 header, in list order; a null list writes
                    // nothing for field 1.
                    for (int i = 0; i < list.Count; i++)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.String, (ProtoWriter)writer);
                        ProtoWriter.WriteString(list[i], (ProtoWriter)writer);
                    }
                }
            }
            List<global::Acme.Protoes.PlayerStatus> StatusList = obj.StatusList;
            if (StatusList != null)
            {
                List<global::Acme.Protoes.PlayerStatus> list2 = StatusList;
                checked
                {
                    for (int j = 0; j < list2.Count; j++)
                    {
                        // Each status gets its own field-2 header with the varint wire type, which
                        // is the unpacked form of a repeated enum.
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, (ProtoWriter)writer);
                        // Enum members are mapped to wire numbers one by one instead of being
                        // cast: Offline 0, OutLobby 10, InLobby 20, Fighting 30. Any other value
                        // goes to ThrowEnumException. For example, [InLobby, Fighting] writes 0x10
                        // 0x14 0x10 0x1E.
                        switch (list2[j])
                        {
                            default:
                                ProtoWriter.ThrowEnumException((ProtoWriter)writer, (object)list2[j]);
                                break;
                            case global::Acme.Protoes.PlayerStatus.Offline:
                                ProtoWriter.WriteInt32(0, (ProtoWriter)writer);
                                break;
                            case global::Acme.Protoes.PlayerStatus.OutLobby:
                                ProtoWriter.WriteInt32(10, (ProtoWriter)writer);
                                break;
                            case global::Acme.Protoes.PlayerStatus.InLobby:
                                ProtoWriter.WriteInt32(20, (ProtoWriter)writer);
                                break;
                            case global::Acme.Protoes.PlayerStatus.Fighting:
                                ProtoWriter.WriteInt32(30, (ProtoWriter)writer);
                                break;
                        }
                    }
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
        
        /// <summary>
        /// Reads field 1 as repeated strings and field 2 as repeated PlayerStatus values, in either
        /// packed or unpacked form; all other numbers become extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_GetFriendsStatus Read(Acme.Protoes.SC_Friend_GetFriendsStatus obj, ProtoReader reader)
        {
            // The variable is given a default here because the default branches of the switches
            // below do not assign it, and C# requires a definite value before it reaches Add.
            // Every element reuses the same variable.
            global::Acme.Protoes.PlayerStatus playerStatus = default(global::Acme.Protoes.PlayerStatus);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
              switch (num)
              {
                  case 1:
                  {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
                        }
                        List<string> FriendIdList = obj.FriendIdList;
                        if (FriendIdList == null)
                        {
                            FriendIdList = new List<string>();
                        }
                        // As with field 3 in GetFriendList, a run of adjacent field-1 headers is
                        // read in one pass; an element separated from the run by another field
                        // comes back through this case later.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            FriendIdList.Add(reader.ReadString());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                  }
    
                  case 2:
                  {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
                        }
                        List<global::Acme.Protoes.PlayerStatus> StatusList = obj.StatusList;
                        if (StatusList == null)
                        {
                            StatusList = new List<global::Acme.Protoes.PlayerStatus>();
                        }
                        // Field 2 is accepted in both encodings. The varint wire type means one
                        // value per header, which is the form Write produces. The length-delimited
                        // wire type means a packed block of varints under a single header.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                List<global::Acme.Protoes.PlayerStatus> list2 = StatusList;
                                int statusValue = reader.ReadInt32();
                                // This reverses the Write mapping: 0, 10, 20 and 30 become
                                // Offline, OutLobby, InLobby and Fighting. Any other raw value,
                                // such as 5, is passed to ThrowEnumException together with the
                                // enum type.
                                switch (statusValue)
                                {
                                    default:
                                        reader.ThrowEnumException(typeof(global::Acme.Protoes.PlayerStatus), statusValue);
                                        break;
                                    case 0:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.Offline;
                                        break;
                                    case 10:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.OutLobby;
                                        break;
                                    case 20:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.InLobby;
                                        break;
                                    case 30:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.Fighting;
                                        break;
                                }
                                list2.Add(playerStatus);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In packed form the sub-item marks the end of the block, and
                            // HasSubValue reports whether another varint remains inside it. For
                            // example, 0x12 0x02 0x14 0x1E gives InLobby and then Fighting.
                            SubItemToken val = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                List<global::Acme.Protoes.PlayerStatus> list = StatusList;
                                int statusValue = reader.ReadInt32();
                                switch (statusValue)
                                {
                                    default:
                                        reader.ThrowEnumException(typeof(global::Acme.Protoes.PlayerStatus), statusValue);
                                        break;
                                    case 0:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.Offline;
                                        break;
                                    case 10:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.OutLobby;
                                        break;
                                    case 20:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.InLobby;
                                        break;
                                    case 30:
                                        playerStatus = global::Acme.Protoes.PlayerStatus.Fighting;
                                        break;
                                }
                                list.Add(playerStatus);
                            }
                            // Closing the sub-item with its token moves the reader back to the
                            // outer message's fields.
                            ProtoReader.EndSubItem(val, reader);
                        }
                        continue;
                  }
    
                  default:
                  {
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
                        }
                        reader.AppendExtensionData((IExtensible)obj);
                        continue;
                  }
              }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_GetFriendsStatus(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Uses the same layout as ApplyFriend, except that field 2 holds ToFriendId: ErrCode is
        /// written every time, and ToFriendId only when it is non-null.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_InviteFriendPK obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_InviteFriendPK))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_InviteFriendPK), ((object)obj).GetType());
            }
            int ErrCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, (ProtoWriter)writer);
            ProtoWriter.WriteInt32(ErrCode, (ProtoWriter)writer);
            string ToFriendId = obj.ToFriendId;
            if (ToFriendId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(ToFriendId, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }

        /// <summary>
        /// Reads ErrCode from field 1 and ToFriendId from field 2, with last-wins replacement;
        /// other numbers become extension data.
        /// </summary>
        private static Acme.Protoes.SC_Friend_InviteFriendPK Read(Acme.Protoes.SC_Friend_InviteFriendPK obj, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_InviteFriendPK(), reader);
                        }
                        int ErrCode = reader.ReadInt32();
                        obj.ErrCode = ErrCode;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_InviteFriendPK(), reader);
                        }
                        // A null result from ReadString leaves the current ToFriendId in place.
                        string ToFriendId = reader.ReadString();
                        if (ToFriendId != null)
                        {
                            obj.ToFriendId = ToFriendId;
                        }
                        continue;
                    default:
                        {
                            if (obj == null)
                            {
                                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_InviteFriendPK(), reader);
                            }
                            reader.AppendExtensionData((IExtensible)obj);
                            continue;
                        }
                }
            }
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Friend_InviteFriendPK(), reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes ToFriendId alone in field 1, with no ErrCode, followed by the extension data.
        /// </summary>
        private static void Write(Acme.Protoes.SC_Friend_InvitionIsRefused obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(global::Acme.Protoes.SC_Friend_InvitionIsRefused))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.SC_Friend_InvitionIsRefused), ((object)obj).GetType());
            }
            // When ToFriendId is null, the output holds only the extension data, and an instance
            // without any writes zero bytes of its own.
            string ToFriendId = obj.ToFriendId;
            if (ToFriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, (ProtoWriter)writer);
                ProtoWriter.WriteString(ToFriendId, (ProtoWriter)writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, (ProtoWriter)writer);
        }
    }
}
