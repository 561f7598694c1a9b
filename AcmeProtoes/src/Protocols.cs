/*
 * Declares protobuf-net message contracts. Each contract is a plain class whose properties map to
 * numbered protobuf fields that the serializer reads from the attributes when encoding and
 * decoding. Types prefixed CS_ and SC_ mostly come in pairs sharing a suffix. The SC_ side usually
 * carries an ErrCode in field 1 and often echoes the id sent by its CS_ partner, while a few SC_
 * types have no CS_ partner at all. Friend_FriendData is the shared record nested inside two of
 * the friend replies. Every class implements IExtensible, so fields it does not recognise are held
 * in a lazily created extension store and written back out instead of being lost.
 */
namespace Acme.Protoes{
using System;
using System.Collections.Generic;
  
  
/// <summary>
/// Reply pairing an ErrCode with one nested Conference_ConferenceMember. Members is a single object
/// under field 2, not a repeated field, so one reply carries at most one such object.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_GetMember")]
public class SC_Conference_GetMember : global::ProtoBuf.IExtensible
{
  
  /// <summary>
  /// Defaults to 0. Because the member is IsRequired, a value of 0 is still written to the wire
  /// rather than omitted.
  /// </summary>
  private int _ErrCode;
  /// <summary>
  /// Starts null, so a fresh reply has no member object until one is assigned or read from the
  /// wire.
  /// </summary>
  private Conference_ConferenceMember _Members = null;
  /// <summary>
  /// Backing store for unknown fields. It is created only when GetExtensionObject is called with
  /// createIfMissing true, and stays null for a message that never needed one.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  
  /// <summary>
  /// protobuf-net builds instances through this parameterless constructor when deserializing. The
  /// constructor sets nothing, so fields keep their initialisers.
  /// </summary>
  public SC_Conference_GetMember() {}
  
  /// <summary>
  /// Field 1 is encoded as a plain varint (TwosComplement). An ErrCode of 5 is sent as tag byte
  /// 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x05. Any negative value takes ten bytes because it is
  /// sign-extended to 64 bits first.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  /// <summary>
  /// The Default format writes a nested object length-prefixed: tag byte 0x12 ((2 &lt;&lt; 3) | 2),
  /// then the byte length of the encoded member, then its bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Members", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public Conference_ConferenceMember Members
  {
    get { return _Members; }
    set { _Members = value; }
  }

  /// <summary>
  /// Explicit IExtensible member that delegates to Extensible.GetExtensionObject. It passes the
  /// field by ref so the helper can create and store the extension on first demand when
  /// createIfMissing is true. With createIfMissing false, it returns whatever the field already
  /// holds.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request carrying only a MemberId. The SC_ type with the same suffix returns an ErrCode without
/// echoing the id, so a caller that needs the id must keep it alongside the request.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Conference_VoidMember")]
public class CS_Conference_VoidMember : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Null until set. Nothing in this class rejects an empty string, so an empty MemberId is encoded
  /// as a zero-length field.
  /// </summary>
  private string _MemberId;
  private global::ProtoBuf.IExtension extensionObject;
    
  public CS_Conference_VoidMember() {}
  
