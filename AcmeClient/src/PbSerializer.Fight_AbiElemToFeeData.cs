/*
 * Converts a set of battle-related message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each type has a Write that emits its fields by
 * number and a Read that rebuilds an object from field headers. Fight_AbiElem has only a Read
 * here. The types nest: Fight_ChaData holds Fight_CabalaData items (field 21), which hold
 * Fight_CabaValOrgExObj items (field 7), which hold ExpiredVal items (field 3), each written as a
 * length-prefixed sub-message by calling the matching overload. Every Write and Read also carries
 * extension data, so fields a type does not map survive a read followed by a write.
 */
namespace Acme.Client
{
  public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Builds or fills a Fight_AbiElem from the reader: Name from field 1, Val from 2, Tag from 3
    /// and RemianDuration from 4. When called with null, the object is created lazily on the first
    /// field, or at the end if the message has no fields.
    /// </summary>
    private static global::Acme.Protoes.Fight_AbiElem Read(global::Acme.Protoes.Fight_AbiElem instance, global::ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 once the current message or sub-message is used up, which ends
      // the loop; a positive value is the field number of the next field.
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch(num)
        {
          case 1:
            // Every case repeats this lazy creation, so the object exists before any property is
            // set, whichever field number arrives first.
            if(instance == null)
            {
              global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
              // The new object is registered with the reader before any of its fields are
              // assigned.
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string nameTmp = source.ReadString();
              // Only a non-null string is stored, so a null result never overwrites a value
              // already on the instance.
              if(nameTmp != null) instance.Name = nameTmp;
            }
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            // Val is decoded as a varint int32. A later duplicate field 2 overwrites the earlier
            // one, so the last occurrence wins.
            instance.Val = source.ReadInt32();
            break;
          case 3:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string tagTmp = source.ReadString();
              if(tagTmp != null) instance.Tag = tagTmp;
            }
            break;
          case 4:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.RemianDuration = source.ReadInt32();
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            // Field numbers with no case are stored on the instance as extension data instead of
            // being dropped, and can be written back later.
            source.AppendExtensionData(instance);
            break;
        }
      }
      // A message with no fields at all still produces a new, registered object rather than null.
      if(instance == null)
      {
        global::Acme.Protoes.Fight_AbiElem traTmp = new global::Acme.Protoes.Fight_AbiElem();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_CabalaData as fields 1 (AutoId), 2 (CabalaId), 4 (SrcTag), 6 (Extend) and 7
    /// (each OrgExObjList item). These numbers must match the cases in the Read overload for this
    /// type.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_CabalaData instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      // Only the exact declared type is accepted; a derived type throws through
      // ThrowUnexpectedSubtype instead of being written as its base type.
      if (type != typeof(global::Acme.Protoes.Fight_CabalaData))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_CabalaData), type);
      }

      {
        // The int fields are written even when they are zero. Field 1 with wire type Variant gets
        // header byte (1<<3)|0 = 8, followed by the varint of AutoId.
        int value = instance.AutoId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.CabalaId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      {
        string value = instance.SrcTag;
        // A null SrcTag writes no field 4 at all. An empty string is still written, as a
        // zero-length field.
        if(value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      {
        string value = instance.Extend;
        if(value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      {
        var value = instance.OrgExObjList;
        if(value != null)
        {
          // A repeated field is written as one header per element, all with field number 7. A null
          // list writes nothing, and so does an empty one.
          foreach(var item in value)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem wrap the nested Write so the element goes out
            // length-prefixed under wire type String. The token must be passed back to the same
            // writer to close the element.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      // Extension data kept from an earlier read is appended after all known fields.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_CabalaData from fields 1, 2, 4, 6 and 7, creating the instance lazily when
    /// given null. Unknown numbers, including 3 and 5, fall through to extension data.
    /// </summary>
    private static global::Acme.Protoes.Fight_CabalaData Read(global::Acme.Protoes.Fight_CabalaData instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.AutoId = source.ReadInt32();
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.CabalaId = source.ReadInt32();
            break;
          case 4:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string srcTagTmp = source.ReadString();
              if(srcTagTmp != null) instance.SrcTag = srcTagTmp;
            }
            break;
          case 6:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string extendTmp = source.ReadString();
              if(extendTmp != null) instance.Extend = extendTmp;
            }
            break;
          case 7:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              // The list from the instance is used if present; otherwise a new list is created to
              // collect this run of elements.
              var list = instance.OrgExObjList;
              if(list == null)
              {
                list = new System.Collections.Generic.List<global::Acme.Protoes.Fight_CabaValOrgExObj>();
              }
              // The field number is saved so that TryReadFieldHeader below keeps reading elements
              // only while the next header repeats field 7.
              int num2 = source.FieldNumber;
              do
              {
                var value = list;
                // Each element is a length-prefixed sub-message. StartSubItem limits the nested
                // Read to that length, so its header loop stops at the end of the element.
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the nested Read create a fresh Fight_CabaValOrgExObj for
                // every element.
                global::Acme.Protoes.Fight_CabaValOrgExObj item = Read((global::Acme.Protoes.Fight_CabaValOrgExObj)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Add(item);
              } while (source.TryReadFieldHeader(num2));
            }
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_CabalaData traTmp = new global::Acme.Protoes.Fight_CabalaData();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_CabaValOrgExObj as field 1 (ParaName, skipped when null), field 2 (OrgVal)
    /// and field 3 (each ExpiredValList item as a sub-message). After the same exact-type check, it
    /// appends extension data last.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_CabaValOrgExObj instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_CabaValOrgExObj))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_CabaValOrgExObj), type);
      }

      {
        string value = instance.ParaName;
        if(value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }

      {
        float value = instance.OrgVal;
        // Floats use wire type Fixed32, four little-endian bytes. Field 2 therefore gets header
        // byte (2<<3)|5 = 21, and OrgVal is always written, even when it is 0.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
      }
      {
        var value = instance.ExpiredValList;
        if(value != null)
        {
          foreach(var item in value)
          {
            // Each ExpiredVal element gets its own field 3 header and its own length prefix,
            // written by the ExpiredVal overload of Write.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_CabaValOrgExObj: ParaName from field 1, OrgVal from field 2, and ExpiredVal
    /// elements from field 3. Other numbers go to extension data, and an empty message still yields
    /// a new object.
    /// </summary>
    private static global::Acme.Protoes.Fight_CabaValOrgExObj Read(global::Acme.Protoes.Fight_CabaValOrgExObj instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string paraNameTmp = source.ReadString();
              if(paraNameTmp != null) instance.ParaName = paraNameTmp;
            }
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            // ReadSingle expects the Fixed32 encoding that Write produces for field 2.
            instance.OrgVal = source.ReadSingle();
            break;
          case 3:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              // Elements are gathered into this list, from the instance or newly created. A later,
              // non-adjacent run of field 3 re-enters this case and repeats the lookup.
              var list = instance.ExpiredValList;
              if(list == null)
              {
                list = new System.Collections.Generic.List<global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal>();
              }
              int num2 = source.FieldNumber;
              do
              {
                var value = list;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // The ExpiredVal overload of Read is called with null, so each element starts as a
                // new object limited to its own sub-message bytes.
                global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal item = Read((global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Add(item);
              } while (source.TryReadFieldHeader(num2));
            }
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_CabaValOrgExObj traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes an ExpiredVal, which has no nested messages: Src as field 1 when non-null and Val as
    /// a Fixed32 float in field 2, followed by extension data.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal), type);
      }

      {
        string value = instance.Src;
        if(value != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }

      {
        float value = instance.Val;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an ExpiredVal: field 1 is the Src string and field 2 the Val float. Anything else is
    /// kept as extension data.
    /// </summary>
    private static global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal Read(global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string srcTmp = source.ReadString();
              if(srcTmp != null) instance.Src = srcTmp;
            }
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.Val = source.ReadSingle();
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal traTmp = new global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_CardData as fields 1 (AutoId), 2 (Tid) and 4 (Extend), after the exact-type
    /// check.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_CardData instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_CardData))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_CardData), type);
      }

      {
        int value = instance.AutoId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.Tid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      {
        string value = instance.Extend;
        // Unlike the other string fields in these writers, Extend is skipped when it is empty as
        // well as when it is null, so "" and null produce the same bytes.
        if(value != null && value != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(value, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_CardData from fields 1, 2 and 4. An explicit zero-length field 4 in the input
    /// is stored as an empty string, even though Write never emits one.
    /// </summary>
    private static global::Acme.Protoes.Fight_CardData Read(global::Acme.Protoes.Fight_CardData instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CardData traTmp = new global::Acme.Protoes.Fight_CardData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.AutoId = source.ReadInt32();
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CardData traTmp = new global::Acme.Protoes.Fight_CardData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.Tid = source.ReadInt32();
            break;
          case 4:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CardData traTmp = new global::Acme.Protoes.Fight_CardData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              string extendTmp = source.ReadString();
              if(extendTmp != null) instance.Extend = extendTmp;
            }
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_CardData traTmp = new global::Acme.Protoes.Fight_CardData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_CardData traTmp = new global::Acme.Protoes.Fight_CardData();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_ChaData as fields 1, 3, 11–15 and 21. The gaps in numbering are part of the
    /// wire contract with the Read overload below.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_ChaData instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_ChaData))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_ChaData), type);
      }

      {
        int value = instance.ChaId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.ChaPos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.Hp;
        // Field 11 gets header byte (11<<3)|0 = 88. Under the protobuf varint rules, a negative Hp
        // takes ten bytes after the header.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.MaxHp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.BornTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        bool value = instance.IsBorn;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        // The bool goes out as a varint, 1 or 0, and is always written, false included.
        global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
      }

      {
        int value = instance.SacrificeTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      {
        var value = instance.CabalaDataList;
        if(value != null)
        {
          foreach(var item in value)
          {
            // Field 21 with wire type String gets header (21<<3)|2 = 170, which is encoded as the
            // two varint bytes 0xAA 0x01 before each element's length prefix.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_ChaData: int fields 1, 3 and 11–13, the bool in field 14, the int in field 15,
    /// and field 21 as repeated Fight_CabalaData sub-messages. Other numbers go to extension data.
    /// </summary>
    private static global::Acme.Protoes.Fight_ChaData Read(global::Acme.Protoes.Fight_ChaData instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.ChaId = source.ReadInt32();
            break;
          case 3:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.ChaPos = source.ReadInt32();
            break;
          case 11:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.Hp = source.ReadInt32();
            break;
          case 12:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.MaxHp = source.ReadInt32();
            break;
          case 13:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.BornTime = source.ReadInt32();
            break;
          case 14:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            // ReadBoolean decodes the varint that WriteBoolean produced for field 14.
            instance.IsBorn = source.ReadBoolean();
            break;
          case 15:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.SacrificeTime = source.ReadInt32();
            break;
          case 21:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            {
              var list = instance.CabalaDataList;
              if(list == null)
              {
                list = new System.Collections.Generic.List<global::Acme.Protoes.Fight_CabalaData>();
              }
              // Consecutive field 21 headers are consumed in the do/while loop below. Each pass
              // reads one length-prefixed Fight_CabalaData, whose own Read in turn reads its field
              // 7 elements.
              int num2 = source.FieldNumber;
              do
              {
                var value = list;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Acme.Protoes.Fight_CabalaData item = Read((global::Acme.Protoes.Fight_CabalaData)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                value.Add(item);
              } while (source.TryReadFieldHeader(num2));
            }
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_ChaData traTmp = new global::Acme.Protoes.Fight_ChaData();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_ChaHp as two always-present varint fields, ChaId as 1 and Hp as 2, then its
    /// extension data.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_ChaHp instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_ChaHp))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_ChaHp), type);
      }

      {
        int value = instance.ChaId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }

      {
        int value = instance.Hp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_ChaHp from fields 1 and 2. Repeated headers overwrite earlier values, and an
    /// empty message yields a new object with default values.
    /// </summary>
    private static global::Acme.Protoes.Fight_ChaHp Read(global::Acme.Protoes.Fight_ChaHp instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 1:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaHp traTmp = new global::Acme.Protoes.Fight_ChaHp();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.ChaId = source.ReadInt32();
            break;
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaHp traTmp = new global::Acme.Protoes.Fight_ChaHp();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.Hp = source.ReadInt32();
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_ChaHp traTmp = new global::Acme.Protoes.Fight_ChaHp();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_ChaHp traTmp = new global::Acme.Protoes.Fight_ChaHp();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }

    /// <summary>
    /// Writes a Fight_FeeData with no field 1: FeeVal goes out as Fixed32 field 2, and
    /// LastCalcFeeTime as field 3.
    /// </summary>
    private static void Write(global::Acme.Protoes.Fight_FeeData instance, global::ProtoBuf.ProtoWriter dest)
    {
      global::System.Type type = instance.GetType();
      if (type != typeof(global::Acme.Protoes.Fight_FeeData))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Fight_FeeData), type);
      }

      {
        float value = instance.FeeVal;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
        global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
      }

      {
        long value = instance.LastCalcFeeTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // The 64-bit value is written as a varint under field 3, header byte (3<<3)|0 = 24, so a
        // small time value needs only a few bytes.
        global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a Fight_FeeData from fields 2 and 3. A field 1 in the input has no case here, so it is
    /// stored as extension data and written back by Write.
    /// </summary>
    private static global::Acme.Protoes.Fight_FeeData Read(global::Acme.Protoes.Fight_FeeData instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while ((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          case 2:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_FeeData traTmp = new global::Acme.Protoes.Fight_FeeData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            instance.FeeVal = source.ReadSingle();
            break;
          case 3:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_FeeData traTmp = new global::Acme.Protoes.Fight_FeeData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            // ReadInt64 matches the varint encoding WriteInt64 uses for field 3.
            instance.LastCalcFeeTime = source.ReadInt64();
            break;
          default:
            if(instance == null)
            {
              global::Acme.Protoes.Fight_FeeData traTmp = new global::Acme.Protoes.Fight_FeeData();
              global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
              instance = traTmp;
            }
            source.AppendExtensionData(instance);
            break;
        }
      }
      if(instance == null)
      {
        global::Acme.Protoes.Fight_FeeData traTmp = new global::Acme.Protoes.Fight_FeeData();
        global::ProtoBuf.ProtoReader.NoteObject(traTmp, source);
        instance = traTmp;
      }
      return instance;
    }
  }

} 
