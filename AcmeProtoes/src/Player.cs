/*
 * Declares protobuf-net message contracts for player upgrade, error, head-id, nickname and
 * cup-ranking data; each class only holds fields that ProtoBuf serializes by the tag number in its
 * ProtoMember attribute. The wire format depends on those numbers, not on the property names or
 * the order of declaration, so changing a tag breaks compatibility with peers that still use the
 * old one. Most types come in pairs whose names differ only in the CS_ or SC_ prefix, and each SC_
 * type repeats the fields of its CS_ partner under its own tags. Every class implements
 * IExtensible so that fields it does not know are kept rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
    [System.Serializable, ProtoContract(Name=@"SC_Player_Upgrade")]
    public partial class SC_Player_Upgrade : IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor before it fills
        /// the fields from the stream during deserialization.
        /// </summary>
        public SC_Player_Upgrade() {}
        
        private int _ToLevel;
        /// <summary>
        /// IsRequired = true makes the serializer write this field even when it holds zero.
        /// TwosComplement stores it as a plain varint: level 5 takes one byte after the tag, but
        /// any negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ToLevel", DataFormat = DataFormat.TwosComplement)]
        public int ToLevel
        {
          get { return _ToLevel; }
          set { _ToLevel = value; }
        }
        /// <summary>
        /// Starts null and is filled only when unknown tags are read, or when a caller asks for the
        /// object to be created.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through the IExtensible interface;
        /// Extensible.GetExtensionObject allocates the store lazily when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_Player_ErrOccured")]
    public partial class SC_Player_ErrOccured : IExtensible
    {
        public SC_Player_ErrOccured() {}
        
        private int _ErrCode;
        /// <summary>
        /// Because the encoding is TwosComplement rather than ZigZag, an error code of -1 is
        /// written as ten varint bytes, while a code of 3 takes one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
          get { return _ErrCode; }
          set { _ErrCode = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_Player_ModiHeadId")]
    public partial class CS_Player_ModiHeadId : IExtensible
    {
        /// <summary>
        /// Carries a single required integer under tag 1.
        /// </summary>
        public CS_Player_ModiHeadId() {}
        
        private int _NewHeadId;
        [ProtoMember(1, IsRequired = true, Name=@"NewHeadId", DataFormat = DataFormat.TwosComplement)]
        public int NewHeadId
        {
          get { return _NewHeadId; }
          set { _NewHeadId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_Player_ModiHeadId")]
    public partial class SC_Player_ModiHeadId : IExtensible
    {
        public SC_Player_ModiHeadId() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
          get { return _ErrCode; }
          set { _ErrCode = value; }
        }
        private int _NewHeadId;
        /// <summary>
        /// NewHeadId sits at tag 2 here, behind ErrCode at tag 1, although it uses tag 1 in
        /// CS_Player_ModiHeadId; code that reads raw bytes must use the tag of the specific message
        /// type.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"NewHeadId", DataFormat = DataFormat.TwosComplement)]
        public int NewHeadId
        {
          get { return _NewHeadId; }
          set { _NewHeadId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_Player_ModiNickName")]
    public partial class CS_Player_ModiNickName : IExtensible
    {
        public CS_Player_ModiNickName() {}
        
        private string _NewName;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 field, so a name of n
        /// UTF-8 bytes costs the tag, a varint length, and then the n bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"NewName", DataFormat = DataFormat.Default)]
        public string NewName
        {
          get { return _NewName; }
          set { _NewName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_Player_ModiNickName")]
    public partial class SC_Player_ModiNickName : IExtensible
    {
        public SC_Player_ModiNickName() {}
        
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
          get { return _ErrCode; }
          set { _ErrCode = value; }
        }
        private string _NewName;
        /// <summary>
        /// Same value as in CS_Player_ModiNickName, but moved to tag 2 because ErrCode takes tag 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"NewName", DataFormat = DataFormat.Default)]
        public string NewName
        {
          get { return _NewName; }
          set { _NewName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"RankElem")]
    public partial class RankElem : IExtensible
    {
        /// <summary>
        /// Used as the repeated element type in SC_Rank_GetCupRankList.RankElemList; each instance
        /// is serialized as its own nested length-delimited record.
        /// </summary>
        public RankElem() {}
        
        private string _PlayerId;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
          get { return _PlayerId; }
          set { _PlayerId = value; }
        }
        private string _PlayerName;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
          get { return _PlayerName; }
          set { _PlayerName = value; }
        }
        private int _PlayerHead;
        /// <summary>
        /// PlayerHead, Ranking and Val are required TwosComplement varints, like the head ids
        /// above.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"PlayerHead", DataFormat = DataFormat.TwosComplement)]
        public int PlayerHead
        {
          get { return _PlayerHead; }
          set { _PlayerHead = value; }
        }
        private int _Ranking;
        [ProtoMember(4, IsRequired = true, Name=@"Ranking", DataFormat = DataFormat.TwosComplement)]
        public int Ranking
        {
          get { return _Ranking; }
          set { _Ranking = value; }
        }
        private int _Val;
        [ProtoMember(5, IsRequired = true, Name=@"Val", DataFormat = DataFormat.TwosComplement)]
        public int Val
        {
          get { return _Val; }
          set { _Val = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_Rank_GetCupRankList")]
    public partial class CS_Rank_GetCupRankList : IExtensible
    {
        /// <summary>
        /// Has no members, so it serializes to zero bytes unless the extension object holds unknown
        /// fields.
        /// </summary>
        public CS_Rank_GetCupRankList() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_Rank_GetCupRankList")]
    public partial class SC_Rank_GetCupRankList : IExtensible
    {
        public SC_Rank_GetCupRankList() {}
        
        private int _CurSeg;
        [ProtoMember(1, IsRequired = true, Name=@"CurSeg", DataFormat = DataFormat.TwosComplement)]
        public int CurSeg
        {
          get { return _CurSeg; }
          set { _CurSeg = value; }
        }
        private int _MaxSeg;
        [ProtoMember(2, IsRequired = true, Name=@"MaxSeg", DataFormat = DataFormat.TwosComplement)]
        public int MaxSeg
        {
          get { return _MaxSeg; }
          set { _MaxSeg = value; }
        }
        /// <summary>
        /// Readonly and get-only, so protobuf-net adds the decoded elements to this existing list.
        /// Deserializing into an instance that already holds elements appends to them rather than
        /// replacing them.
        /// </summary>
        private readonly List<global::Acme.Protoes.RankElem> _RankElemList = new List<global::Acme.Protoes.RankElem>();
        /// <summary>
        /// No IsRequired and not packed: an empty list writes nothing, and each element is written
        /// as a separate tag-3 entry.
        /// </summary>
        [ProtoMember(3, Name=@"RankElemList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.RankElem> RankElemList
        {
          get { return _RankElemList; }
        }
        	
        private long _NextRefreshTime;
        /// <summary>
        /// A 64-bit field at tag 4, after the repeated tag 3; positive values take up to ten varint
        /// bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"NextRefreshTime", DataFormat = DataFormat.TwosComplement)]
        public long NextRefreshTime
        {
          get { return _NextRefreshTime; }
          set { _NextRefreshTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