  /// <summary>
  /// Strings use the Default format, which is length-prefixed UTF-8. A three-letter ASCII id costs
  /// tag 0x0A ((1 &lt;&lt; 3) | 2), length 0x03 and three bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"MemberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string MemberId
  {
    get { return _MemberId; }
    set { _MemberId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply whose only field is ErrCode. Because the field is required, even a value of 0 is encoded,
/// as the two bytes 0x08 0x00.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_VoidMember")]
public class SC_Conference_VoidMember : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Conference_VoidMember() {}
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  
  
  /// <summary>
  /// Same lazy extension lookup as the request above. An ErrCode-only reply still keeps any extra
  /// fields it receives.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Message holding a single repeated field of Player_PlayerData records. It has no ErrCode, and no
/// CS_ type shares its suffix.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Conference_SomeoneApplied")]
public class SC_Conference_SomeoneApplied : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Readonly and created up front, so the list is never null. Since the property has no setter,
  /// protobuf-net fills this existing list when deserializing. Reading a second payload into the
  /// same instance therefore appends to the list rather than replacing it.
  /// </summary>
  private readonly List<Player_PlayerData> _PlayerDataList = new List<Player_PlayerData>();
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Conference_SomeoneApplied() {}

    
  /// <summary>
  /// Not marked IsRequired. A repeated field writes one field-1 entry per element and nothing at
  /// all when empty, so an empty list and an absent field decode the same way.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"PlayerDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<Player_PlayerData> PlayerDataList
  {
    // Returns the live list. Callers add or clear entries directly, and whatever the list holds at
    // write time is what gets serialized.
    get { return _PlayerDataList; }
  }
  
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Shared record that appears as the list element of SC_Friend_GetFriendList and as the single
/// value of SC_Friend_GetFriend. It pairs a Player_PlayerData with a Friend_FriendGroup.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Friend_FriendData")]
public class Friend_FriendData : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Null on a fresh instance, like the other nested-object fields here, until assigned or read.
  /// </summary>
  private Player_PlayerData _PlayerData = null;
  /// <summary>
  /// Left at its type's default until assigned. It is encoded with TwosComplement, the same varint
  /// form ErrCode uses.
  /// </summary>
  private Friend_FriendGroup _FriendGroup;
  private global::ProtoBuf.IExtension extensionObject;
  
  public Friend_FriendData() {}
  
  /// <summary>
  /// Field 1 is a length-prefixed nested message and field 2 a varint. Readers match fields by
  /// number, so their order on the wire does not matter. Renumbering either field breaks
  /// compatibility with existing peers.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public Player_PlayerData PlayerData
  {
    get { return _PlayerData; }
    set { _PlayerData = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public Friend_FriendGroup FriendGroup
  {
    get { return _FriendGroup; }
    set { _FriendGroup = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request with no fields of its own. Its encoding is zero bytes unless extension data was
/// attached, so the message type alone conveys the request.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_GetFriendList")]
public class CS_Friend_GetFriendList : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// The only member, kept so that unknown fields sent in this otherwise empty message survive a
  /// read-write round trip.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
    
  public CS_Friend_GetFriendList() {}
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply carrying CurSeg and MaxSeg as required varints ahead of the repeated FirendDataList.
/// Unlike most SC_ types here, it has no ErrCode field.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_GetFriendList")]
public class SC_Friend_GetFriendList : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Both ints default to 0 and, being required, are written even then. A reply encoded from this
  /// class therefore always contains fields 1 and 2.
  /// </summary>
  private int _CurSeg;
  private int _MaxSeg;
  /// <summary>
  /// Never null and filled in place. Deserialization appends elements here, so reading two payloads
  /// into one instance mixes their entries.
  /// </summary>
  private readonly List<Friend_FriendData> _FirendDataList = new List<Friend_FriendData>();
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_GetFriendList() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CurSeg
  {
    get { return _CurSeg; }
    set { _CurSeg = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int MaxSeg
  {
    get { return _MaxSeg; }
    set { _MaxSeg = value; }
  }

  /// <summary>
  /// Each element is a length-prefixed Friend_FriendData under field 3. With two friends, the
  /// encoding holds two separate field-3 entries, each with its own tag and length.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"FirendDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<Friend_FriendData> FirendDataList
  {
    get { return _FirendDataList; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request naming one friend by FriendId. The matching SC_ reply returns a full Friend_FriendData
/// rather than echoing the id.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_GetFriend")]
public class CS_Friend_GetFriend : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_GetFriend() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply with an ErrCode in field 1 and one nested Friend_FriendData in field 2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_GetFriend")]
public class SC_Friend_GetFriend : global::ProtoBuf.IExtensible
{

  private int _ErrCode;
  /// <summary>
  /// Starts null until a value is assigned or read from the wire.
  /// </summary>
  private Friend_FriendData _FirendData = null;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_GetFriend() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  /// <summary>
  /// Encoded as tag 0x12 ((2 &lt;&lt; 3) | 2) followed by the length of the nested record, so a
  /// reader can skip the whole record without parsing it.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FirendData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public Friend_FriendData FirendData
  {
    get { return _FirendData; }
    set { _FirendData = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request holding the FriendId to add. The SC_ counterpart echoes that id in field 2 next to
/// ErrCode, so a reply can be paired with its request by id.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_AddFriendByOneSide")]
public class CS_Friend_AddFriendByOneSide : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_AddFriendByOneSide() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Same two-field shape as the other echoing friend replies: ErrCode in field 1 and FriendId in
/// field 2, both always written.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_AddFriendByOneSide")]
public class SC_Friend_AddFriendByOneSide : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_AddFriendByOneSide() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Its fields match CS_Friend_RemoveFriendByDoubleSide exactly. The two requests produce identical
/// bytes for the same id, so only the contract type separates them.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_RemoveFriendByOneSide")]
public class CS_Friend_RemoveFriendByOneSide : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_RemoveFriendByOneSide() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Echoing reply for the one-sided removal, with the same layout as its double-sided counterpart.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_RemoveFriendByOneSide")]
public class SC_Friend_RemoveFriendByOneSide : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_RemoveFriendByOneSide() {}

    
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Same single FriendId field as the one-sided removal request; see that type for how the two are
/// told apart.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_RemoveFriendByDoubleSide")]
public class CS_Friend_RemoveFriendByDoubleSide : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_RemoveFriendByDoubleSide() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply mirroring SC_Friend_RemoveFriendByOneSide field for field.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_RemoveFriendByDoubleSide")]
public class SC_Friend_RemoveFriendByDoubleSide : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_RemoveFriendByDoubleSide() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request holding the FriendId to apply to. It shares its layout with the other single-FriendId
/// friend requests here.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_ApplyFriend")]
public class CS_Friend_ApplyFriend : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_ApplyFriend() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply with ErrCode and the echoed FriendId. A negative ErrCode costs ten bytes on the wire, as
/// noted for field 1 above.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_ApplyFriend")]
public class SC_Friend_ApplyFriend : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_ApplyFriend() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request holding the FriendId whose application is approved.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_ApproveApply")]
public class CS_Friend_ApproveApply : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_ApproveApply() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Echoing reply for the approval: ErrCode in field 1, FriendId in field 2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_ApproveApply")]
public class SC_Friend_ApproveApply : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_ApproveApply() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Carries only a FriendId, with no ErrCode, and no CS_ type shares its suffix.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_BeApproved")]
public class SC_Friend_BeApproved : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_BeApproved() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request holding the FriendId whose application is refused. It is byte-identical to
/// CS_Friend_ApproveApply for the same id.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_RefuseApply")]
public class CS_Friend_RefuseApply : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_RefuseApply() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Echoing reply for the refusal, laid out like the approval reply.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_RefuseApply")]
public class SC_Friend_RefuseApply : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_RefuseApply() {}

    
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Like SC_Friend_BeApproved, it has a single FriendId field, no ErrCode and no CS_ partner.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_BeRefused")]
public class SC_Friend_BeRefused : global::ProtoBuf.IExtensible
{
  private string _FriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_BeRefused() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FriendId
  {
    get { return _FriendId; }
    set { _FriendId = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Another field-less request. As with CS_Friend_GetFriendList, its encoding is empty unless
/// extensions were attached.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_GetFriendsStatus")]
public class CS_Friend_GetFriendsStatus : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;
    
  public CS_Friend_GetFriendsStatus() {}
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply holding two independent repeated fields, ids in field 1 and statuses in field 2. Nothing
/// in this class keeps the two lists the same length or ties an id to a status.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_GetFriendsStatus")]
public class SC_Friend_GetFriendsStatus : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Each id is written as its own length-prefixed field-1 entry. The list is never null and is
  /// appended to on deserialization.
  /// </summary>
  private readonly List<string> _FriendIdList = new List<string>();
  /// <summary>
  /// Never null and appended to on deserialization, like every other list in these messages.
  /// </summary>
  private readonly List<PlayerStatus> _StatusList = new List<PlayerStatus>();
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_GetFriendsStatus() {}

    
  [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"FriendIdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<string> FriendIdList
  {
    get { return _FriendIdList; }
  }
  
  /// <summary>
  /// Not marked IsPacked, so each status gets its own field-2 tag and TwosComplement varint. Three
  /// statuses mean three tag-value pairs.
  /// </summary>
  [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"StatusList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public List<PlayerStatus> StatusList
  {
    get { return _StatusList; }
  }
      
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request naming the target in ToFriendId rather than FriendId. The SC_ reply echoes it under the
/// same name.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_InviteFriendPK")]
public class CS_Friend_InviteFriendPK : global::ProtoBuf.IExtensible
{
  private string _ToFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_InviteFriendPK() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string ToFriendId
  {
    get { return _ToFriendId; }
    set { _ToFriendId = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply with ErrCode and the echoed ToFriendId in fields 1 and 2.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_InviteFriendPK")]
public class SC_Friend_InviteFriendPK : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private string _ToFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_InviteFriendPK() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string ToFriendId
  {
    get { return _ToFriendId; }
    set { _ToFriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Message carrying FromFriendId only, with no ErrCode and no CS_ partner.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_RcvInvition")]
public class SC_Friend_RcvInvition : global::ProtoBuf.IExtensible
{
  private string _FromFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_RcvInvition() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FromFriendId
  {
    get { return _FromFriendId; }
    set { _FromFriendId = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Request naming the sender by FromFriendId, the same field name SC_Friend_RcvInvition uses.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_ApproveInvition")]
public class CS_Friend_ApproveInvition : global::ProtoBuf.IExtensible
{
  private string _FromFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_ApproveInvition() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FromFriendId
  {
    get { return _FromFriendId; }
    set { _FromFriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// ErrCode-only reply. It does not echo FromFriendId, so the caller keeps track of which invitation
/// it answered.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_ApproveInvition")]
public class SC_Friend_ApproveInvition : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_ApproveInvition() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Same single FromFriendId field as CS_Friend_ApproveInvition, so the two requests encode
/// identically for the same id.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CS_Friend_RefuseInvition")]
public class CS_Friend_RefuseInvition : global::ProtoBuf.IExtensible
{
  private string _FromFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public CS_Friend_RefuseInvition() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FromFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string FromFriendId
  {
    get { return _FromFriendId; }
    set { _FromFriendId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// ErrCode-only reply, shaped like SC_Friend_ApproveInvition.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_RefuseInvition")]
public class SC_Friend_RefuseInvition : global::ProtoBuf.IExtensible
{
  private int _ErrCode;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_RefuseInvition() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ErrCode
  {
    get { return _ErrCode; }
    set { _ErrCode = value; }
  }
  
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Message carrying ToFriendId only, with no ErrCode and no CS_ partner.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SC_Friend_InvitionIsRefused")]
public class SC_Friend_InvitionIsRefused : global::ProtoBuf.IExtensible
{
  private string _ToFriendId;
  private global::ProtoBuf.IExtension extensionObject;
  
  public SC_Friend_InvitionIsRefused() {}
  
  [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ToFriendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string ToFriendId
  {
    get { return _ToFriendId; }
    set { _ToFriendId = value; }
  }
  
  /// <summary>
  /// Same lazy extension lookup as every other class here. Without IExtensible, the serializer
  /// would drop unrecognised fields from this message instead of keeping them.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
