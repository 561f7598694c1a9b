/*
 * Defines protobuf-net message contracts: plain classes whose properties wrap private fields and
 * carry ProtoMember tag numbers that fix how each value is laid out on the wire. Types prefixed
 * CS_ and SC_ come in pairs sharing a suffix, and every SC_ type except
 * SC_TimeRef_GetTimeRefElemList opens with an int ErrCode at tag 1. The other types are records
 * nested inside them; Store_GoodsData, for example, appears in two lists and in one single field.
 * No type holds logic or shared state: protobuf-net builds each one through its public
 * parameterless constructor and fills it through property setters, or through getter-only lists
 * for repeated members. Each type also keeps tags it does not recognize in an extension object, so
 * those tags survive a read followed by a write.
 */
namespace Acme.Protoes
{
  /// <summary>
  /// The Name values in ProtoContract and ProtoMember only label the schema; the binary encoding
  /// uses tag numbers alone, so renaming a property is harmless, but renumbering a tag breaks every
  /// peer that reads or writes this message.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_ShortMsg_SendShortMsg")]
  public class CS_ShortMsg_SendShortMsg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this constructor before filling members, so field
    /// initializers such as the empty FightRecId below are already in place when a tag is absent
    /// from the input.
    /// </summary>
    public CS_ShortMsg_SendShortMsg() {}
    
    private ShortMsg_Channel _Channel;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 even when Channel holds its default value, so the
    /// field is always present in the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ShortMsg_Channel Channel
    {
      get { return _Channel; }
      set { _Channel = value; }
    }
    private string _ToPlayerId;
    /// <summary>
    /// Required string at tag 2, written on every serialization rather than only when it differs
    /// from a default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ToPlayerId
    {
      get { return _ToPlayerId; }
      set { _ToPlayerId = value; }
    }
    private string _Content;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Content
    {
      get { return _Content; }
      set { _Content = value; }
    }
    /// <summary>
    /// TwosComplement means a plain varint: a State of 5 takes one byte, but any negative value
    /// takes ten bytes, because the sign bits fill out a full 64-bit varint.
    /// </summary>
    private int _State;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int State
    {
      get { return _State; }
      set { _State = value; }
    }
    /// <summary>
    /// This initializer must match the DefaultValue("") below: protobuf-net leaves a field
    /// untouched when its tag is absent, so this value is what a reader sees when FightRecId was
    /// omitted.
    /// </summary>
    private string _FightRecId = "";
    /// <summary>
    /// Optional with an empty default, so an empty FightRecId is not written at all, and a receiver
    /// cannot tell an empty value from one that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"FightRecId", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string FightRecId
    {
      get { return _FightRecId; }
      set { _FightRecId = value; }
    }
    /// <summary>
    /// Holds tags this class has no member for; protobuf-net stores them here while reading and
    /// writes them back when serializing, so a message passed through unchanged keeps fields it
    /// does not model.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through IExtensible; with createIfMissing
    /// false it returns whatever holder exists, which may be null, and with true it allocates the
    /// holder on first use and keeps it in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Shares the ShortMsg_SendShortMsg suffix with the CS_ type above; all three members are
  /// required, so each is written on every serialization.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_ShortMsg_SendShortMsg")]
  public class SC_ShortMsg_SendShortMsg : global::ProtoBuf.IExtensible
  {
    public SC_ShortMsg_SendShortMsg() {}
    
