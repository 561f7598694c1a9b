/*
 * Converts a set of message types and two enums to and from the protocol buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, with one static Write and one Read overload
 * per type. Each message Write emits a field header (field number plus wire type) and then the
 * value. Nested messages are bracketed by StartSubItem/EndSubItem and written by recursing into
 * the Write overload for their declared type. Each message Read loops over field headers, creates
 * its target on the first field if none was passed in, and routes by field number. Unknown fields
 * go into the object's extension data, and Write appends them back last, so they survive a
 * decode/encode round trip.
 */
namespace Acme.Client
{
  public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Emits Id, RandomData, the three timing ints and IsCfmStarted in field-number order 1 to 6,
    /// then any extension data kept from an earlier Read.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_GameData obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only an object whose runtime type is exactly Fight_GameData passes; a subclass instance is
      // rejected here before any bytes are written.
      if (obj.GetType() != typeof(Acme.Protoes.Fight_GameData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_GameData), obj.GetType());
      // A null Id writes neither header nor value, so a reader merging into an existing object
      // leaves that object's Id as it was.
      string News_string = obj.Id;
      if (News_string != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(News_string, writer);
      }
      // A null RandomData is likewise skipped entirely rather than written as an empty
      // sub-message.
      Acme.Protoes.Fight_ManagedRandom News_Acme_Protoes_Fight_ManagedRandom = obj.RandomData;
      if (News_Acme_Protoes_Fight_ManagedRandom != null)
      {
        // WireType.String marks a length-delimited field; StartSubItem and EndSubItem must pair up
        // around the nested Write so the writer can frame the nested bytes with their length.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token_Acme_Protoes_Fight_ManagedRandom = global::ProtoBuf.ProtoWriter.StartSubItem(News_Acme_Protoes_Fight_ManagedRandom, writer);
        PbSerializer.Write(News_Acme_Protoes_Fight_ManagedRandom, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Fight_ManagedRandom, writer);
      }
      // The ints and the bool below have no null state and are written every time, including 0 and
      // false, each as a varint.
      int News_int = obj.GSpeedTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int, writer);
      int News_int0 = obj.StartTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int0, writer);
      int News_int1 = obj.MaxGSpeedTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int1, writer);
      bool News_bool = obj.IsCfmStarted;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(News_bool, writer);
      // Must come after the known fields; it re-emits fields that Read could not map and stored on
      // the object.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges the incoming fields into obj when obj is not null; otherwise it builds a new
    /// instance. The result is what the caller should keep.
    /// </summary>
    private static Acme.Protoes.Fight_GameData Read(Acme.Protoes.Fight_GameData obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int0_1;
      // ReadFieldHeader yields the next field number and a value of zero or less at the end of the
      // current message or sub-item, which ends the loop.
      while ((News_int0_1 = reader.ReadFieldHeader()) > 0)
        switch (News_int0_1)
        {
          case 1:
            // Creation is repeated in every case so the object exists whichever field arrives
            // first; NoteObject registers the new instance with the reader.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            string News_string = reader.ReadString();
            // A null string leaves the existing Id untouched instead of clearing it.
            if (News_string != null) obj.Id = News_string;
            break;
          case 2:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            // The current RandomData is handed to the nested Read, so its fields are merged into
            // the existing instance rather than replaced by a fresh one.
            Acme.Protoes.Fight_ManagedRandom Obj_Acme_Protoes_Fight_ManagedRandom = obj.RandomData;
            var token_Acme_Protoes_Fight_ManagedRandom = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            Acme.Protoes.Fight_ManagedRandom ManagedRandom = PbSerializer.Read(Obj_Acme_Protoes_Fight_ManagedRandom, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Fight_ManagedRandom, reader);
            Acme.Protoes.Fight_ManagedRandom News_Acme_Protoes_Fight_ManagedRandom;
            // The shown Fight_ManagedRandom Read creates an instance when given null, so this
            // assignment happens whenever field 2 is present.
            if ((News_Acme_Protoes_Fight_ManagedRandom = ManagedRandom) != null) obj.RandomData = News_Acme_Protoes_Fight_ManagedRandom;
            break;
          case 3:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            int News_int = reader.ReadInt32();
            obj.GSpeedTime = News_int;
            break;
          case 4:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            int News_int0 = reader.ReadInt32();
            obj.StartTime = News_int0;
            break;
          case 5:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            int News_int1 = reader.ReadInt32();
            obj.MaxGSpeedTime = News_int1;
            break;
          case 6:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            bool News_bool = reader.ReadBoolean();
            obj.IsCfmStarted = News_bool;
            break;
          // Any field number other than 1 to 6 is kept as extension data on obj instead of being
          // dropped.
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      // With no fields at all, for example an empty sub-message, a default Fight_GameData is
      // returned rather than null.
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_GameData(), reader);
      return obj;
    }
    /// <summary>
    /// Writes Idx, SampleCnt and RdSeed as fields 1, 2 and 3, each unconditionally as a varint,
    /// followed by any extension data.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_ManagedRandom obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.Fight_ManagedRandom))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_ManagedRandom), obj.GetType());
      int News_int = obj.Idx;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int, writer);
      int News_int0 = obj.SampleCnt;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int0, writer);
      int News_int1 = obj.RdSeed;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int1, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same merge pattern as the Fight_GameData Read: existing values are overwritten only for
    /// fields that appear, and other fields keep what obj held.
    /// </summary>
    private static Acme.Protoes.Fight_ManagedRandom Read(Acme.Protoes.Fight_ManagedRandom obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_ManagedRandom(), reader);
            int News_int0 = reader.ReadInt32();
            obj.Idx = News_int0;
            break;
          case 2:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_ManagedRandom(), reader);
            int News_int1 = reader.ReadInt32();
            obj.SampleCnt = News_int1;
            break;
          case 3:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_ManagedRandom(), reader);
            int News_int2 = reader.ReadInt32();
            obj.RdSeed = News_int2;
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_ManagedRandom(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      // An empty sub-message still produces an instance, which lets callers assign the result
      // without a null check.
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_ManagedRandom(), reader);
      return obj;
    }
    /// <summary>
    /// Field numbers here are 1, 2, 4, 11, 12 and 13; they must match those in the Read below, or
    /// values land in extension data instead of on properties.
    /// </summary>
    private static void Write(Acme.Protoes.Fight_SummonerData obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.Fight_SummonerData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Fight_SummonerData), obj.GetType());
      int News_int = obj.SeaterId;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int, writer);
      // FeeData is nested the same way as RandomData above and is omitted when null.
      Acme.Protoes.Fight_FeeData News_Acme_Protoes_Fight_FeeData = obj.FeeData;
      if (News_Acme_Protoes_Fight_FeeData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        var token_Acme_Protoes_Fight_FeeData = global::ProtoBuf.ProtoWriter.StartSubItem(News_Acme_Protoes_Fight_FeeData, writer);
        PbSerializer.Write(News_Acme_Protoes_Fight_FeeData, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Fight_FeeData, writer);
      }
      // NetStatus uses field number 4; number 3 is neither written nor handled by this type's
      // Read.
      int News_int0 = obj.NetStatus;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int0, writer);
      // Repeated field: each card gets its own field-11 header and length-delimited body; a null
      // or empty list writes nothing, so the two cannot be told apart on the wire.
      if (obj.OrgCardsInPool != null) foreach (Acme.Protoes.Fight_CardData Item_Acme_Protoes_Fight_CardData in obj.OrgCardsInPool)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            var token_Acme_Protoes_Fight_CardData = global::ProtoBuf.ProtoWriter.StartSubItem(Item_Acme_Protoes_Fight_CardData, writer);
            PbSerializer.Write(Item_Acme_Protoes_Fight_CardData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Fight_CardData, writer);
          }
      // Ints are written unpacked, one header per element; for the list [5, 7] the bytes are 0x60
      // 0x05 0x60 0x07, where 0x60 is field 12 with wire type 0.
      if (obj.CurCardAutoIdList != null) foreach (int Item_int in obj.CurCardAutoIdList)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(Item_int, writer);
          }
      // Characters follow the same per-element pattern as the cards, under field 13.
      if (obj.ChaList != null) foreach (Acme.Protoes.Fight_ChaData Item_Acme_Protoes_Fight_ChaData in obj.ChaList)
          {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            var token_Acme_Protoes_Fight_ChaData = global::ProtoBuf.ProtoWriter.StartSubItem(Item_Acme_Protoes_Fight_ChaData, writer);
            PbSerializer.Write(Item_Acme_Protoes_Fight_ChaData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Fight_ChaData, writer);
          }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Scalars and FeeData merge into obj as in the other Read methods; decoded list elements are
    /// added to the list taken from obj.
    /// </summary>
    private static Acme.Protoes.Fight_SummonerData Read(Acme.Protoes.Fight_SummonerData obj, global::ProtoBuf.ProtoReader reader)
    {
      // field_num is shared by the three list cases and holds the number of the field whose
      // repeats are being consumed.
      int News_int, field_num;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            int News_int0 = reader.ReadInt32();
            obj.SeaterId = News_int0;
            break;
          case 2:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            Acme.Protoes.Fight_FeeData Obj_Acme_Protoes_Fight_FeeData = obj.FeeData;
            var token_Acme_Protoes_Fight_FeeData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            Acme.Protoes.Fight_FeeData FeeData = PbSerializer.Read(Obj_Acme_Protoes_Fight_FeeData, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Fight_FeeData, reader);
            Acme.Protoes.Fight_FeeData News_Acme_Protoes_Fight_FeeData;
            if ((News_Acme_Protoes_Fight_FeeData = FeeData) != null) obj.FeeData = News_Acme_Protoes_Fight_FeeData;
            break;
          case 4:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            int News_int0_1 = reader.ReadInt32();
            obj.NetStatus = News_int0_1;
            break;
          case 11:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            var List_Acme_Protoes_Fight_CardData = obj.OrgCardsInPool;
            if (List_Acme_Protoes_Fight_CardData == null) List_Acme_Protoes_Fight_CardData = new System.Collections.Generic.List<Acme.Protoes.Fight_CardData>();
            // Captured so TryReadFieldHeader continues only while the next header carries the same
            // number; three back-to-back field-11 entries are read in one pass of this do loop.
            field_num = reader.FieldNumber;
            do
            {
              System.Collections.Generic.List<Acme.Protoes.Fight_CardData> Collection = List_Acme_Protoes_Fight_CardData;
              var token_Acme_Protoes_Fight_CardData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // Null is passed so each element is decoded into a new Fight_CardData rather than
              // merged into an earlier one.
              Acme.Protoes.Fight_CardData CardData = PbSerializer.Read((Acme.Protoes.Fight_CardData)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Fight_CardData, reader);
              Collection.Add(CardData);
            }
            while (reader.TryReadFieldHeader(field_num));
            break;
          case 12:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            var List_int = obj.CurCardAutoIdList;
            if (List_int == null) List_int = new System.Collections.Generic.List<int>();
            // A varint wire type means unpacked values, one per header. Wire type String means a
            // packed block: for [5, 7] that is 0x62, length 0x02, then 0x05 0x07.
            if (reader.WireType != global::ProtoBuf.WireType.String)
            {
              field_num = reader.FieldNumber;
              do
              {
                List_int.Add(reader.ReadInt32());
              }
              while (reader.TryReadFieldHeader(field_num));
            }
            else
            {
              var token_int = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // HasSubValue reports whether the packed block has bytes left, so the loop reads
              // varints until the length given in the block header is used up.
              while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                List_int.Add(reader.ReadInt32());
              global::ProtoBuf.ProtoReader.EndSubItem(token_int, reader);
            }
            break;
          case 13:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            var List_Acme_Protoes_Fight_ChaData = obj.ChaList;
            if (List_Acme_Protoes_Fight_ChaData == null) List_Acme_Protoes_Fight_ChaData = new System.Collections.Generic.List<Acme.Protoes.Fight_ChaData>();
            field_num = reader.FieldNumber;
            do
            {
              System.Collections.Generic.List<Acme.Protoes.Fight_ChaData> Collection0 = List_Acme_Protoes_Fight_ChaData;
              var token_Acme_Protoes_Fight_ChaData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
              // As with cards, each character is decoded into a new instance and added in wire
              // order.
              Acme.Protoes.Fight_ChaData ChaData = PbSerializer.Read((Acme.Protoes.Fight_ChaData)null, reader);
              global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Fight_ChaData, reader);
              Collection0.Add(ChaData);
            }
            while (reader.TryReadFieldHeader(field_num));
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Fight_SummonerData(), reader);
      return obj;
    }
    /// <summary>
    /// Writes PlayerData as a nested message in field 1 when present, then FriendGroup as field 2,
    /// then extension data.
    /// </summary>
    private static void Write(Acme.Protoes.Friend_FriendData obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.Friend_FriendData))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.Friend_FriendData), obj.GetType());
      // The nested PlayerData body comes from the Write overload for Player_PlayerData, chosen by
      // the static type of this variable.
      Acme.Protoes.Player_PlayerData News_Acme_Protoes_Player_PlayerData = obj.PlayerData;
      if (News_Acme_Protoes_Player_PlayerData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var token_Acme_Protoes_Player_PlayerData = global::ProtoBuf.ProtoWriter.StartSubItem(News_Acme_Protoes_Player_PlayerData, writer);
        PbSerializer.Write(News_Acme_Protoes_Player_PlayerData, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Player_PlayerData, writer);
      }
      Acme.Protoes.Friend_FriendGroup News_Acme_Protoes_Friend_FriendGroup = obj.FriendGroup;
      // The enum is written by explicit mapping, not by casting: Applying goes as 1 and Approved as 2.
      // Any other value, including the default 0, throws instead of putting an unmapped number on
      // the wire.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      switch (News_Acme_Protoes_Friend_FriendGroup)
      {
        case Acme.Protoes.Friend_FriendGroup.Applying:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case Acme.Protoes.Friend_FriendGroup.Approved:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, News_Acme_Protoes_Friend_FriendGroup);
          break;
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 merges into the existing PlayerData; field 2 maps the wire number back to a
    /// FriendGroup value.
    /// </summary>
    private static Acme.Protoes.Friend_FriendData Read(Acme.Protoes.Friend_FriendData obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
            // The existing PlayerData, possibly null, is passed down so the nested Read can merge
            // into it.
            Acme.Protoes.Player_PlayerData Obj_Acme_Protoes_Player_PlayerData = obj.PlayerData;
            var token_Acme_Protoes_Player_PlayerData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            Acme.Protoes.Player_PlayerData PlayerData = PbSerializer.Read(Obj_Acme_Protoes_Player_PlayerData, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Player_PlayerData, reader);
            Acme.Protoes.Player_PlayerData News_Acme_Protoes_Player_PlayerData;
            if ((News_Acme_Protoes_Player_PlayerData = PlayerData) != null) obj.PlayerData = News_Acme_Protoes_Player_PlayerData;
            break;
          case 2:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
            // The default value is only a starting point; it is replaced by the mapping for 1 or
            // 2, and any other number goes to ThrowEnumException.
            Acme.Protoes.Friend_FriendGroup News_Acme_Protoes_Friend_FriendGroup = default(Acme.Protoes.Friend_FriendGroup);
            int News_int0 = reader.ReadInt32();
            // Only wire values 1 and 2 are accepted, mirroring the Write side; a stream holding 0
            // or 3 here does not decode to a FriendGroup.
            switch (News_int0)
            {
              case 1:
                News_Acme_Protoes_Friend_FriendGroup = Acme.Protoes.Friend_FriendGroup.Applying;
                break;
              case 2:
                News_Acme_Protoes_Friend_FriendGroup = Acme.Protoes.Friend_FriendGroup.Approved;
                break;
              default:
                reader.ThrowEnumException(typeof(Acme.Protoes.Friend_FriendGroup), News_int0);
                break;
            }
            obj.FriendGroup = News_Acme_Protoes_Friend_FriendGroup;
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.Friend_FriendData(), reader);
      return obj;
    }
    /// <summary>
    /// Writes a lone FriendGroup as field 1 using the same 1/2 mapping as FriendData's field 2; any
    /// other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(Acme.Protoes.Friend_FriendGroup obj, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case Acme.Protoes.Friend_FriendGroup.Applying:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case Acme.Protoes.Friend_FriendGroup.Approved:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }
    }
    /// <summary>
    /// The obj argument is not read; the result depends only on the varint at the reader's
    /// position, so the caller must already have consumed the field header.
    /// </summary>
    private static Acme.Protoes.Friend_FriendGroup Read(Acme.Protoes.Friend_FriendGroup obj, global::ProtoBuf.ProtoReader reader)
    {
      Acme.Protoes.Friend_FriendGroup News_Acme_Protoes_Friend_FriendGroup = default(Acme.Protoes.Friend_FriendGroup);
      int News_int = reader.ReadInt32();
      switch (News_int)
      {
        case 1:
          News_Acme_Protoes_Friend_FriendGroup = Acme.Protoes.Friend_FriendGroup.Applying;
          break;
        case 2:
          News_Acme_Protoes_Friend_FriendGroup = Acme.Protoes.Friend_FriendGroup.Approved;
          break;
        default:
          reader.ThrowEnumException(typeof(Acme.Protoes.Friend_FriendGroup), News_int);
          break;
      }
      return News_Acme_Protoes_Friend_FriendGroup;
    }
    /// <summary>
    /// Carries one nested Sys_ByteMsgData in field 1, skipped when null, followed by extension
    /// data.
    /// </summary>
    private static void Write(Acme.Protoes.GC_Sys_BroadCastToClient obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.GC_Sys_BroadCastToClient))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GC_Sys_BroadCastToClient), obj.GetType());
      Acme.Protoes.Sys_ByteMsgData News_Acme_Protoes_Sys_ByteMsgData = obj.Data;
      if (News_Acme_Protoes_Sys_ByteMsgData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var token_Acme_Protoes_Sys_ByteMsgData = global::ProtoBuf.ProtoWriter.StartSubItem(News_Acme_Protoes_Sys_ByteMsgData, writer);
        PbSerializer.Write(News_Acme_Protoes_Sys_ByteMsgData, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_Acme_Protoes_Sys_ByteMsgData, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 merges into the existing Data; all other fields are kept as extension data.
    /// </summary>
    private static Acme.Protoes.GC_Sys_BroadCastToClient Read(Acme.Protoes.GC_Sys_BroadCastToClient obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
            Acme.Protoes.Sys_ByteMsgData Obj_Acme_Protoes_Sys_ByteMsgData = obj.Data;
            var token_Acme_Protoes_Sys_ByteMsgData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            Acme.Protoes.Sys_ByteMsgData Sys_ByteMsgData = PbSerializer.Read(Obj_Acme_Protoes_Sys_ByteMsgData, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token_Acme_Protoes_Sys_ByteMsgData, reader);
            Acme.Protoes.Sys_ByteMsgData News_Acme_Protoes_Sys_ByteMsgData;
            // Data is replaced only by a non-null result, so a null from the nested Read leaves
            // the previous Data in place.
            if ((News_Acme_Protoes_Sys_ByteMsgData = Sys_ByteMsgData) != null) obj.Data = News_Acme_Protoes_Sys_ByteMsgData;
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_BroadCastToClient(), reader);
      return obj;
    }
    /// <summary>
    /// DisconnectReason is written as field 1 even when it is 0.
    /// </summary>
    private static void Write(Acme.Protoes.GC_Sys_ReadyToDisconnectClient obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.GC_Sys_ReadyToDisconnectClient))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.GC_Sys_ReadyToDisconnectClient), obj.GetType());
      int News_int = obj.DisconnectReason;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(News_int, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A message without field 1 leaves DisconnectReason at whatever obj already held, or at the
    /// default for a new object.
    /// </summary>
    private static Acme.Protoes.GC_Sys_ReadyToDisconnectClient Read(Acme.Protoes.GC_Sys_ReadyToDisconnectClient obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
            int News_int0 = reader.ReadInt32();
            obj.DisconnectReason = News_int0;
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.GC_Sys_ReadyToDisconnectClient(), reader);
      return obj;
    }
    /// <summary>
    /// Enum values map to non-contiguous wire numbers 0, 1, 2, 3, 7, 10 and 11, so Mail is written
    /// as 10 and Buy as 11. Unlike FriendGroup, the zero value None is valid and written as 0.
    /// </summary>
    private static void Write(Acme.Protoes.ItemSrcType obj, global::ProtoBuf.ProtoWriter writer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      switch (obj)
      {
        case Acme.Protoes.ItemSrcType.None:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        case Acme.Protoes.ItemSrcType.Test:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case Acme.Protoes.ItemSrcType.OpenBox:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case Acme.Protoes.ItemSrcType.Carbon:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case Acme.Protoes.ItemSrcType.Player:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case Acme.Protoes.ItemSrcType.Mail:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case Acme.Protoes.ItemSrcType.Buy:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
          break;
      }
    }
    /// <summary>
    /// Reverses the Write mapping: 7 becomes Player and 10 becomes Mail. Gaps such as 4, 5, 6, 8, 9
    /// and anything above 11 go to ThrowEnumException.
    /// </summary>
    private static Acme.Protoes.ItemSrcType Read(Acme.Protoes.ItemSrcType obj, global::ProtoBuf.ProtoReader reader)
    {
      Acme.Protoes.ItemSrcType News_Acme_Protoes_ItemSrcType = default(Acme.Protoes.ItemSrcType);
      int News_int = reader.ReadInt32();
      switch (News_int)
      {
        case 0:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.None;
          break;
        case 1:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.Test;
          break;
        case 2:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.OpenBox;
          break;
        case 3:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.Carbon;
          break;
        case 7:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.Player;
          break;
        case 10:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.Mail;
          break;
        case 11:
          News_Acme_Protoes_ItemSrcType = Acme.Protoes.ItemSrcType.Buy;
          break;
        default:
          reader.ThrowEnumException(typeof(Acme.Protoes.ItemSrcType), News_int);
          break;
      }
      return News_Acme_Protoes_ItemSrcType;
    }
    /// <summary>
    /// Writes Key as field 1 and Val as field 2, each only when non-null, so a pair with both null
    /// produces just its extension data.
    /// </summary>
    private static void Write(Acme.Protoes.KeyVal obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(Acme.Protoes.KeyVal))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Acme.Protoes.KeyVal), obj.GetType());
      string News_string = obj.Key;
      if (News_string != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(News_string, writer);
      }
      string News_string0 = obj.Val;
      if (News_string0 != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(News_string0, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Key and Val are set only when their fields appear and decode to a non-null string; otherwise
    /// the values in obj are kept.
    /// </summary>
    private static Acme.Protoes.KeyVal Read(Acme.Protoes.KeyVal obj, global::ProtoBuf.ProtoReader reader)
    {
      int News_int;
      while ((News_int = reader.ReadFieldHeader()) > 0)
        switch (News_int)
        {
          case 1:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.KeyVal(), reader);
            string News_string = reader.ReadString();
            if (News_string != null) obj.Key = News_string;
            break;
          case 2:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.KeyVal(), reader);
            string News_string0 = reader.ReadString();
            if (News_string0 != null) obj.Val = News_string0;
            break;
          default:
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.KeyVal(), reader);
            reader.AppendExtensionData(obj);
            break;
        }
      if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Acme.Protoes.KeyVal(), reader);
      return obj;
    }
  }
}
