/*
 * Converts nine message types to and from the protobuf wire format through pairs of static Write
 * and Read overloads on the serializer, picked by the static type of the value argument;
 * User_PlayerInfo has only a Write here. Each Write first rejects any runtime type other than the
 * exact declared one. It then emits fields in ascending field-number order through protobuf-net's
 * ProtoWriter and finally re-emits stored unknown fields. Each Read loops over field headers until
 * the reader reports the end of the current message, creates the target instance lazily so a null
 * argument is allowed, and otherwise merges into the instance it was given. ShortMsg_ShortMsgData
 * nests a ShortMsg_ExtData message through the matching overloads, framed by sub-item start and
 * end calls that must stay paired.
 */
using Acme.Protoes;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel 
    {
        /// <summary>
        /// Serializes a ShortMsg_ShortMsgData as fields 1 to 10. Strings and the nested ExtData are
        /// omitted when null. Channel, SenderHeadId, RcvTimestamp and ImportLv are written on every
        /// call, even when zero, so a reader always sees them. value must be non-null because
        /// GetType is called on it first.
        /// </summary>
        private static void Write(Acme.Protoes.ShortMsg_ShortMsgData value, global::ProtoBuf.ProtoWriter writer) {
            // The check demands an exact type match, so a subclass instance throws here rather
            // than being written with only its base fields.
            if(((object) value).GetType() != typeof(Acme.Protoes.ShortMsg_ShortMsgData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.ShortMsg_ShortMsgData), ((object) value).GetType());
            // A null Id writes nothing, so the field is absent on the wire; an empty string is
            // still written, as header 0x0A followed by length 0.
            string id = value.Id;
            if(id != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
            // The header for field 2 is written before the switch, so the switch only has to
            // supply the varint; Channel_Conference, for example, produces the bytes 0x10 0x03.
            // The wire numbers 1, 2 and 3 chosen here must match the mapping in Read below, or a
            // round trip would change the channel.
            Acme.Protoes.ShortMsg_Channel channel = value.Channel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch(channel) {
                case Acme.Protoes.ShortMsg_Channel.Channel_Personal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case Acme.Protoes.ShortMsg_Channel.Channel_Global:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case Acme.Protoes.ShortMsg_Channel.Channel_Conference:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                // Any Channel value outside Channel_Personal, Channel_Global and Channel_Conference throws instead of being
                // written, including the enum's default value when the enum has no member equal to
                // zero.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, channel);break;
            }
            // Field 3 follows the same null-omission rule as Id: a null SenderId is left out, an
            // empty one is sent with length 0.
            string senderId = value.SenderId;
            if(senderId != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(senderId, writer);
            }
            string senderName = value.SenderName;
            if(senderName != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(senderName, writer);
            }
            // Written even when zero, as header 0x28 and a varint. Under the protobuf encoding a
            // negative int32 takes a 10-byte varint, so negative SenderHeadId values cost far more
            // space than small positive ones.
            int senderHeadId = value.SenderHeadId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(senderHeadId, writer);
            string rcvId = value.RcvId;
            if(rcvId != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(rcvId, writer);
            }
            // Field 7 is an int64 varint written unconditionally; a zero RcvTimestamp still costs
            // two bytes, 0x38 0x00.
            long rcvTimestamp = value.RcvTimestamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(rcvTimestamp, writer);
            string content = value.Content;
            if(content != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(content, writer);
            }
            // ImportLv is written like SenderHeadId, so a zero value is sent explicitly rather
            // than left to the reader's default.
            int importLv = value.ImportLv;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(importLv, writer);
            // Field 10 uses the length-delimited wire type, giving the header byte (10 << 3) | 2 =
            // 0x52; a null ExtData leaves the field out entirely.
            Acme.Protoes.ShortMsg_ExtData extData = value.ExtData;
            if(extData != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-prefixed frame and returns the token that EndSubItem
                // needs. The nested Write must run between the two calls so that its bytes fall
                // inside the frame whose length EndSubItem settles.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(extData, writer);
                Write(extData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields that Read stored in the object's extension data are appended after
            // the known fields, so data this code does not recognise survives a read-then-write
            // round trip. The cast requires the message type to implement IExtensible.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Deserializes fields into value, or into a new ShortMsg_ShortMsgData when value is null,
        /// and returns the instance that was filled. Fields absent from the input keep the values
        /// already on the instance. A field number seen twice is applied twice, so for scalars and
        /// strings the last occurrence wins.
        /// </summary>
        private static Acme.Protoes.ShortMsg_ShortMsgData Read(Acme.Protoes.ShortMsg_ShortMsgData value, global::ProtoBuf.ProtoReader reader) {
            int num;
            // Holds the decoded Channel between the wire value and the property assignment. It
            // starts at the enum's default, and each recognised field-2 value overwrites it before
            // it is assigned.
            Acme.Protoes.ShortMsg_Channel channel = default(Acme.Protoes.ShortMsg_Channel);
            // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
            // current sub-item when this Read runs nested. The loop therefore stops there without
            // consuming the enclosing message's bytes.
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        // Creation waits until the first field arrives. NoteObject records the new
                        // instance with the reader right after construction, before any field is
                        // set; protobuf-net uses this for reference tracking. The same block
                        // repeats in every case so that whichever field comes first creates the
                        // object.
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Only a non-null result replaces Id; otherwise the existing value is
                        // kept.
                        string id = reader.ReadString();
                        if(id != null)
                            value.Id = id;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Maps the wire numbers back to enum members, mirroring Write. Reading
                        // 0x10 0x02 gives num 2 and channelValue 2, so Channel becomes
                        // Channel_Global. Any other number, such as 0 or 4, reaches
                        // ThrowEnumException.
                        int channelValue = reader.ReadInt32();
                        switch(channelValue) {
                            case 1:
                                channel = Acme.Protoes.ShortMsg_Channel.Channel_Personal;
                                break;
                            case 2:
                                channel = Acme.Protoes.ShortMsg_Channel.Channel_Global;
                                break;
                            case 3:
                                channel = Acme.Protoes.ShortMsg_Channel.Channel_Conference;
                                break;
                            default: reader.ThrowEnumException(typeof(Acme.Protoes.ShortMsg_Channel), channelValue);break;
                        }
                        // The assignment comes after the switch, so the property is set only once
                        // a recognised wire value has been mapped.
                        value.Channel = channel;
                        break;
                    case 3:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string senderId = reader.ReadString();
                        if(senderId != null)
                            value.SenderId = senderId;
                        break;
                    case 4:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string senderName = reader.ReadString();
                        if(senderName != null)
                            value.SenderName = senderName;
                        break;
                    case 5:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Stored exactly as read, negative values included; no range check is
                        // applied.
                        int senderHeadId = reader.ReadInt32();
                        value.SenderHeadId = senderHeadId;
                        break;
                    case 6:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string rcvId = reader.ReadString();
                        if(rcvId != null)
                            value.RcvId = rcvId;
                        break;
                    case 7:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Read as an int64 varint, matching the WriteInt64 call on the write side,
                        // so the full 64-bit range round-trips.
                        long rcvTimestamp = reader.ReadInt64();
                        value.RcvTimestamp = rcvTimestamp;
                        break;
                    case 8:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string content = reader.ReadString();
                        if(content != null)
                            value.Content = content;
                        break;
                    case 9:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int importLv = reader.ReadInt32();
                        value.ImportLv = importLv;
                        break;
                    case 10:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current ExtData is passed to the ShortMsg_ExtData overload of Read.
                        // A second field-10 occurrence therefore continues filling the instance
                        // already there instead of starting over. When ExtData is null, that
                        // overload receives null.
                        Acme.Protoes.ShortMsg_ExtData extData = value.ExtData;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read's header loop stops at the sub-message's end. EndSubItem
                        // with the same token returns the reader to the outer message; the two
                        // calls must stay paired around the nested Read.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        Acme.Protoes.ShortMsg_ExtData readExtData = Read(extData, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // A null result leaves the property as it was.
                        if(readExtData != null)
                            value.ExtData = readExtData;
                        break;
                    // Any field number other than 1 to 10 is kept in the instance's extension data
                    // rather than dropped, and the matching Write re-emits it. The instance is
                    // created first because that data needs an object to live on.
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            // value can still be null here only when the input held no fields at all, for example
            // a zero-length sub-message. In that case a fresh instance is returned, so this method
            // never returns null.
            if(((object) value) == null) {
                Acme.Protoes.ShortMsg_ShortMsgData created = new Acme.Protoes.ShortMsg_ShortMsgData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            // The returned reference is the caller's value when one was passed in, otherwise the
            // instance created above.
            return value;
        }

        /// <summary>
        /// Writes GoodsId as field 1 and Discount as field 6, both always emitted as varints. With
        /// GoodsId 7 and Discount 0 the output is 0x08 0x07 0x30 0x00, followed by any stored
        /// extension data.
        /// </summary>
        private static void Write(Acme.Protoes.Store_GoodsData value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.Store_GoodsData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Store_GoodsData), ((object) value).GetType());
            int goodsId = value.GoodsId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
            int discount = value.Discount;
            // Field numbers 2 to 5 are not written here. If the input carries them, Read keeps
            // them as extension data, and they are written back out on the next line, after field
            // 6.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(discount, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads GoodsId and Discount, merging into value when it is non-null and creating a new
        /// Store_GoodsData otherwise; a missing field leaves that property unchanged.
        /// </summary>
        private static Acme.Protoes.Store_GoodsData Read(Acme.Protoes.Store_GoodsData value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.Store_GoodsData created = new Acme.Protoes.Store_GoodsData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Stored as read; negative or zero ids and discounts are accepted without
                        // checks.
                        int goodsId = reader.ReadInt32();
                        value.GoodsId = goodsId;
                        break;
                    case 6:
                        if(((object) value) == null) {
                            Acme.Protoes.Store_GoodsData created = new Acme.Protoes.Store_GoodsData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int discount = reader.ReadInt32();
                        value.Discount = discount;
                        break;
                    // Unknown numbers, including 2 to 5, land here and are kept as extension data.
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.Store_GoodsData created = new Acme.Protoes.Store_GoodsData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            // Empty input, such as a zero-length Store_GoodsData sub-message, still yields a new
            // instance rather than null.
            if(((object) value) == null) {
                Acme.Protoes.Store_GoodsData created = new Acme.Protoes.Store_GoodsData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes MsgId as field 1 on every call and Extend as length-delimited field 2 only when
        /// the array is non-null, then any stored extension data.
        /// </summary>
        private static void Write(Acme.Protoes.Sys_ByteMsgData value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.Sys_ByteMsgData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Sys_ByteMsgData), ((object) value).GetType());
            int msgId = value.MsgId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(msgId, writer);
            byte[] extend = value.Extend;
            // An empty array is non-null, so it is still written as header 0x12 followed by length
            // 0, whereas a null array leaves the field out.
            if(extend != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(extend, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads MsgId and Extend into value or into a new Sys_ByteMsgData. Because of how Extend
        /// is read, bytes already held by a passed-in instance are added to, not replaced.
        /// </summary>
        private static Acme.Protoes.Sys_ByteMsgData Read(Acme.Protoes.Sys_ByteMsgData value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.Sys_ByteMsgData created = new Acme.Protoes.Sys_ByteMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int msgId = reader.ReadInt32();
                        value.MsgId = msgId;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.Sys_ByteMsgData created = new Acme.Protoes.Sys_ByteMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // AppendBytes concatenates the incoming bytes onto the array passed in.
                        // Reading into an instance whose Extend already holds 3 bytes, from a
                        // field carrying 2 bytes, leaves a 5-byte array. With a null Extend the
                        // result is just the incoming bytes, and repeated field-2 occurrences
                        // accumulate.
                        byte[] extend = global::ProtoBuf.ProtoReader.AppendBytes(value.Extend, reader);
                        if(extend != null)
                            value.Extend = extend;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.Sys_ByteMsgData created = new Acme.Protoes.Sys_ByteMsgData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.Sys_ByteMsgData created = new Acme.Protoes.Sys_ByteMsgData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes Tid and Cnt as varint fields 1 and 2, both present even when zero, then any
        /// stored extension data. A TC with Tid 3 and Cnt 0 becomes 0x08 0x03 0x10 0x00.
        /// </summary>
        private static void Write(Acme.Protoes.TC value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.TC))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TC), ((object) value).GetType());
            int tid = value.Tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
            int cnt = value.Cnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(cnt, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads fields 1 and 2 into Tid and Cnt of value or of a new TC. Other field numbers go to
        /// extension data, and empty input returns a new TC rather than null.
        /// </summary>
        private static Acme.Protoes.TC Read(Acme.Protoes.TC value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.TC created = new Acme.Protoes.TC();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int tid = reader.ReadInt32();
                        value.Tid = tid;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.TC created = new Acme.Protoes.TC();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int cnt = reader.ReadInt32();
                        value.Cnt = cnt;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.TC created = new Acme.Protoes.TC();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.TC created = new Acme.Protoes.TC();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Lays out fields 1 and 2 exactly as the TC writer does, adding JStr as field 3 only when
        /// it is non-null. A TCJ payload read through the TC overload would therefore fill Tid and
        /// Cnt and leave field 3 in TC's extension data.
        /// </summary>
        private static void Write(Acme.Protoes.TCJ value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.TCJ))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TCJ), ((object) value).GetType());
            int tid = value.Tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
            int cnt = value.Cnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(cnt, writer);
            string jStr = value.JStr;
            if(jStr != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(jStr, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads Tid, Cnt and JStr into value or a new TCJ; absent fields keep their current
        /// values.
        /// </summary>
        private static Acme.Protoes.TCJ Read(Acme.Protoes.TCJ value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.TCJ created = new Acme.Protoes.TCJ();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int tid = reader.ReadInt32();
                        value.Tid = tid;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.TCJ created = new Acme.Protoes.TCJ();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int cnt = reader.ReadInt32();
                        value.Cnt = cnt;
                        break;
                    case 3:
                        if(((object) value) == null) {
                            Acme.Protoes.TCJ created = new Acme.Protoes.TCJ();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // A non-null string replaces JStr, so an empty string on the wire
                        // overwrites an earlier value with an empty one.
                        string jStr = reader.ReadString();
                        if(jStr != null)
                            value.JStr = jStr;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.TCJ created = new Acme.Protoes.TCJ();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.TCJ created = new Acme.Protoes.TCJ();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes Tid, Cnt and OffsetCnt as varint fields 1 to 3, all unconditional, so zero values
        /// are sent explicitly.
        /// </summary>
        private static void Write(Acme.Protoes.TCO value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.TCO))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TCO), ((object) value).GetType());
            int tid = value.Tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
            int cnt = value.Cnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(cnt, writer);
            int offsetCnt = value.OffsetCnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(offsetCnt, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads the three int32 fields into value or a new TCO, storing them as read with no range
        /// check; unknown numbers go to extension data.
        /// </summary>
        private static Acme.Protoes.TCO Read(Acme.Protoes.TCO value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.TCO created = new Acme.Protoes.TCO();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int tid = reader.ReadInt32();
                        value.Tid = tid;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.TCO created = new Acme.Protoes.TCO();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int cnt = reader.ReadInt32();
                        value.Cnt = cnt;
                        break;
                    case 3:
                        if(((object) value) == null) {
                            Acme.Protoes.TCO created = new Acme.Protoes.TCO();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int offsetCnt = reader.ReadInt32();
                        value.OffsetCnt = offsetCnt;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.TCO created = new Acme.Protoes.TCO();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.TCO created = new Acme.Protoes.TCO();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes Id and LastRefreshTimestamp on every call but writes NextRefreshTimestamp only
        /// when it is non-zero, unlike the other int64 fields in this file.
        /// </summary>
        private static void Write(Acme.Protoes.TimeRef_TimeRefElemData value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.TimeRef_TimeRefElemData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TimeRef_TimeRefElemData), ((object) value).GetType());
            int id = value.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            long lastRefreshTimestamp = value.LastRefreshTimestamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(lastRefreshTimestamp, writer);
            long nextRefreshTimestamp = value.NextRefreshTimestamp;
            // Zero counts as unset here. An element with Id 1, LastRefreshTimestamp 0 and
            // NextRefreshTimestamp 0 produces only 0x08 0x01 0x10 0x00. A negative value is
            // non-zero and is therefore written.
            if(nextRefreshTimestamp != (long) 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(nextRefreshTimestamp, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads fields 1 to 3 into value or a new TimeRef_TimeRefElemData, with unknown numbers
        /// kept as extension data.
        /// </summary>
        private static Acme.Protoes.TimeRef_TimeRefElemData Read(Acme.Protoes.TimeRef_TimeRefElemData value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.TimeRef_TimeRefElemData created = new Acme.Protoes.TimeRef_TimeRefElemData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int id = reader.ReadInt32();
                        value.Id = id;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.TimeRef_TimeRefElemData created = new Acme.Protoes.TimeRef_TimeRefElemData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        long lastRefreshTimestamp = reader.ReadInt64();
                        value.LastRefreshTimestamp = lastRefreshTimestamp;
                        break;
                    case 3:
                        if(((object) value) == null) {
                            Acme.Protoes.TimeRef_TimeRefElemData created = new Acme.Protoes.TimeRef_TimeRefElemData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // When field 3 is absent, as after Write skipped a zero, this case never
                        // runs. Reading into an existing instance then keeps its previous
                        // NextRefreshTimestamp instead of setting it to zero.
                        long nextRefreshTimestamp = reader.ReadInt64();
                        value.NextRefreshTimestamp = nextRefreshTimestamp;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.TimeRef_TimeRefElemData created = new Acme.Protoes.TimeRef_TimeRefElemData();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.TimeRef_TimeRefElemData created = new Acme.Protoes.TimeRef_TimeRefElemData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes Tid, Level and Position as unconditional varint fields 1 to 3, followed by any
        /// stored extension data.
        /// </summary>
        private static void Write(Acme.Protoes.TLP value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.TLP))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.TLP), ((object) value).GetType());
            int tid = value.Tid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
            int level = value.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
            int position = value.Position;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(position, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }

        /// <summary>
        /// Reads the three fields into value or a new TLP; a repeated field number overwrites the
        /// earlier value, and empty input yields a new TLP.
        /// </summary>
        private static Acme.Protoes.TLP Read(Acme.Protoes.TLP value, global::ProtoBuf.ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                    case 1:
                        if(((object) value) == null) {
                            Acme.Protoes.TLP created = new Acme.Protoes.TLP();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int tid = reader.ReadInt32();
                        value.Tid = tid;
                        break;
                    case 2:
                        if(((object) value) == null) {
                            Acme.Protoes.TLP created = new Acme.Protoes.TLP();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int level = reader.ReadInt32();
                        value.Level = level;
                        break;
                    case 3:
                        if(((object) value) == null) {
                            Acme.Protoes.TLP created = new Acme.Protoes.TLP();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int position = reader.ReadInt32();
                        value.Position = position;
                        break;
                    default:
                        if(((object) value) == null) {
                            Acme.Protoes.TLP created = new Acme.Protoes.TLP();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData((global::ProtoBuf.IExtensible)value);
                        break;
                }
            if(((object) value) == null) {
                Acme.Protoes.TLP created = new Acme.Protoes.TLP();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }

        /// <summary>
        /// Writes PlayerId and NickName as strings omitted when null, HeadId and LastValidateTime
        /// as varints present on every call, and IsLocked as field 5.
        /// </summary>
        private static void Write(Acme.Protoes.User_PlayerInfo value, global::ProtoBuf.ProtoWriter writer) {
            if(((object) value).GetType() != typeof(Acme.Protoes.User_PlayerInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.User_PlayerInfo), ((object) value).GetType());
            string playerId = value.PlayerId;
            if(playerId != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(playerId, writer);
            }
            // HeadId is written even when zero, so the reader always receives field 2.
            int headId = value.HeadId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(headId, writer);
            string nickName = value.NickName;
            if(nickName != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(nickName, writer);
            }
            long lastValidateTime = value.LastValidateTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(lastValidateTime, writer);
            // The bool is sent as a varint on every call, so false still costs two bytes, 0x28
            // 0x00, and true gives 0x28 0x01.
            bool isLocked = value.IsLocked;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isLocked, writer);
            // As in the other writers, extension data kept from an earlier read follows the five
            // known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)value, writer);
        }
    }
}
