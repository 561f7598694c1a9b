/*
 * Converts the ECO and ECR messages, seven FC_Fight_* messages and Fight_AbiElem to and from the
 * protocol buffers wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write
 * checks the exact runtime type, emits the known fields in ascending field-number order and then
 * re-emits any unknown fields kept on the object. Each Read loops over field headers until the
 * current message or sub-message ends, creating the target object on first need. Nested messages
 * are framed with StartSubItem/EndSubItem and handed to the Write or Read overload for their own
 * type, so the overloads call into one another by static type. Unknown fields read in the default
 * branch are the same data the matching Write appends, so they survive a read-then-write round
 * trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel {
        /// <summary>
        /// Serializes an ECO as three varint fields and then its extension data. obj must not be
        /// null, since the type check calls GetType on it before anything is written.
        /// </summary>
        private static void Write(global::Acme.Protoes.ECO obj, ProtoWriter ctx) {
            // Only the exact type is accepted. A subclass instance throws here instead of being
            // written with fields this method does not know about.
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.ECO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.ECO), ((object)obj).GetType());
            // Example: Eid = 300 is written as the tag byte 0x08 (field 1 shifted left three bits,
            // wire type 0), then the varint bytes 0xAC 0x02. 300 splits into a low seven bits of
            // 44, which becomes 0xAC with the continuation bit, followed by 2.
            long _eid = obj.Eid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt64(_eid, ctx);
            // Scalars are written even when zero, so a default ECO still costs one tag byte plus
            // one value byte for each of its three fields.
            int _cnt = obj.Cnt;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_cnt, ctx);
            // A negative Cnt or OffsetCnt written with WriteInt32 is sign-extended and takes ten
            // varint bytes on the wire.
            int _offSetCnt = obj.OffsetCnt;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_offSetCnt, ctx);
            // Appended after the known fields so that unknown fields captured by Read are carried
            // along when the object is written again.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Fills obj, or a new ECO when obj is null, from the current message. Every branch creates
        /// the object lazily before touching it, so a caller that passes an existing instance gets
        /// it back with the fields from the stream merged in.
        /// </summary>
        private static global::Acme.Protoes.ECO Read(global::Acme.Protoes.ECO obj, ProtoReader ctx) {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which is the only way this loop ends.
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // NoteObject registers the new instance with the reader before any field
                        // is assigned, so the reader tracks this object as the one being built.
                        if(obj==null) {
                        global::Acme.Protoes.ECO o__13;
                        o__13 = new global::Acme.Protoes.ECO();
                        ProtoReader.NoteObject(o__13, ctx);
                        obj = o__13;
                    }
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value in the stream wins.
                        obj.Eid = ctx.ReadInt64();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.ECO o__14;
                        o__14 = new global::Acme.Protoes.ECO();
                        ProtoReader.NoteObject(o__14, ctx);
                        obj = o__14;
                    }
                        obj.Cnt = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.ECO o__15;
                        o__15 = new global::Acme.Protoes.ECO();
                        ProtoReader.NoteObject(o__15, ctx);
                        obj = o__15;
                    }
                        // Field 3 maps onto OffsetCnt. The Write overload emits the same property
                        // under the same number, which keeps the two directions in step.
                        obj.OffsetCnt = ctx.ReadInt32();
                        break;
                    // Any field number other than 1 to 3 is kept as extension data on obj rather
                    // than skipped, so its bytes are preserved for the next Write.
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.ECO o__16;
                        o__16 = new global::Acme.Protoes.ECO();
                        ProtoReader.NoteObject(o__16, ctx);
                        obj = o__16;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // Reached when the message had no fields at all and no obj was passed. The caller
            // still gets a fresh default ECO, never null.
            if(obj==null) {
                global::Acme.Protoes.ECO o__17;
                o__17 = new global::Acme.Protoes.ECO();
                ProtoReader.NoteObject(o__17, ctx);
                obj = o__17;
            }
            return obj;
        }
        /// <summary>
        /// Serializes an ECR: Eid and Cnt as varints, then Reason as an optional length-delimited
        /// string, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.ECR obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.ECR)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.ECR), ((object)obj).GetType());
            // Eid is a long and goes through WriteInt64, while Cnt below is an int through
            // WriteInt32. The Read overload uses ReadInt64 and ReadInt32 for the same fields.
            long _eid = obj.Eid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt64(_eid, ctx);
            int _cnt = obj.Cnt;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_cnt, ctx);
            // A null Reason is left out entirely. An empty string is still written, as tag 0x1A
            // (field 3 shifted left three bits, wire type 2) and a length byte of 0, so a reader
            // can tell it apart from an absent field.
            string _reason = obj.Reason;
            if (_reason != null) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, ctx);
                ProtoWriter.WriteString(_reason, ctx);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Mirrors the ECR writer: fields 1 and 2 are varints, field 3 is a string, and anything
        /// else goes to extension data. Lazy creation and the empty-input default follow the same
        /// pattern as ECO.
        /// </summary>
        private static global::Acme.Protoes.ECR Read(global::Acme.Protoes.ECR obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.ECR o__47;
                        o__47 = new global::Acme.Protoes.ECR();
                        ProtoReader.NoteObject(o__47, ctx);
                        obj = o__47;
                    }
                        obj.Eid = ctx.ReadInt64();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.ECR o__48;
                        o__48 = new global::Acme.Protoes.ECR();
                        ProtoReader.NoteObject(o__48, ctx);
                        obj = o__48;
                    }
                        obj.Cnt = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.ECR o__49;
                        o__49 = new global::Acme.Protoes.ECR();
                        ProtoReader.NoteObject(o__49, ctx);
                        obj = o__49;
                    }
                        // Reason is only assigned for a non-null result, so a value already set on
                        // a passed-in obj is not replaced with null.
                        string _reason = ctx.ReadString();
                        if (_reason != null) {
                            obj.Reason = _reason;
                        }
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.ECR o__50;
                        o__50 = new global::Acme.Protoes.ECR();
                        ProtoReader.NoteObject(o__50, ctx);
                        obj = o__50;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            // With no fields read and no obj passed, a new ECR is returned. Reason then keeps
            // whatever the constructor gave it.
            if(obj==null) {
                global::Acme.Protoes.ECR o__51;
                o__51 = new global::Acme.Protoes.ECR();
                ProtoReader.NoteObject(o__51, ctx);
                obj = o__51;
            }
            return obj;
        }
        /// <summary>
        /// Writes the single ErrCode field as a varint under field 1, followed by extension data. A
        /// zero ErrCode is still written, as the two bytes 0x08 0x00.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_CfmStartFight obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_CfmStartFight)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_CfmStartFight), ((object)obj).GetType());
            int _errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_errCode, ctx);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads ErrCode from field 1 and routes all other field numbers to extension data. An
        /// empty message yields a new default instance.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_CfmStartFight Read(global::Acme.Protoes.FC_Fight_CfmStartFight obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_CfmStartFight o__67;
                        o__67 = new global::Acme.Protoes.FC_Fight_CfmStartFight();
                        ProtoReader.NoteObject(o__67, ctx);
                        obj = o__67;
                    }
                        obj.ErrCode = ctx.ReadInt32();
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_CfmStartFight o__68;
                        o__68 = new global::Acme.Protoes.FC_Fight_CfmStartFight();
                        ProtoReader.NoteObject(o__68, ctx);
                        obj = o__68;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_CfmStartFight o__69;
                o__69 = new global::Acme.Protoes.FC_Fight_CfmStartFight();
                ProtoReader.NoteObject(o__69, ctx);
                obj = o__69;
            }
            return obj;
        }
        /// <summary>
        /// Writes GSpeedTime as field 1 varint and then extension data. It has the same shape as
        /// the CfmStartFight writer, with a different property.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_HeatBeat obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_HeatBeat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_HeatBeat), ((object)obj).GetType());
            int _gSpeedTime = obj.GSpeedTime;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_gSpeedTime, ctx);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads GSpeedTime from field 1. Repeated occurrences leave the last value, and other
        /// fields are kept as extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_HeatBeat Read(global::Acme.Protoes.FC_Fight_HeatBeat obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_HeatBeat o__70;
                        o__70 = new global::Acme.Protoes.FC_Fight_HeatBeat();
                        ProtoReader.NoteObject(o__70, ctx);
                        obj = o__70;
                    }
                        obj.GSpeedTime = ctx.ReadInt32();
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_HeatBeat o__71;
                        o__71 = new global::Acme.Protoes.FC_Fight_HeatBeat();
                        ProtoReader.NoteObject(o__71, ctx);
                        obj = o__71;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_HeatBeat o__72;
                o__72 = new global::Acme.Protoes.FC_Fight_HeatBeat();
                ProtoReader.NoteObject(o__72, ctx);
                obj = o__72;
            }
            return obj;
        }
        /// <summary>
        /// Serializes the fight setup message: two scalars, then an optional nested GameData, then
        /// each summoner entry as a nested message, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_Initialize obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_Initialize)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_Initialize), ((object)obj).GetType());
            // WriteBoolean emits the varint 1 for true and 0 for false. IsReconnect is always
            // written, even when false.
            bool _isReconnect = obj.IsReconnect;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteBoolean(_isReconnect, ctx);
            int _selfSeatId = obj.SelfSeatId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_selfSeatId, ctx);
            // A null GameData writes nothing for field 3. A reader then leaves GameData as the
            // constructor set it.
            global::Acme.Protoes.Fight_GameData _gameData = obj.GameData;
            if (_gameData != null) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, ctx);
            {
                // StartSubItem and EndSubItem bracket the nested write so the bytes
                // Write(_gameData, ctx) produces end up behind the length prefix that wire type
                // String needs.
                global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_gameData, ctx);
                Write(_gameData, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            }
            // Each element gets its own field 4 header and length-prefixed body, so the list is a
            // sequence of repeated fields, not one packed block. A null or empty list produces no
            // bytes for field 4.
            List<global::Acme.Protoes.Fight_SummonerData> _summonerDataList = obj.SummonerDataList;
            if (_summonerDataList != null) {
                global::System.Collections.Generic.List<global::Acme.Protoes.Fight_SummonerData> tmp6 = _summonerDataList;
                foreach (global::Acme.Protoes.Fight_SummonerData e in tmp6){
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, ctx);
                    {
                        global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(e, ctx);
                        // Elements are written in list order, and the reader appends them in the
                        // order it meets them, so list order is kept across a round trip.
                        Write(e, ctx);
                        ProtoWriter.EndSubItem(token, ctx);
                    }
                }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads the fight setup message. Scalars overwrite, the nested GameData merges into any
        /// existing instance, and field 4 entries are appended to the summoner list.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_Initialize Read(global::Acme.Protoes.FC_Fight_Initialize obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_Initialize o__73;
                        o__73 = new global::Acme.Protoes.FC_Fight_Initialize();
                        ProtoReader.NoteObject(o__73, ctx);
                        obj = o__73;
                    }
                        obj.IsReconnect = ctx.ReadBoolean();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_Initialize o__74;
                        o__74 = new global::Acme.Protoes.FC_Fight_Initialize();
                        ProtoReader.NoteObject(o__74, ctx);
                        obj = o__74;
                    }
                        obj.SelfSeatId = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_Initialize o__75;
                        o__75 = new global::Acme.Protoes.FC_Fight_Initialize();
                        ProtoReader.NoteObject(o__75, ctx);
                        obj = o__75;
                    }
                        // The current GameData, which may be null, is passed to the nested Read,
                        // so a second field 3 in the stream merges into the object built from the
                        // first instead of replacing it.
                        global::Acme.Protoes.Fight_GameData tmp46 = obj.GameData;
                        {
                            // StartSubItem reads the length prefix and limits the nested Read to
                            // those bytes. EndSubItem then checks that the sub-message ended where
                            // the prefix said it would.
                            var token = ProtoReader.StartSubItem(ctx);
                            try {
                            global::Acme.Protoes.Fight_GameData tmp48 = Read(tmp46, ctx);
                            ProtoReader.EndSubItem(token, ctx);
                            global::Acme.Protoes.Fight_GameData tmp47 = tmp48;
                            // Only a non-null result is stored, so obj.GameData is never cleared
                            // by this branch.
                            if (tmp47!= null) {
                                obj.GameData = tmp47;
                            }
                            }
                            finally {
                            }
                        }
                        break;
                    case 4:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_Initialize o__76;
                        o__76 = new global::Acme.Protoes.FC_Fight_Initialize();
                        ProtoReader.NoteObject(o__76, ctx);
                        obj = o__76;
                    }
                        // The list already on obj is reused when present, so entries read here are
                        // added after any entries it already holds.
                        global::System.Collections.Generic.List<global::Acme.Protoes.Fight_SummonerData> tmp49 = obj.SummonerDataList;
                        if (tmp49== null) {
                            tmp49= new global::System.Collections.Generic.List<global::Acme.Protoes.Fight_SummonerData>();
                        }
                        // Keeps the field number, which is 4 here, so the do/while loop can keep
                        // reading consecutive field 4 entries. TryReadFieldHeader only moves
                        // forward when the next header carries this same number.
                        int field = ctx.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::Acme.Protoes.Fight_SummonerData> tmp51 = tmp49;
                            var token = ProtoReader.StartSubItem(ctx);
                            try {
                            // Passing null makes every element a fresh Fight_SummonerData, unlike
                            // GameData, where the existing object is merged into.
                            global::Acme.Protoes.Fight_SummonerData tmp53 = Read((global::Acme.Protoes.Fight_SummonerData)null, ctx);
                            ProtoReader.EndSubItem(token, ctx);
                            global::Acme.Protoes.Fight_SummonerData tmp52 = tmp53;
                            // Every element read is added, including one built from an empty
                            // sub-message. Field 4 entries that appear apart from one another,
                            // with other fields between them, come back through case 4 and are
                            // appended as well.
                            tmp51.Add(tmp52);
                            } finally {
                            }
                        } while (ctx.TryReadFieldHeader(field));
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_Initialize o__77;
                        o__77 = new global::Acme.Protoes.FC_Fight_Initialize();
                        ProtoReader.NoteObject(o__77, ctx);
                        obj = o__77;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_Initialize o__78;
                o__78 = new global::Acme.Protoes.FC_Fight_Initialize();
                ProtoReader.NoteObject(o__78, ctx);
                obj = o__78;
            }
            return obj;
        }
        /// <summary>
        /// Serializes a card sacrifice result: ErrCode and CardAutoId as varints, an optional
        /// nested FeeData in field 3, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_SacrificeCard obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_SacrificeCard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_SacrificeCard), ((object)obj).GetType());
            int _errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_errCode, ctx);
            int _cardAutoId = obj.CardAutoId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_cardAutoId, ctx);
            global::Acme.Protoes.Fight_FeeData _feeData = obj.FeeData;
            // FeeData is written only when non-null, framed as a length-delimited sub-message
            // under tag 0x1A.
            if (_feeData != null) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, ctx);
            {
                global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_feeData, ctx);
                Write(_feeData, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads the card sacrifice result. Fields 1 and 2 overwrite, field 3 merges into the
        /// existing FeeData, and other fields go to extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_SacrificeCard Read(global::Acme.Protoes.FC_Fight_SacrificeCard obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCard o__79;
                        o__79 = new global::Acme.Protoes.FC_Fight_SacrificeCard();
                        ProtoReader.NoteObject(o__79, ctx);
                        obj = o__79;
                    }
                        obj.ErrCode = ctx.ReadInt32();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCard o__80;
                        o__80 = new global::Acme.Protoes.FC_Fight_SacrificeCard();
                        ProtoReader.NoteObject(o__80, ctx);
                        obj = o__80;
                    }
                        obj.CardAutoId = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCard o__81;
                        o__81 = new global::Acme.Protoes.FC_Fight_SacrificeCard();
                        ProtoReader.NoteObject(o__81, ctx);
                        obj = o__81;
                    }
                        // As with GameData, the current FeeData is passed in so that repeated
                        // field 3 occurrences merge into one object.
                        global::Acme.Protoes.Fight_FeeData tmp90 = obj.FeeData;
                        {
                            var token = ProtoReader.StartSubItem(ctx);
                            try {
                            global::Acme.Protoes.Fight_FeeData tmp92 = Read(tmp90, ctx);
                            ProtoReader.EndSubItem(token, ctx);
                            global::Acme.Protoes.Fight_FeeData tmp91 = tmp92;
                            // Only a non-null result is stored, so obj.FeeData is never set to
                            // null by this branch.
                            if (tmp91!= null) {
                                obj.FeeData = tmp91;
                            }
                            }
                            finally {
                            }
                        }
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCard o__82;
                        o__82 = new global::Acme.Protoes.FC_Fight_SacrificeCard();
                        ProtoReader.NoteObject(o__82, ctx);
                        obj = o__82;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_SacrificeCard o__83;
                o__83 = new global::Acme.Protoes.FC_Fight_SacrificeCard();
                ProtoReader.NoteObject(o__83, ctx);
                obj = o__83;
            }
            return obj;
        }
        /// <summary>
        /// Serializes four int fields in order (ErrCode, SeaterId, ChaId, SacrificeTime) as fields
        /// 1 to 4, all unconditionally, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_SacrificeCha obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_SacrificeCha)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_SacrificeCha), ((object)obj).GetType());
            int _errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_errCode, ctx);
            int _seaterId = obj.SeaterId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_seaterId, ctx);
            int _chaId = obj.ChaId;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_chaId, ctx);
            int _sacrificeTime = obj.SacrificeTime;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_sacrificeTime, ctx);
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads fields 1 to 4 into the matching int properties. The numbering matches the writer
        /// above, so changing one field number means changing both methods.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_SacrificeCha Read(global::Acme.Protoes.FC_Fight_SacrificeCha obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCha o__93;
                        o__93 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                        ProtoReader.NoteObject(o__93, ctx);
                        obj = o__93;
                    }
                        obj.ErrCode = ctx.ReadInt32();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCha o__94;
                        o__94 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                        ProtoReader.NoteObject(o__94, ctx);
                        obj = o__94;
                    }
                        obj.SeaterId = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCha o__95;
                        o__95 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                        ProtoReader.NoteObject(o__95, ctx);
                        obj = o__95;
                    }
                        obj.ChaId = ctx.ReadInt32();
                        break;
                    case 4:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCha o__96;
                        o__96 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                        ProtoReader.NoteObject(o__96, ctx);
                        obj = o__96;
                    }
                        obj.SacrificeTime = ctx.ReadInt32();
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_SacrificeCha o__97;
                        o__97 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                        ProtoReader.NoteObject(o__97, ctx);
                        obj = o__97;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_SacrificeCha o__98;
                o__98 = new global::Acme.Protoes.FC_Fight_SacrificeCha();
                ProtoReader.NoteObject(o__98, ctx);
                obj = o__98;
            }
            return obj;
        }
        /// <summary>
        /// The message has no known fields, so its encoding is whatever extension data the object
        /// carries. An instance that was never read from a stream writes no bytes.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_UseComsumeCard obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_UseComsumeCard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_UseComsumeCard), ((object)obj).GetType());
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Every field number is unknown here, so the whole body ends up in extension data through
        /// the default branch. An empty body returns a new default instance.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_UseComsumeCard Read(global::Acme.Protoes.FC_Fight_UseComsumeCard obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseComsumeCard o__109;
                        o__109 = new global::Acme.Protoes.FC_Fight_UseComsumeCard();
                        ProtoReader.NoteObject(o__109, ctx);
                        obj = o__109;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_UseComsumeCard o__110;
                o__110 = new global::Acme.Protoes.FC_Fight_UseComsumeCard();
                ProtoReader.NoteObject(o__110, ctx);
                obj = o__110;
            }
            return obj;
        }
        /// <summary>
        /// Serializes a monster card result: four int varints in fields 1 to 4, then the optional
        /// nested ChaData in field 5, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.FC_Fight_UseMonsterCard obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.FC_Fight_UseMonsterCard)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.FC_Fight_UseMonsterCard), ((object)obj).GetType());
            int _errCode = obj.ErrCode;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_errCode, ctx);
            int _monsterCardAutoId = obj.MonsterCardAutoId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_monsterCardAutoId, ctx);
            int _chaPos = obj.ChaPos;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_chaPos, ctx);
            int _seaterId = obj.SeaterId;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_seaterId, ctx);
            // Field 5 is written only for a non-null ChaData. Its tag byte is 0x2A (5 shifted left
            // three bits, OR 2), followed by the length of the nested bytes.
            global::Acme.Protoes.Fight_ChaData _chaData = obj.ChaData;
            if (_chaData != null) {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, ctx);
            {
                global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(_chaData, ctx);
                Write(_chaData, ctx);
                ProtoWriter.EndSubItem(token, ctx);
            }
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
        /// <summary>
        /// Reads the monster card result. Fields 1 to 4 are ints, field 5 is a nested ChaData
        /// merged into any existing one, and the rest is extension data.
        /// </summary>
        private static global::Acme.Protoes.FC_Fight_UseMonsterCard Read(global::Acme.Protoes.FC_Fight_UseMonsterCard obj, ProtoReader ctx) {
            int num;
            while ((num = ctx.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__111;
                        o__111 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__111, ctx);
                        obj = o__111;
                    }
                        obj.ErrCode = ctx.ReadInt32();
                        break;
                    case 2:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__112;
                        o__112 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__112, ctx);
                        obj = o__112;
                    }
                        obj.MonsterCardAutoId = ctx.ReadInt32();
                        break;
                    case 3:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__113;
                        o__113 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__113, ctx);
                        obj = o__113;
                    }
                        obj.ChaPos = ctx.ReadInt32();
                        break;
                    case 4:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__114;
                        o__114 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__114, ctx);
                        obj = o__114;
                    }
                        obj.SeaterId = ctx.ReadInt32();
                        break;
                    case 5:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__115;
                        o__115 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__115, ctx);
                        obj = o__115;
                    }
                        // Merging through Read(tmp154, ctx) means repeated field 5 entries combine
                        // into a single ChaData.
                        global::Acme.Protoes.Fight_ChaData tmp154 = obj.ChaData;
                        {
                            var token = ProtoReader.StartSubItem(ctx);
                            try {
                            global::Acme.Protoes.Fight_ChaData tmp156 = Read(tmp154, ctx);
                            ProtoReader.EndSubItem(token, ctx);
                            global::Acme.Protoes.Fight_ChaData tmp155 = tmp156;
                            // A null result from the nested Read is not stored, so an existing
                            // ChaData is kept.
                            if (tmp155!= null) {
                                obj.ChaData = tmp155;
                            }
                            }
                            finally {
                            }
                        }
                        break;
                    default:
                        if(obj==null) {
                        global::Acme.Protoes.FC_Fight_UseMonsterCard o__116;
                        o__116 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                        ProtoReader.NoteObject(o__116, ctx);
                        obj = o__116;
                    }
                        ctx.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                        break;
                }
            }
            if(obj==null) {
                global::Acme.Protoes.FC_Fight_UseMonsterCard o__117;
                o__117 = new global::Acme.Protoes.FC_Fight_UseMonsterCard();
                ProtoReader.NoteObject(o__117, ctx);
                obj = o__117;
            }
            return obj;
        }
        /// <summary>
        /// Serializes a Fight_AbiElem, with strings and ints interleaved by field number: Name in
        /// 1, Val in 2, Tag in 3 and RemianDuration in 4, then extension data.
        /// </summary>
        private static void Write(global::Acme.Protoes.Fight_AbiElem obj, ProtoWriter ctx) {
            if(((object)obj).GetType() != typeof(global::Acme.Protoes.Fight_AbiElem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_AbiElem), ((object)obj).GetType());
            // A null Name omits field 1, while an empty Name is still written with a zero length.
            string _name = obj.Name;
            if (_name != null) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, ctx);
                ProtoWriter.WriteString(_name, ctx);
            }
            int _val = obj.Val;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_val, ctx);
            // Tag follows the same rule as Name: omitted when null, written when empty.
            string _tag = obj.Tag;
            if (_tag != null) {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, ctx);
                ProtoWriter.WriteString(_tag, ctx);
            }
            // RemianDuration is written even when zero, and a negative value takes ten bytes as a
            // sign-extended varint.
            int _remianDuration = obj.RemianDuration;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, ctx);
            ProtoWriter.WriteInt32(_remianDuration, ctx);
            // Extension data goes last, after all four known fields, as in every other writer
            // here.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, ctx);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
