/*
 * Converts six message types to and from the protobuf wire format by hand, using protobuf-net's
 * ProtoWriter and ProtoReader: three short-message list responses, a new-message push, a send
 * result, a purchase result and a goods list. Each type gets a Write/Read pair, and both sides
 * must use the same field numbers. Nested items (ShortMsg_ShortMsgData, Store_GoodsData) are
 * handed to their own Write/Read overloads, which are declared elsewhere in this partial class.
 * Read creates its target lazily and registers it with the reader through NoteObject. Fields that
 * Read does not recognise are kept as extension data, and Write emits them again after the known
 * fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Client
{
  public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 5 in ascending order. The caller must already have positioned the writer,
    /// for example inside a sub-item opened by the caller, because this method writes no length or
    /// outer header of its own.
    /// </summary>
    static void Write(Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList obj, ProtoBuf.ProtoWriter writer)
    {
      // Only the exact type passes; a derived instance throws here, because this layout cannot
      // represent any members a subtype adds.
      if(obj.GetType() != typeof(Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList), obj.GetType());
      {
        string __field = obj.ConferenceId;
        // A null string writes no field at all, so Read leaves ConferenceId unchanged. An empty
        // string is still written as a zero-length field.
        if(__field != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(__field, writer);
        }
      }
      {
        // The numeric fields are written unconditionally, even when zero. A value of 0 still costs
        // two bytes: the tag 0x10 for field 2 as a varint, then 0x00.
        Int64 __field = obj.NewestTimestamp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(__field, writer);
      }
      {
        // A negative Int32 written as a varint takes ten bytes on the wire, because it is
        // sign-extended to 64 bits. For example, -1 becomes nine 0xFF bytes followed by 0x01.
        Int32 __field = obj.Cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.TotalCnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        // Each list element becomes its own occurrence of field 5 rather than a packed block.
        // Three items produce three tags of 0x2A (field 5, length-delimited), each followed by a
        // length and the item's bytes. A null or empty list writes nothing.
        List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList;
        if(__field != null)
          foreach(Acme.Protoes.ShortMsg_ShortMsgData __item in __field)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must pair around the nested Write. The token lets the
            // writer fill in the item's length prefix once its bytes are known.
            ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
            Write(__item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__value, writer);
          }
      }
      // Replays any unknown fields that Read captured into obj, so a read-then-write round trip
      // keeps data this code does not model.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When obj is null, the instance is created on the first field or at the end; when obj is
    /// non-null, incoming fields overwrite its values and list items are appended. Returns the
    /// populated instance.
    /// </summary>
    static Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList Read(Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the stream, or at the end of the current sub-item
      // when this call is nested, which ends the loop.
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 1:
            // Every branch repeats this lazy creation, so the object exists before its first field
            // is assigned, whatever field arrives first.
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            {
              string __field = reader.ReadString();
              // The field is assigned only when ReadString returns non-null; otherwise the current
              // ConferenceId is kept.
              if(__field != null) obj.ConferenceId = __field;
            }
            break;
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            obj.NewestTimestamp = reader.ReadInt64();
            break;
          case 3:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            obj.Cnt = reader.ReadInt32();
            break;
          case 4:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            obj.TotalCnt = reader.ReadInt32();
            break;
          case 5:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            {
              // Items are added to the list returned by ShortMsgDataList, so reading into an
              // existing object adds to its items rather than replacing them.
              List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList ?? (List<Acme.Protoes.ShortMsg_ShortMsgData>)new List<Acme.Protoes.ShortMsg_ShortMsgData>();
              // Keeps the current field number so the do/while can consume a run of consecutive
              // field-5 entries in one pass. TryReadFieldHeader advances only when the next header
              // matches fn; any other header is left for the outer loop.
              int fn = reader.FieldNumber;
              do
              {
                // StartSubItem reads the length prefix and limits the reader to it, so the nested
                // Read stops at the item's end instead of reading the parent's remaining fields.
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.ShortMsg_ShortMsgData __item = Read((Acme.Protoes.ShortMsg_ShortMsgData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(__value, reader);
                __field.Add(__item);
              } while (reader.TryReadFieldHeader(fn));
            }
            break;
          // Any field number not listed above, including numbers from a newer schema, is stored as
          // extension data on obj instead of being dropped.
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      // An empty input, where the first header read returns 0, still produces a fresh default
      // instance rather than null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList(), reader);
      return obj;
    }
    
    /// <summary>
    /// Uses the same layout as the conference list but starts at field 2. Field numbers 2 to 5 keep
    /// the same meaning as in the conference list.
    /// </summary>
    static void Write(Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList), obj.GetType());
      {
        // Ints are always written: NewestTimestamp as a 64-bit varint under tag 0x10, then Cnt and
        // TotalCnt under tags 0x18 and 0x20.
        Int64 __field = obj.NewestTimestamp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(__field, writer);
      }
      {
        Int32 __field = obj.Cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.TotalCnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList;
        if(__field != null)
          foreach(Acme.Protoes.ShortMsg_ShortMsgData __item in __field)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
            Write(__item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__value, writer);
          }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 has no case here, so if it arrives it goes to the default
    /// branch and is kept as extension data.
    /// </summary>
    static Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList Read(Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
            obj.NewestTimestamp = reader.ReadInt64();
            break;
          case 3:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
            obj.Cnt = reader.ReadInt32();
            break;
          case 4:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
            obj.TotalCnt = reader.ReadInt32();
            break;
          case 5:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
            {
              // Appends to the ShortMsgDataList of obj, one item per field-5 entry, consuming
              // consecutive entries through TryReadFieldHeader.
              List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList ?? (List<Acme.Protoes.ShortMsg_ShortMsgData>)new List<Acme.Protoes.ShortMsg_ShortMsgData>();
              int fn = reader.FieldNumber;
              do
              {
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.ShortMsg_ShortMsgData __item = Read((Acme.Protoes.ShortMsg_ShortMsgData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(__value, reader);
                __field.Add(__item);
              } while (reader.TryReadFieldHeader(fn));
            }
            break;
          // Unrecognised fields, field 1 among them, are preserved here so that the Write above
          // can emit them again.
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList(), reader);
      return obj;
    }
    
    /// <summary>
    /// Writes CurSeg and MaxSeg as varints under fields 1 and 2, then the items under field 3. Here
    /// the item list uses field 3, not field 5 as in the two list types above.
    /// </summary>
    static void Write(Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList), obj.GetType());
      {
        Int32 __field = obj.CurSeg;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.MaxSeg;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        // One tag 0x1A (field 3, length-delimited) is written per item. An empty or null list adds
        // no bytes.
        List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList;
        if(__field != null)
          foreach(Acme.Protoes.ShortMsg_ShortMsgData __item in __field)
          {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
            Write(__item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__value, writer);
          }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the Write above. The list is read under case 3, so field numbers here do not line up
    /// with the conference and global list readers.
    /// </summary>
    static Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList Read(Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 1:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList(), reader);
            obj.CurSeg = reader.ReadInt32();
            break;
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList(), reader);
            obj.MaxSeg = reader.ReadInt32();
            break;
          case 3:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList(), reader);
            {
              // The run of field-3 entries is read in one do/while; each element is bounded by its
              // own StartSubItem/EndSubItem pair.
              List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList ?? (List<Acme.Protoes.ShortMsg_ShortMsgData>)new List<Acme.Protoes.ShortMsg_ShortMsgData>();
              int fn = reader.FieldNumber;
              do
              {
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.ShortMsg_ShortMsgData __item = Read((Acme.Protoes.ShortMsg_ShortMsgData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(__value, reader);
                __field.Add(__item);
              } while (reader.TryReadFieldHeader(fn));
            }
            break;
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList(), reader);
      return obj;
    }
    
    /// <summary>
    /// This message carries only the item list, under field 1, followed by any extension data. An
    /// object with a null list serialises to just its extension data, possibly zero bytes.
    /// </summary>
    static void Write(Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs), obj.GetType());
      {
        List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList;
        if(__field != null)
          foreach(Acme.Protoes.ShortMsg_ShortMsgData __item in __field)
          {
            // The tag byte is 0x0A here: field 1 with the length-delimited wire type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
            Write(__item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__value, writer);
          }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// An empty payload reaches the final null check and returns a new instance; no list items are
    /// added.
    /// </summary>
    static Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs Read(Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          // Case 1 is the only field this reader knows; all others go to extension data.
          case 1:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs(), reader);
            {
              List<Acme.Protoes.ShortMsg_ShortMsgData> __field = obj.ShortMsgDataList ?? (List<Acme.Protoes.ShortMsg_ShortMsgData>)new List<Acme.Protoes.ShortMsg_ShortMsgData>();
              int fn = reader.FieldNumber;
              do
              {
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoReader.StartSubItem(reader);
                Acme.Protoes.ShortMsg_ShortMsgData __item = Read((Acme.Protoes.ShortMsg_ShortMsgData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(__value, reader);
                __field.Add(__item);
              } while (reader.TryReadFieldHeader(fn));
            }
            break;
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs(), reader);
      return obj;
    }
    
    /// <summary>
    /// Writes ErrCode, ShortMsgId and State as fields 1 to 3. Only the string can be left out, when
    /// it is null.
    /// </summary>
    static void Write(Acme.Protoes.SC_ShortMsg_SendShortMsg obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_ShortMsg_SendShortMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_ShortMsg_SendShortMsg), obj.GetType());
      {
        // ErrCode is written even when it is 0, so the reader always sees field 1 for a
        // non-default writer.
        Int32 __field = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        // A null ShortMsgId is skipped entirely, so the reader keeps whatever ShortMsgId the
        // target object already holds.
        string __field = obj.ShortMsgId;
        if(__field != null)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.ProtoWriter.WriteString(__field, writer);
        }
      }
      {
        Int32 __field = obj.State;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each case assigns directly to obj, so a repeated field in the stream leaves the last value
    /// read.
    /// </summary>
    static Acme.Protoes.SC_ShortMsg_SendShortMsg Read(Acme.Protoes.SC_ShortMsg_SendShortMsg obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 1:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_SendShortMsg(), reader);
            obj.ErrCode = reader.ReadInt32();
            break;
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_SendShortMsg(), reader);
            {
              string __field = reader.ReadString();
              // A null result from ReadString leaves ShortMsgId as it was instead of clearing it.
              if(__field != null) obj.ShortMsgId = __field;
            }
            break;
          case 3:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_SendShortMsg(), reader);
            obj.State = reader.ReadInt32();
            break;
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_SendShortMsg(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_ShortMsg_SendShortMsg(), reader);
      return obj;
    }
    
    /// <summary>
    /// Writes five Int32 fields, numbered 1 to 5 in this order, all as varints and all written even
    /// when zero.
    /// </summary>
    static void Write(Acme.Protoes.SC_Store_Buy obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_Store_Buy)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_Buy), obj.GetType());
      {
        Int32 __field = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.GoodsId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.Cnt;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        // Price and CurrencyType are written as signed 32-bit varints; a value such as 300 encodes
        // as the two bytes 0xAC 0x02 after its tag.
        Int32 __field = obj.Price;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        Int32 __field = obj.CurrencyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the five numeric fields in whatever order they arrive; the switch does not depend on
    /// field order.
    /// </summary>
    static Acme.Protoes.SC_Store_Buy Read(Acme.Protoes.SC_Store_Buy obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 1:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            obj.ErrCode = reader.ReadInt32();
            break;
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            obj.GoodsId = reader.ReadInt32();
            break;
          case 3:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            obj.Cnt = reader.ReadInt32();
            break;
          case 4:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            obj.Price = reader.ReadInt32();
            break;
          case 5:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            obj.CurrencyType = reader.ReadInt32();
            break;
          // Fields beyond 5 are captured as extension data and written back by AppendExtensionData
          // in the Write above.
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_Buy(), reader);
      return obj;
    }
    
    /// <summary>
    /// Writes ErrCode under field 1, then one length-delimited Store_GoodsData entry per list
    /// element under field 2.
    /// </summary>
    static void Write(Acme.Protoes.SC_Store_GetCommonGoodsList obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(Acme.Protoes.SC_Store_GetCommonGoodsList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.SC_Store_GetCommonGoodsList), obj.GetType());
      {
        Int32 __field = obj.ErrCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(__field, writer);
      }
      {
        List<Acme.Protoes.Store_GoodsData> __field = obj.GoodsList;
        if(__field != null)
          foreach(Acme.Protoes.Store_GoodsData __item in __field)
          {
            // The tag is 0x12 for each goods item: field 2 with the length-delimited wire type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken __value = ProtoBuf.ProtoWriter.StartSubItem(__item, writer);
            Write(__item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(__value, writer);
          }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes ErrCode and the goods entries. Goods entries are appended to GoodsList rather than
    /// replacing it.
    /// </summary>
    static Acme.Protoes.SC_Store_GetCommonGoodsList Read(Acme.Protoes.SC_Store_GetCommonGoodsList obj, ProtoBuf.ProtoReader reader)
    {
      int fieldNumber;
      while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
          case 1:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_GetCommonGoodsList(), reader);
            obj.ErrCode = reader.ReadInt32();
            break;
          case 2:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_GetCommonGoodsList(), reader);
            {
              // Consecutive field-2 entries are read in one pass, as in the short-message lists,
              // using the field number saved in fn.
              List<Acme.Protoes.Store_GoodsData> __field = obj.GoodsList ?? (List<Acme.Protoes.Store_GoodsData>)new List<Acme.Protoes.Store_GoodsData>();
              int fn = reader.FieldNumber;
              do
              {
                ProtoBuf.SubItemToken __value = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing null makes the nested Read create a fresh Store_GoodsData for each entry
                // instead of reusing an earlier item.
                Acme.Protoes.Store_GoodsData __item = Read((Acme.Protoes.Store_GoodsData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(__value, reader);
                __field.Add(__item);
              } while (reader.TryReadFieldHeader(fn));
            }
            break;
          default:
            if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_GetCommonGoodsList(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      // Guarantees a non-null result even when the goods payload is empty.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.SC_Store_GetCommonGoodsList(), reader);
      return obj;
    }
    
  }
  
}
