/*
 * Encodes and decodes client request messages to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with static Write and Read overloads per message
 * type chosen by overload resolution on the argument's static type. Each Write rejects subclasses,
 * emits the known fields in ascending field-number order, and then appends any unknown fields kept
 * on the object from an earlier read. Each Read loops over field headers until the reader reports
 * the end of the current message, creates the target lazily and registers it with NoteObject, and
 * stores unrecognized field numbers as extension data so they survive a round trip. The
 * save-element request nests a KeyVal message, delegating to the KeyVal overloads between paired
 * StartSubItem and EndSubItem calls.
 */
using System;
using ProtoBuf.Meta;
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an unlock-mail request, filling obj when one is passed in and creating an
        /// instance otherwise; the returned object is never null.
        /// </summary>
        private static global::Acme.Protoes.CS_Mail_UnlockMail Read(global::Acme.Protoes.CS_Mail_UnlockMail obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. The switch is the loop's whole body, so the null check after it runs once,
            // after all fields are consumed.
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    // The instance is created on the first field seen rather than up front, and
                    // NoteObject registers the new instance with the reader's object tracking
                    // before any field is stored on it.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Mail_UnlockMail(), source);
                    string str = source.ReadString();
                    // A null string leaves MailId untouched, so reading into an existing object
                    // keeps its earlier value; if field 1 occurs twice, the later occurrence wins.
                    if(str != null) obj.MailId = str;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Mail_UnlockMail(), source);
                    // Unknown field numbers are stored as extension data on the message rather
                    // than dropped, so a later Write of the same object can emit them again.
                    source.AppendExtensionData(obj);
                    break;
            }
            // With an empty payload the loop body never runs, so this line is what turns zero
            // bytes into a default instance instead of a null result.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Mail_UnlockMail(), source);
            return obj;
        }
        /// <summary>
        /// Serializes a request with no declared fields; the output consists only of extension data
        /// kept from an earlier read, and is empty when there is none.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Misc_GetServerTime obj, ProtoBuf.ProtoWriter dest)
        {
            // An exact runtime type match is required, so a subclass instance throws here instead
            // of being written with only this type's fields.
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Misc_GetServerTime)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Misc_GetServerTime), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field number falls to the default branch, so all incoming fields end up as
        /// extension data and the result otherwise has default values.
        /// </summary>
        private static global::Acme.Protoes.CS_Misc_GetServerTime Read(global::Acme.Protoes.CS_Misc_GetServerTime obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Misc_GetServerTime(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Misc_GetServerTime(), source);
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 4 in ascending order. Strings are omitted when null, while UId and
        /// HeadId are always written, zero included. Example: UId 5 and HeadId 0 with both strings
        /// null give the bytes 0x10 0x05 0x18 0x00, since each tag is the field number shifted left
        /// three bits plus wire type 0 for varint.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_CreatePlayer obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_CreatePlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_CreatePlayer), ((object)obj).GetType());
            string str = obj.Token;
            if(str != null)
            {
                // The tag byte is 0x0A: field 1 shifted left three bits plus wire type 2 for
                // length-delimited, followed by the string's byte length and its UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            // Because this int has no presence check, decoding the output into an existing object
            // always overwrites that object's UId, including with 0.
            int num = obj.UId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int headId = obj.HeadId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(headId, dest);
            string nickName = obj.NickName;
            if(nickName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(nickName, dest);
            }
            // Extension data is appended after the known fields; Read accepts fields in any order,
            // so placing them last does not affect decoding.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes fields 1 to 4 in whatever order they arrive. A repeated field number overwrites
        /// the value set by its earlier occurrence, and fields absent from the input keep whatever
        /// obj already held.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_CreatePlayer Read(global::Acme.Protoes.CS_Player_CreatePlayer obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
                    string str = source.ReadString();
                    if(str != null) obj.Token = str;
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
                    // ReadInt32 reads back the varint that WriteInt32 produced; the value is
                    // stored as it arrives, with no range check.
                    int num2 = source.ReadInt32();
                    obj.UId = num2;
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
                    int headId = source.ReadInt32();
                    obj.HeadId = headId;
                    break;
                case 4:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
                    string nickName = source.ReadString();
                    // As with Token, a null result leaves the existing NickName in place rather
                    // than clearing it.
                    if(nickName != null) obj.NickName = nickName;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_CreatePlayer(), source);
            return obj;
        }
        /// <summary>
        /// Carries no declared fields, so only kept extension data is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_GetAllData obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_GetAllData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_GetAllData), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// With no known fields, every incoming field is kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_GetAllData Read(global::Acme.Protoes.CS_Player_GetAllData obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetAllData(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetAllData(), source);
            return obj;
        }
        /// <summary>
        /// Only field 1 is declared. A null PlayerId writes no tag at all, so the receiver sees the
        /// field as absent, whereas an empty string is written as tag 0x0A followed by length 0.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_GetPlayer obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_GetPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_GetPlayer), ((object)obj).GetType());
            string str = obj.PlayerId;
            if(str != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 into PlayerId and keeps any other field number as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_GetPlayer Read(global::Acme.Protoes.CS_Player_GetPlayer obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetPlayer(), source);
                    string str = source.ReadString();
                    if(str != null) obj.PlayerId = str;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetPlayer(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetPlayer(), source);
            return obj;
        }
        /// <summary>
        /// Writes nothing but kept extension data, since the type declares no fields.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_GetPlayerStatus obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_GetPlayerStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_GetPlayerStatus), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// All fields go to extension data; an empty payload yields a default instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_GetPlayerStatus Read(global::Acme.Protoes.CS_Player_GetPlayerStatus obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetPlayerStatus(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_GetPlayerStatus(), source);
            return obj;
        }
        /// <summary>
        /// NewHeadId is always written as field 1, so even the default 0 costs two bytes, 0x08
        /// 0x00, before any extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_ModiHeadId obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_ModiHeadId)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_ModiHeadId), ((object)obj).GetType());
            int newHeadId = obj.NewHeadId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(newHeadId, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// A field 1 in the input always replaces NewHeadId; without one, obj keeps its prior
        /// value, or 0 for a fresh instance.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_ModiHeadId Read(global::Acme.Protoes.CS_Player_ModiHeadId obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiHeadId(), source);
                    int num2 = source.ReadInt32();
                    obj.NewHeadId = num2;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiHeadId(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiHeadId(), source);
            return obj;
        }
        /// <summary>
        /// Writes NewName as field 1 only when it is not null, then any kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_ModiNickName obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_ModiNickName)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_ModiNickName), ((object)obj).GetType());
            string newName = obj.NewName;
            if(newName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(newName, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// A null string from the reader leaves NewName as it was on obj.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_ModiNickName Read(global::Acme.Protoes.CS_Player_ModiNickName obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiNickName(), source);
                    string str = source.ReadString();
                    if(str != null) obj.NewName = str;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiNickName(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_ModiNickName(), source);
            return obj;
        }
        /// <summary>
        /// Same layout as the get-player request: one optional string at field 1.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_SearchPlayer obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_SearchPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_SearchPlayer), ((object)obj).GetType());
            string str = obj.PlayerId;
            if(str != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads PlayerId from field 1 and keeps unknown fields as extension data.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_SearchPlayer Read(global::Acme.Protoes.CS_Player_SearchPlayer obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SearchPlayer(), source);
                    string str = source.ReadString();
                    if(str != null) obj.PlayerId = str;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SearchPlayer(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SearchPlayer(), source);
            return obj;
        }
        /// <summary>
        /// Field order is Token (1), UId (2), PlayerId (3); Token and UId share the create-player
        /// numbering, while field 3 here is a string rather than a varint.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Player_SelectPlayer obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Player_SelectPlayer)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Player_SelectPlayer), ((object)obj).GetType());
            string str = obj.Token;
            if(str != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            // UId is written unconditionally, just like the create-player request, so 0 is sent
            // explicitly.
            int num = obj.UId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            string playerId = obj.PlayerId;
            if(playerId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(playerId, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the three fields in arrival order; later duplicates overwrite earlier ones, and
        /// null strings leave existing values in place.
        /// </summary>
        private static global::Acme.Protoes.CS_Player_SelectPlayer Read(global::Acme.Protoes.CS_Player_SelectPlayer obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SelectPlayer(), source);
                    string str = source.ReadString();
                    if(str != null) obj.Token = str;
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SelectPlayer(), source);
                    int num2 = source.ReadInt32();
                    obj.UId = num2;
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SelectPlayer(), source);
                    string playerId = source.ReadString();
                    if(playerId != null) obj.PlayerId = playerId;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SelectPlayer(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Player_SelectPlayer(), source);
            return obj;
        }
        /// <summary>
        /// No declared fields; output is only kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_Rank_GetCupRankList obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_Rank_GetCupRankList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_Rank_GetCupRankList), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field becomes extension data; the loop exists only to consume and keep them.
        /// </summary>
        private static global::Acme.Protoes.CS_Rank_GetCupRankList Read(global::Acme.Protoes.CS_Rank_GetCupRankList obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Rank_GetCupRankList(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_Rank_GetCupRankList(), source);
            return obj;
        }
        /// <summary>
        /// Writes Key as field 1 when not null, then any kept extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_RemoteStorage_GetElem obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_RemoteStorage_GetElem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_RemoteStorage_GetElem), ((object)obj).GetType());
            string str = obj.Key;
            if(str != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads Key from field 1; a null read keeps the prior Key.
        /// </summary>
        private static global::Acme.Protoes.CS_RemoteStorage_GetElem Read(global::Acme.Protoes.CS_RemoteStorage_GetElem obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_GetElem(), source);
                    string str = source.ReadString();
                    if(str != null) obj.Key = str;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_GetElem(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_GetElem(), source);
            return obj;
        }
        /// <summary>
        /// No declared fields; only kept extension data is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_RemoteStorage_GetList obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_RemoteStorage_GetList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_RemoteStorage_GetList), ((object)obj).GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// All fields go to extension data, and an empty payload yields a default instance.
        /// </summary>
        private static global::Acme.Protoes.CS_RemoteStorage_GetList Read(global::Acme.Protoes.CS_RemoteStorage_GetList obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_GetList(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_GetList(), source);
            return obj;
        }
        /// <summary>
        /// Nests a KeyVal message as field 1, framed as a length-delimited sub-item; a null Elem
        /// omits the field entirely.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_RemoteStorage_SaveElem obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_RemoteStorage_SaveElem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_RemoteStorage_SaveElem), ((object)obj).GetType());
            global::Acme.Protoes.KeyVal elem = obj.Elem;
            if(elem != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // EndSubItem must receive this same token after the nested fields are written so
                // the writer can close the nested message; the two calls must stay paired and in
                // this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                // Resolves to the KeyVal overload of Write in this class through the static type
                // of elem.
                PbSerializer.Write(elem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes field 1 as a nested KeyVal message and keeps other field numbers as extension
        /// data.
        /// </summary>
        private static global::Acme.Protoes.CS_RemoteStorage_SaveElem Read(global::Acme.Protoes.CS_RemoteStorage_SaveElem obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_SaveElem(), source);
                    // The current Elem is handed to the KeyVal Read as its starting object, the
                    // same way the Read overloads here fill a non-null obj instead of starting
                    // from nothing.
                    global::Acme.Protoes.KeyVal orig = obj.Elem;
                    // StartSubItem limits the reader to the nested message, so the KeyVal loop's
                    // ReadFieldHeader returns 0 at the end of the KeyVal instead of consuming the
                    // outer message's remaining fields; EndSubItem with this token returns to the
                    // outer scope.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Acme.Protoes.KeyVal keyVal = PbSerializer.Read(orig, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::Acme.Protoes.KeyVal readElem = keyVal;
                    // Elem is replaced only when the nested read produced an object; a null result
                    // leaves the existing Elem in place.
                    if(readElem != null) obj.Elem = readElem;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_SaveElem(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_RemoteStorage_SaveElem(), source);
            return obj;
        }
        /// <summary>
        /// Writes ConferenceId, then NewestTimestamp as a 64-bit varint and Cnt as a 32-bit varint.
        /// Example: ConferenceId null, NewestTimestamp 300 and Cnt 20 give 0x10 0xAC 0x02 0x18
        /// 0x14, where 300 splits into its low seven bits 0x2C with the continuation bit set, then
        /// 0x02.
        /// </summary>
        private static void Write(global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList obj, ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList), ((object)obj).GetType());
            string conferenceId = obj.ConferenceId;
            if(conferenceId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(conferenceId, dest);
            }
            // The timestamp is written with WriteInt64 and read with ReadInt64; both sides must
            // stay 64-bit or values above Int32.MaxValue would be cut.
            long newestTimestamp = obj.NewestTimestamp;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(newestTimestamp, dest);
            // Cnt is written even when 0, so a reader always overwrites its own Cnt with the sent
            // value.
            int cnt = obj.Cnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(cnt, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes the conference id, timestamp and count in arrival order; a field that is missing
        /// leaves the matching value on obj unchanged.
        /// </summary>
        private static global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList Read(global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            switch(num)
            {
                case 1:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList(), source);
                    string str = source.ReadString();
                    if(str != null) obj.ConferenceId = str;
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList(), source);
                    // Reads the full 64-bit varint written for field 2, matching the WriteInt64
                    // call on the writing side.
                    long num2 = source.ReadInt64();
                    obj.NewestTimestamp = num2;
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList(), source);
                    int cnt = source.ReadInt32();
                    obj.Cnt = cnt;
                    break;
                default:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
            // Guarantees a non-null result for an empty message, as in every Read overload here.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList(), source);
            return obj;
        }
    }
}
