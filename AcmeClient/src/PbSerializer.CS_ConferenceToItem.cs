/*
 * Serializes and deserializes a group of request messages through protobuf-net's low-level
 * ProtoWriter and ProtoReader, with one static Write and one Read per message type on the
 * TypeModel subclass PbSerializer. Each Write rejects any subclass of its message type, then emits
 * the known fields in field-number order, and finally replays any unknown fields the object kept
 * from an earlier read. Each Read walks field headers until the reader reports none left, creating
 * the target object only when first needed. Fields it does not recognise go into the object's
 * extension data, so a message that is read and then written again keeps fields this client has no
 * property for. Read never returns null: an empty input still yields a new, registered instance.
 */
namespace Acme.Client
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;

    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Writes the three fields of a conference search, in order 1, 2, 3, and then any retained
        /// unknown fields; with SearchText "ab", Page 3 and NumPerPage 20 the bytes are 0A 02 61
        /// 62, 10 03, 18 14.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Conference_SearchConferences obj, ProtoWriter writer)
        {
            // The comparison is exact, so a derived object is rejected here rather than written
            // with only the base type's fields; a subclass needs its own registered mapping before
            // it can pass.
            if (obj.GetType() != typeof(Acme.Protoes.CS_Conference_SearchConferences))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Conference_SearchConferences), obj.GetType());
            }
            // The text is optional on the wire: a null SearchText emits no field 1 at all, and
            // Read then leaves the property as the constructor set it, while an empty string is
            // still written as a zero-length field.
            string searchText = obj.SearchText;
            if (searchText != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(searchText, writer);
            }
            // Page is written unconditionally, zero included, so a reader always sees field 2;
            // header byte 0x10 comes from (2 << 3) | 0, and a negative value costs ten bytes
            // because int32 varints are sign-extended to 64 bits.
            int num = obj.Page;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            // NumPerPage follows the same rule as Page: it is always present, and its header byte
            // is (3 << 3) | 0 = 0x18.
            int num2 = obj.NumPerPage;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            // Unknown fields kept on the object are written last, after the known ones, so values
            // this client cannot interpret travel back unchanged.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills _this when the caller supplies an instance, otherwise builds one; values already
        /// on a supplied instance survive for every field the stream does not carry, so the result
        /// is a merge, not a reset.
        /// </summary>
        private static Acme.Protoes.CS_Conference_SearchConferences Read(Acme.Protoes.CS_Conference_SearchConferences _this, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader yields a positive field number while fields remain and zero once the
            // message or group ends, which is the only way out of the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created lazily in each case so that a caller's object is
                        // used when given, and a fresh one appears only when a field actually
                        // arrives.
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_SearchConferences instance = new Acme.Protoes.CS_Conference_SearchConferences();
                            // The new object is recorded with the reader before any property is
                            // assigned, which the library needs when other parts of the stream
                            // refer back to the object under construction.
                            ProtoReader.NoteObject(instance, reader);
                            _this = instance;
                        }
                        // If field 1 occurs twice, the later string replaces the earlier one,
                        // matching protobuf's last-one-wins rule for scalar fields.
                        string searchText = reader.ReadString();
                        // Skipping a null keeps whatever SearchText the passed-in object already
                        // held instead of clearing it.
                        if (searchText != null)
                        {
                            _this.SearchText = searchText;
                        }
                        break;

                    case 2:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_SearchConferences conferences2 = new Acme.Protoes.CS_Conference_SearchConferences();
                            ProtoReader.NoteObject(conferences2, reader);
                            _this = conferences2;
                        }
                        // Page is overwritten on every occurrence of field 2; a stream that omits
                        // it leaves the existing value, which is 0 only if the object was freshly
                        // created and its type defaults to 0.
                        _this.Page = reader.ReadInt32();
                        break;

                    case 3:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_SearchConferences conferences3 = new Acme.Protoes.CS_Conference_SearchConferences();
                            ProtoReader.NoteObject(conferences3, reader);
                            _this = conferences3;
                        }
                        // Same rule as Page: a repeated field 3 ends with its last value.
                        _this.NumPerPage = reader.ReadInt32();
                        break;

                    // Any field number other than 1 to 3, from a newer message version for
                    // example, lands here instead of failing the read.
                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_SearchConferences conferences4 = new Acme.Protoes.CS_Conference_SearchConferences();
                            ProtoReader.NoteObject(conferences4, reader);
                            _this = conferences4;
                        }
                        // The raw field is copied into the object's extension store, which the
                        // matching Write replays through ProtoWriter.AppendExtensionData.
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            // A message with no fields at all never enters the loop, so without this block the
            // caller would get null for an empty but valid input.
            if (_this == null)
            {
                Acme.Protoes.CS_Conference_SearchConferences conferences5 = new Acme.Protoes.CS_Conference_SearchConferences();
                ProtoReader.NoteObject(conferences5, reader);
                _this = conferences5;
            }
            // The returned object is either the caller's instance, updated in place, or the one
            // created above; callers must use the return value when they passed null.
            return _this;
        }

        /// <summary>
        /// Carries a single optional string, MemberId, as field 1; an object with a null MemberId
        /// and no retained fields serializes to zero bytes.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Conference_VoidMember obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Conference_VoidMember))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Conference_VoidMember), obj.GetType());
            }
            // Header for a length-delimited field 1 is (1 << 3) | 2 = 0x0A, followed by the UTF-8
            // byte count and then the bytes.
            string memberId = obj.MemberId;
            if (memberId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(memberId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same merge-or-create pattern as the search reader, with field 1 as the only known field
        /// and every other number kept as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Conference_VoidMember Read(Acme.Protoes.CS_Conference_VoidMember _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_VoidMember member = new Acme.Protoes.CS_Conference_VoidMember();
                            ProtoReader.NoteObject(member, reader);
                            _this = member;
                        }
                        // ReadString consumes the length prefix and the bytes together, so the
                        // stream stays aligned for the next header.
                        string memberId = reader.ReadString();
                        if (memberId != null)
                        {
                            _this.MemberId = memberId;
                        }
                        break;

                    // Unknown fields still force creation of the instance, since the extension
                    // data needs an object to live on.
                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Conference_VoidMember member2 = new Acme.Protoes.CS_Conference_VoidMember();
                            ProtoReader.NoteObject(member2, reader);
                            _this = member2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            // Guarantees a non-null result when the input holds no fields.
            if (_this == null)
            {
                Acme.Protoes.CS_Conference_VoidMember member3 = new Acme.Protoes.CS_Conference_VoidMember();
                ProtoReader.NoteObject(member3, reader);
                _this = member3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when it is not null, then any retained unknown fields; the
        /// layout matches the other single-string friend requests, so their encoded bytes cannot
        /// tell them apart.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_AddFriendByOneSide obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_AddFriendByOneSide))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_AddFriendByOneSide), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FriendId from field 1 and keeps every other field as extension data; an absent
        /// field 1 leaves FriendId untouched on a supplied instance.
        /// </summary>
        private static Acme.Protoes.CS_Friend_AddFriendByOneSide Read(Acme.Protoes.CS_Friend_AddFriendByOneSide _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_AddFriendByOneSide friend = new Acme.Protoes.CS_Friend_AddFriendByOneSide();
                            ProtoReader.NoteObject(friend, reader);
                            _this = friend;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_AddFriendByOneSide friend2 = new Acme.Protoes.CS_Friend_AddFriendByOneSide();
                            ProtoReader.NoteObject(friend2, reader);
                            _this = friend2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_AddFriendByOneSide friend3 = new Acme.Protoes.CS_Friend_AddFriendByOneSide();
                ProtoReader.NoteObject(friend3, reader);
                _this = friend3;
            }
            return _this;
        }

        /// <summary>
        /// Same single-string layout: FriendId as field 1, omitted when null, followed by retained
        /// unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_ApplyFriend obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_ApplyFriend))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_ApplyFriend), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the Write above; the message type is chosen by the caller, not by anything in
        /// the bytes, so the stream must be read with the same type it was written as.
        /// </summary>
        private static Acme.Protoes.CS_Friend_ApplyFriend Read(Acme.Protoes.CS_Friend_ApplyFriend _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApplyFriend friend = new Acme.Protoes.CS_Friend_ApplyFriend();
                            ProtoReader.NoteObject(friend, reader);
                            _this = friend;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApplyFriend friend2 = new Acme.Protoes.CS_Friend_ApplyFriend();
                            ProtoReader.NoteObject(friend2, reader);
                            _this = friend2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_ApplyFriend friend3 = new Acme.Protoes.CS_Friend_ApplyFriend();
                ProtoReader.NoteObject(friend3, reader);
                _this = friend3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when set, then retained unknown fields; a null id produces no
        /// bytes for the field.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_ApproveApply obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_ApproveApply))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_ApproveApply), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Any number of extra fields is tolerated and stored; only field 1 is turned into a
        /// property value.
        /// </summary>
        private static Acme.Protoes.CS_Friend_ApproveApply Read(Acme.Protoes.CS_Friend_ApproveApply _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApproveApply apply = new Acme.Protoes.CS_Friend_ApproveApply();
                            ProtoReader.NoteObject(apply, reader);
                            _this = apply;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApproveApply apply2 = new Acme.Protoes.CS_Friend_ApproveApply();
                            ProtoReader.NoteObject(apply2, reader);
                            _this = apply2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_ApproveApply apply3 = new Acme.Protoes.CS_Friend_ApproveApply();
                ProtoReader.NoteObject(apply3, reader);
                _this = apply3;
            }
            return _this;
        }

        /// <summary>
        /// The one field here is FromFriendId rather than FriendId, still at number 1 with wire
        /// type String, so the bytes look like the FriendId messages.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_ApproveInvition obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_ApproveInvition))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_ApproveInvition), obj.GetType());
            }
            // Only a non-null id reaches the wire; an empty string still writes the header and a
            // zero length, 0A 00.
            string fromFriendId = obj.FromFriendId;
            if (fromFriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(fromFriendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FromFriendId from field 1; a repeated field 1 leaves the last value.
        /// </summary>
        private static Acme.Protoes.CS_Friend_ApproveInvition Read(Acme.Protoes.CS_Friend_ApproveInvition _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApproveInvition invition = new Acme.Protoes.CS_Friend_ApproveInvition();
                            ProtoReader.NoteObject(invition, reader);
                            _this = invition;
                        }
                        string fromFriendId = reader.ReadString();
                        if (fromFriendId != null)
                        {
                            _this.FromFriendId = fromFriendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_ApproveInvition invition2 = new Acme.Protoes.CS_Friend_ApproveInvition();
                            ProtoReader.NoteObject(invition2, reader);
                            _this = invition2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_ApproveInvition invition3 = new Acme.Protoes.CS_Friend_ApproveInvition();
                ProtoReader.NoteObject(invition3, reader);
                _this = invition3;
            }
            return _this;
        }

        /// <summary>
        /// The message has no known fields, so the output is only whatever unknown fields the
        /// object retained, which is usually nothing.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_CancleInvite obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_CancleInvite))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_CancleInvite), obj.GetType());
            }
            // Without retained data this writes nothing, and the empty encoding is still a valid
            // message for Read below.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no field numbers of its own, every field read is unknown, so the loop needs no
        /// switch and sends each one to extension data.
        /// </summary>
        private static Acme.Protoes.CS_Friend_CancleInvite Read(Acme.Protoes.CS_Friend_CancleInvite _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // Creation happens on the first field only; later fields reuse the same instance.
                if (_this == null)
                {
                    Acme.Protoes.CS_Friend_CancleInvite invite = new Acme.Protoes.CS_Friend_CancleInvite();
                    ProtoReader.NoteObject(invite, reader);
                    _this = invite;
                }
                // Each field, whatever its number, is stored raw so it can be written back
                // unchanged.
                reader.AppendExtensionData(_this);
            }
            // The common case for this message: no fields at all, so the instance is created here.
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_CancleInvite invite2 = new Acme.Protoes.CS_Friend_CancleInvite();
                ProtoReader.NoteObject(invite2, reader);
                _this = invite2;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when set, then retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_GetFriend obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_GetFriend))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_GetFriend), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FriendId from field 1, stores other fields as extension data, and returns a new
        /// instance for empty input.
        /// </summary>
        private static Acme.Protoes.CS_Friend_GetFriend Read(Acme.Protoes.CS_Friend_GetFriend _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_GetFriend friend = new Acme.Protoes.CS_Friend_GetFriend();
                            ProtoReader.NoteObject(friend, reader);
                            _this = friend;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_GetFriend friend2 = new Acme.Protoes.CS_Friend_GetFriend();
                            ProtoReader.NoteObject(friend2, reader);
                            _this = friend2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_GetFriend friend3 = new Acme.Protoes.CS_Friend_GetFriend();
                ProtoReader.NoteObject(friend3, reader);
                _this = friend3;
            }
            return _this;
        }

        /// <summary>
        /// A request with no fields; its encoding is empty unless unknown fields were kept on the
        /// object.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_GetFriendList obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_GetFriendList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_GetFriendList), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every incoming field goes into extension data because this type declares none of its
        /// own.
        /// </summary>
        private static Acme.Protoes.CS_Friend_GetFriendList Read(Acme.Protoes.CS_Friend_GetFriendList _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (_this == null)
                {
                    Acme.Protoes.CS_Friend_GetFriendList list = new Acme.Protoes.CS_Friend_GetFriendList();
                    ProtoReader.NoteObject(list, reader);
                    _this = list;
                }
                reader.AppendExtensionData(_this);
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_GetFriendList list2 = new Acme.Protoes.CS_Friend_GetFriendList();
                ProtoReader.NoteObject(list2, reader);
                _this = list2;
            }
            return _this;
        }

        /// <summary>
        /// No known fields: only retained extension data, if any, is written.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_GetFriendsStatus obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_GetFriendsStatus))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_GetFriendsStatus), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same field-less reading pattern: the loop only collects unknown fields, and the block
        /// after it covers empty input.
        /// </summary>
        private static Acme.Protoes.CS_Friend_GetFriendsStatus Read(Acme.Protoes.CS_Friend_GetFriendsStatus _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (_this == null)
                {
                    Acme.Protoes.CS_Friend_GetFriendsStatus status = new Acme.Protoes.CS_Friend_GetFriendsStatus();
                    ProtoReader.NoteObject(status, reader);
                    _this = status;
                }
                reader.AppendExtensionData(_this);
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_GetFriendsStatus status2 = new Acme.Protoes.CS_Friend_GetFriendsStatus();
                ProtoReader.NoteObject(status2, reader);
                _this = status2;
            }
            return _this;
        }

        /// <summary>
        /// Writes ToFriendId as field 1 when not null, then retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_InviteFriendPK obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_InviteFriendPK))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_InviteFriendPK), obj.GetType());
            }
            // A null ToFriendId omits the field entirely, so a reader cannot tell null apart from
            // an instance where the property was never assigned.
            string toFriendId = obj.ToFriendId;
            if (toFriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(toFriendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads ToFriendId from field 1 into a supplied or newly created instance.
        /// </summary>
        private static Acme.Protoes.CS_Friend_InviteFriendPK Read(Acme.Protoes.CS_Friend_InviteFriendPK _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_InviteFriendPK kpk = new Acme.Protoes.CS_Friend_InviteFriendPK();
                            ProtoReader.NoteObject(kpk, reader);
                            _this = kpk;
                        }
                        string toFriendId = reader.ReadString();
                        if (toFriendId != null)
                        {
                            _this.ToFriendId = toFriendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_InviteFriendPK kpk2 = new Acme.Protoes.CS_Friend_InviteFriendPK();
                            ProtoReader.NoteObject(kpk2, reader);
                            _this = kpk2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_InviteFriendPK kpk3 = new Acme.Protoes.CS_Friend_InviteFriendPK();
                ProtoReader.NoteObject(kpk3, reader);
                _this = kpk3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when set, then retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_RefuseApply obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_RefuseApply))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_RefuseApply), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FriendId from field 1; other fields are kept rather than rejected.
        /// </summary>
        private static Acme.Protoes.CS_Friend_RefuseApply Read(Acme.Protoes.CS_Friend_RefuseApply _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RefuseApply apply = new Acme.Protoes.CS_Friend_RefuseApply();
                            ProtoReader.NoteObject(apply, reader);
                            _this = apply;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RefuseApply apply2 = new Acme.Protoes.CS_Friend_RefuseApply();
                            ProtoReader.NoteObject(apply2, reader);
                            _this = apply2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_RefuseApply apply3 = new Acme.Protoes.CS_Friend_RefuseApply();
                ProtoReader.NoteObject(apply3, reader);
                _this = apply3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FromFriendId as field 1 when set, then retained unknown fields, in the same
        /// layout as the approve counterpart.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_RefuseInvition obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_RefuseInvition))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_RefuseInvition), obj.GetType());
            }
            string fromFriendId = obj.FromFriendId;
            if (fromFriendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(fromFriendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FromFriendId from field 1; empty input yields a new instance with the property at
        /// its constructed value.
        /// </summary>
        private static Acme.Protoes.CS_Friend_RefuseInvition Read(Acme.Protoes.CS_Friend_RefuseInvition _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RefuseInvition invition = new Acme.Protoes.CS_Friend_RefuseInvition();
                            ProtoReader.NoteObject(invition, reader);
                            _this = invition;
                        }
                        string fromFriendId = reader.ReadString();
                        if (fromFriendId != null)
                        {
                            _this.FromFriendId = fromFriendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RefuseInvition invition2 = new Acme.Protoes.CS_Friend_RefuseInvition();
                            ProtoReader.NoteObject(invition2, reader);
                            _this = invition2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_RefuseInvition invition3 = new Acme.Protoes.CS_Friend_RefuseInvition();
                ProtoReader.NoteObject(invition3, reader);
                _this = invition3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when set, then retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FriendId from field 1, merges into _this when given, and keeps unknown fields for
        /// round-tripping.
        /// </summary>
        private static Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide Read(Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide side = new Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                            ProtoReader.NoteObject(side, reader);
                            _this = side;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide side2 = new Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                            ProtoReader.NoteObject(side2, reader);
                            _this = side2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide side3 = new Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide();
                ProtoReader.NoteObject(side3, reader);
                _this = side3;
            }
            return _this;
        }

        /// <summary>
        /// Writes FriendId as field 1 when set, then retained unknown fields.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Friend_RemoveFriendByOneSide obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Friend_RemoveFriendByOneSide))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Friend_RemoveFriendByOneSide), obj.GetType());
            }
            string friendId = obj.FriendId;
            if (friendId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(friendId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads FriendId from field 1, with the same lazy creation and empty-input guarantee as
        /// the other readers.
        /// </summary>
        private static Acme.Protoes.CS_Friend_RemoveFriendByOneSide Read(Acme.Protoes.CS_Friend_RemoveFriendByOneSide _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RemoveFriendByOneSide side = new Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                            ProtoReader.NoteObject(side, reader);
                            _this = side;
                        }
                        string friendId = reader.ReadString();
                        if (friendId != null)
                        {
                            _this.FriendId = friendId;
                        }
                        break;

                    default:
                        if (_this == null)
                        {
                            Acme.Protoes.CS_Friend_RemoveFriendByOneSide side2 = new Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                            ProtoReader.NoteObject(side2, reader);
                            _this = side2;
                        }
                        reader.AppendExtensionData(_this);
                        break;
                }
            }
            if (_this == null)
            {
                Acme.Protoes.CS_Friend_RemoveFriendByOneSide side3 = new Acme.Protoes.CS_Friend_RemoveFriendByOneSide();
                ProtoReader.NoteObject(side3, reader);
                _this = side3;
            }
            return _this;
        }

        /// <summary>
        /// Field-less request: the encoding holds only retained unknown fields, normally none.
        /// </summary>
        private static void Write(Acme.Protoes.CS_Item_GetAllItems obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Acme.Protoes.CS_Item_GetAllItems))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.CS_Item_GetAllItems), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// With no known field numbers, the loop creates the instance once and stores every field
        /// it meets as extension data.
        /// </summary>
        private static Acme.Protoes.CS_Item_GetAllItems Read(Acme.Protoes.CS_Item_GetAllItems _this, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                if (_this == null)
                {
                    Acme.Protoes.CS_Item_GetAllItems items = new Acme.Protoes.CS_Item_GetAllItems();
                    ProtoReader.NoteObject(items, reader);
                    _this = items;
                }
                // Each stored field is kept in arrival order for the later write.
                reader.AppendExtensionData(_this);
            }
            // Covers the empty stream, the usual input for this request, so the caller always gets
            // an instance.
            if (_this == null)
            {
                Acme.Protoes.CS_Item_GetAllItems items2 = new Acme.Protoes.CS_Item_GetAllItems();
                ProtoReader.NoteObject(items2, reader);
                _this = items2;
            }
            return _this;
        }
    }
}