    private int _ErrCode;
    /// <summary>
    /// ErrCode sits at tag 1 here, as in the other SC_ types that carry it; a negative code costs
    /// ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private string _ShortMsgId;
    /// <summary>
    /// Required string at tag 2, always emitted on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShortMsgId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ShortMsgId
    {
      get { return _ShortMsgId; }
      set { _ShortMsgId = value; }
    }
    private int _State;
    /// <summary>
    /// State is tag 3 here but tag 4 in CS_ShortMsg_SendShortMsg; tags are scoped to each message,
    /// so copying between the two types must go by property, not by number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int State
    {
      get { return _State; }
      set { _State = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Record used in three SC_Store messages: repeated in both goods lists and as the optional
  /// GoodsData of SC_Store_GetOrderId. A change to its tags therefore affects all three.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Store_GoodsData")]
  public class Store_GoodsData : global::ProtoBuf.IExtensible
  {
    public Store_GoodsData() {}
    
    private int _GoodsId;
    /// <summary>
    /// Required, so a GoodsId of 0 is still written under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodsId
    {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private int _Discount;
    /// <summary>
    /// Tag numbers need not be consecutive; Discount is written under 6 and a peer must read it as
    /// 6, while any tag from 2 to 5 that arrives is kept in extensionObject rather than rejected.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Discount
    {
      get { return _Discount; }
      set { _Discount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// With no members, an instance serializes to zero bytes unless extension data was kept, so the
  /// payload alone does not identify which message it is.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetCommonGoodsList")]
  public class CS_Store_GetCommonGoodsList : global::ProtoBuf.IExtensible
  {
    public CS_Store_GetCommonGoodsList() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetCommonGoodsList")]
  public class SC_Store_GetCommonGoodsList : global::ProtoBuf.IExtensible
  {
    public SC_Store_GetCommonGoodsList() {}
    
    /// <summary>
    /// Required int at tag 1, written even when it is 0.
    /// </summary>
    private int _ErrCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter; protobuf-net appends decoded items to
    /// it, so it is never null, and an empty list writes nothing under tag 2. Merging more input
    /// into an existing instance appends to the items already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Store_GoodsData> _GoodsList = new global::System.Collections.Generic.List<Store_GoodsData>();
    /// <summary>
    /// A repeated member takes no IsRequired; each element is written as its own tag 2 entry, in
    /// list order, and read back in that order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Store_GoodsData> GoodsList
    {
      get { return _GoodsList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Also memberless, so it serializes to zero bytes unless extension data was kept.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetRefreshedGoodsList")]
  public class CS_Store_GetRefreshedGoodsList : global::ProtoBuf.IExtensible
  {
    public CS_Store_GetRefreshedGoodsList() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetRefreshedGoodsList")]
  public class SC_Store_GetRefreshedGoodsList : global::ProtoBuf.IExtensible
  {
    public SC_Store_GetRefreshedGoodsList() {}
    
    /// <summary>
    /// Required int at tag 1, as in SC_Store_GetCommonGoodsList.
    /// </summary>
    private int _ErrCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// Same element type and tag as SC_Store_GetCommonGoodsList.GoodsList, so the goods portions of
    /// the two messages encode identically.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Store_GoodsData> _GoodsList = new global::System.Collections.Generic.List<Store_GoodsData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"GoodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Store_GoodsData> GoodsList
    {
      get { return _GoodsList; }
    }
    
    /// <summary>
    /// Not marked IsPacked, so each long is written with its own tag 3 header rather than as one
    /// packed block. The two lists are encoded independently, and nothing here ties their lengths
    /// or positions together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _RefreshTimeList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"RefreshTimeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> RefreshTimeList
    {
      get { return _RefreshTimeList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_Store_Buy")]
  public class CS_Store_Buy : global::ProtoBuf.IExtensible
  {
    public CS_Store_Buy() {}
    
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    private int _GoodsId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodsId
    {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private int _Cnt;
    /// <summary>
    /// Cnt is a signed int with no range check here; zero and negative counts encode and decode
    /// like any other value, a negative one at ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_Store_Buy")]
  public class SC_Store_Buy : global::ProtoBuf.IExtensible
  {
    public SC_Store_Buy() {}
    
    private int _ErrCode;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private int _GoodsId;
    /// <summary>
    /// GoodsId and Cnt sit at tags 2 and 3 here but at 1 and 2 in CS_Store_Buy, so the two messages
    /// are not interchangeable on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodsId
    {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private int _Cnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private int _Price;
    /// <summary>
    /// Price and CurrencyType are both required ints, written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Price
    {
      get { return _Price; }
      set { _Price = value; }
    }
    private int _CurrencyType;
    /// <summary>
    /// Plain int at tag 5, not an enum type, so any integer round-trips without validation.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CurrencyType
    {
      get { return _CurrencyType; }
      set { _CurrencyType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_Store_GetOrderId")]
  public class CS_Store_GetOrderId : global::ProtoBuf.IExtensible
  {
    public CS_Store_GetOrderId() {}
    
    private int _GoodsId;
    /// <summary>
    /// Single required int at tag 1; this is the type's only member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GoodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodsId
    {
      get { return _GoodsId; }
      set { _GoodsId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_Store_GetOrderId")]
  public class SC_Store_GetOrderId : global::ProtoBuf.IExtensible
  {
    public SC_Store_GetOrderId() {}
    
    private int _ErrCode;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private long _OrderId;
    /// <summary>
    /// The tag numbers jump from 1 to 3 here, and a reader expects OrderId under 3. As a
    /// TwosComplement long it takes up to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long OrderId
    {
      get { return _OrderId; }
      set { _OrderId = value; }
    }
    private string _Extension;
    /// <summary>
    /// An ordinary required string at tag 4, distinct from extensionObject, which holds
    /// unrecognized tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Extension", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Extension
    {
      get { return _Extension; }
      set { _Extension = value; }
    }
    /// <summary>
    /// Optional nested message: when null, nothing is written for tag 5, and after reading input
    /// without tag 5 it stays null, so readers must check it before use.
    /// </summary>
    private Store_GoodsData _GoodsData = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GoodsData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Store_GoodsData GoodsData
    {
      get { return _GoodsData; }
      set { _GoodsData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Record that is repeated in SC_TimeRef_GetTimeRefElemList and held singly in
  /// SC_TimeRef_GetTimeRefElem.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimeRef_TimeRefElemData")]
  public class TimeRef_TimeRefElemData : global::ProtoBuf.IExtensible
  {
    public TimeRef_TimeRefElemData() {}
    
    private int _Id;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private long _LastRefreshTimestamp;
    /// <summary>
    /// Required long, written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LastRefreshTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastRefreshTimestamp
    {
      get { return _LastRefreshTimestamp; }
      set { _LastRefreshTimestamp = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue both use 0: a value of 0 is omitted on write, and an absent tag
    /// leaves 0, so a reader sees 0 and "not sent" as the same thing.
    /// </summary>
    private long _NextRefreshTimestamp = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NextRefreshTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long NextRefreshTimestamp
    {
      get { return _NextRefreshTimestamp; }
      set { _NextRefreshTimestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Memberless, so it serializes to zero bytes unless extension data was kept.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_TimeRef_GetTimeRefElemList")]
  public class CS_TimeRef_GetTimeRefElemList : global::ProtoBuf.IExtensible
  {
    public CS_TimeRef_GetTimeRefElemList() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_TimeRef_GetTimeRefElemList")]
  public class SC_TimeRef_GetTimeRefElemList : global::ProtoBuf.IExtensible
  {
    public SC_TimeRef_GetTimeRefElemList() {}
    
    /// <summary>
    /// Unlike the other SC_ types, this one has no ErrCode; the getter-only list at tag 1 is its
    /// only member, and an empty list produces an empty payload.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TimeRef_TimeRefElemData> _ElemData = new global::System.Collections.Generic.List<TimeRef_TimeRefElemData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ElemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TimeRef_TimeRefElemData> ElemData
    {
      get { return _ElemData; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_TimeRef_GetTimeRefElem")]
  public class CS_TimeRef_GetTimeRefElem : global::ProtoBuf.IExtensible
  {
    public CS_TimeRef_GetTimeRefElem() {}
    
    private int _Id;
    /// <summary>
    /// Required int at tag 1, the only member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_TimeRef_GetTimeRefElem")]
  public class SC_TimeRef_GetTimeRefElem : global::ProtoBuf.IExtensible
  {
    public SC_TimeRef_GetTimeRefElem() {}
    
    private int _ErrCode;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    private TimeRef_TimeRefElemData _ElemData;
    /// <summary>
    /// Unlike SC_Store_GetOrderId.GoodsData, this nested message is marked required; the field has
    /// no initializer, so a fresh instance holds null until ElemData is assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ElemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TimeRef_TimeRefElemData ElemData
    {
      get { return _ElemData; }
      set { _ElemData = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Record repeated in SC_User_ValidateToken.PlayerInfoList; all five members are required.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"User_PlayerInfo")]
  public class User_PlayerInfo : global::ProtoBuf.IExtensible
  {
    public User_PlayerInfo() {}
    
    private string _PlayerId;
    /// <summary>
    /// Required string at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId
    {
      get { return _PlayerId; }
      set { _PlayerId = value; }
    }
    private int _HeadId;
    /// <summary>
    /// Required int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int HeadId
    {
      get { return _HeadId; }
      set { _HeadId = value; }
    }
    private string _NickName;
    /// <summary>
    /// Required string at tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string NickName
    {
      get { return _NickName; }
      set { _NickName = value; }
    }
    private long _LastValidateTime;
    /// <summary>
    /// Required long at tag 4, written even at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"LastValidateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long LastValidateTime
    {
      get { return _LastValidateTime; }
      set { _LastValidateTime = value; }
    }
    private bool _IsLocked;
    /// <summary>
    /// A bool with DataFormat.Default goes out as a one-byte varint of 0 or 1; because it is
    /// required, false is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsLocked
    {
      get { return _IsLocked; }
      set { _IsLocked = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_User_ValidateToken")]
  public class CS_User_ValidateToken : global::ProtoBuf.IExtensible
  {
    public CS_User_ValidateToken() {}
    
    private string _Token;
    /// <summary>
    /// Required string at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Token
    {
      get { return _Token; }
      set { _Token = value; }
    }
    private int _UId;
    /// <summary>
    /// Required int at tag 2 under TwosComplement, so a negative UId costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int UId
    {
      get { return _UId; }
      set { _UId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SC_User_ValidateToken")]
  public class SC_User_ValidateToken : global::ProtoBuf.IExtensible
  {
    public SC_User_ValidateToken() {}
    
    private int _ErrCode;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ErrCode
    {
      get { return _ErrCode; }
      set { _ErrCode = value; }
    }
    /// <summary>
    /// Getter-only list filled by appending during reads; never null, and it writes nothing when
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<User_PlayerInfo> _PlayerInfoList = new global::System.Collections.Generic.List<User_PlayerInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"PlayerInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<User_PlayerInfo> PlayerInfoList
    {
      get { return _PlayerInfoList; }
    }
    
    /// <summary>
    /// Optional with an empty default, so an empty RecommondNickName is not sent and reads back as
    /// the empty initializer.
    /// </summary>
    private string _RecommondNickName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RecommondNickName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string RecommondNickName
    {
      get { return _RecommondNickName; }
      set { _RecommondNickName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// TC, TCO and TCJ all put an int Tid at tag 1 and an int Cnt at tag 2 with the same encoding, so
  /// those two fields are laid out identically across the three; they differ only at tag 3.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TC")]
  public class TC : global::ProtoBuf.IExtensible
  {
    public TC() {}
    
    private int _Tid;
    /// <summary>
    /// Required int at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Tid
    {
      get { return _Tid; }
      set { _Tid = value; }
    }
    private int _Cnt;
    /// <summary>
    /// Required int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TCO")]
  public class TCO : global::ProtoBuf.IExtensible
  {
    public TCO() {}
    
    private int _Tid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Tid
    {
      get { return _Tid; }
      set { _Tid = value; }
    }
    private int _Cnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    /// <summary>
    /// The third required int, at tag 3; like the other ints here, a negative value takes ten
    /// bytes.
    /// </summary>
    private int _OffsetCnt;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OffsetCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OffsetCnt
    {
      get { return _OffsetCnt; }
      set { _OffsetCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TCJ")]
  public class TCJ : global::ProtoBuf.IExtensible
  {
    public TCJ() {}
    
    private int _Tid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Tid
    {
      get { return _Tid; }
      set { _Tid = value; }
    }
    private int _Cnt;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private string _JStr;
    /// <summary>
    /// Required string at tag 3, the member that sets TCJ apart from TC and TCO.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"JStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string JStr
    {
      get { return _JStr; }
      set { _JStr = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// EC, ECO and ECR follow the same layout as TC, TCO and TCJ, but with a long Eid at tag 1 in
  /// place of an int Tid; Cnt stays an int at tag 2 in all six types.
  /// </summary>
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EC")]
  public class EC : global::ProtoBuf.IExtensible
  {
    public EC() {}
    
    private long _Eid;
    /// <summary>
    /// Required long at tag 1, taking up to ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid
    {
      get { return _Eid; }
      set { _Eid = value; }
    }
    private int _Cnt;
    /// <summary>
    /// Required int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ECO")]
  public class ECO : global::ProtoBuf.IExtensible
  {
    public ECO() {}
    
    private long _Eid;
    /// <summary>
    /// Required long at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid
    {
      get { return _Eid; }
      set { _Eid = value; }
    }
    private int _Cnt;
    /// <summary>
    /// Required int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private int _OffsetCnt;
    /// <summary>
    /// Required int at tag 3, as in TCO.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"OffsetCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OffsetCnt
    {
      get { return _OffsetCnt; }
      set { _OffsetCnt = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ECR")]
  public class ECR : global::ProtoBuf.IExtensible
  {
    public ECR() {}
    
    private long _Eid;
    /// <summary>
    /// Required long at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Eid
    {
      get { return _Eid; }
      set { _Eid = value; }
    }
    private int _Cnt;
    /// <summary>
    /// Required int at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Cnt
    {
      get { return _Cnt; }
      set { _Cnt = value; }
    }
    private string _Reason;
    /// <summary>
    /// Required string at tag 3, written on every serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Reason
    {
      get { return _Reason; }
      set { _Reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
